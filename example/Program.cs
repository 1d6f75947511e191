// Does the Unity player's part: builds the scene, runs the frames.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

// Filled in by the sceneLoaded handler. The frame loop reads them, so the scene must be loaded
// before the loop starts.
SpriteRenderer sprite = null;
Collider collider = null;
ColliderTrigger zone = null;
var inside = false;

// Subscribed before LoadScene so that the first load builds the scene. Any later load builds
// everything again after the non-kept objects are dropped.
SceneManager.sceneLoaded += scene =>
{
    var loader = new GameObject().AddComponent<SceneLoader>();
    Key(KeyCode.Escape, loader.Quit);
    Key(KeyCode.Return, () => loader.LoadScene(scene));
    Screen("intro").AddComponent<IntroVideo>().Action = On(() => Debug.Log("Intro over"));
    Screen("a").AddComponent<LoopMovies>().Clips = [Clip("a"), Clip("b")];
    var player = new GameObject();
    player.AddComponent<ControlScript>().movespeed = 10;
    sprite = player.AddComponent<SpriteRenderer>();
    player.AddComponent<Animator>();
    collider = player.AddComponent<Collider>();
    var follow = new GameObject().AddComponent<Camera>().gameObject.AddComponent<CameraFollow>();
    follow.target = player.transform;
    follow.testDot = new GameObject().transform;
    follow.targetRect = new GameObject().AddComponent<RectTransform>();
    follow.targetRect.position = new(400, 300, 0);
    follow.targetRect.rect = new Rect(-200, -150, 400, 300);
    zone = new GameObject().AddComponent<ColliderTrigger>();
    zone.onTriggerEnter = On(() => Debug.Log("Zone entered"));
    zone.onTriggerExit = On(() => Debug.Log("Zone left"));
    // Reset along with each new zone, so the player does not begin a scene counted as inside.
    inside = false;
    // Sent once every object is built, and reaches each live object.
    Send("Start");
};
SceneManager.LoadScene("Game");

while (Console.ReadLine() is string line)
{
    // Each input line becomes this frame's words: "Horizontal Escape" makes GetAxis("Horizontal")
    // 1 and GetKeyUp(KeyCode.Escape) true, while "-Horizontal" gives -1.
    Input.words = line.Split();
    Send("Update");
    // The trigger is faked by distance. For example, a player at (0.6, 0.8, 0) and a zone at the
    // origin give 1.0, which is not near. The inside flag makes enter and exit fire only on a
    // change.
    var near = (collider.transform.position - zone.transform.position).magnitude < 1;
    if (near && !inside) zone.OnTriggerEnter(collider);
    if (!near && inside) zone.OnTriggerExit(collider);
    inside = near;
    Console.WriteLine($"Player {collider.transform.position} flip {sprite.flipX} camera {Camera.main.transform.position}");
}

UnityEvent On(Action call) { var e = new UnityEvent(); e.AddListener(call); return e; }
VideoClip Clip(string name) => new() { name = name };
GameObject Screen(string clip) { var screen = new GameObject(); screen.AddComponent<VideoPlayer>().clip = Clip(clip); return screen; }
void Key(KeyCode key, Action call) { var trigger = new GameObject().AddComponent<KeyTrigger>(); trigger.Key = key; trigger.Action = On(call); }
// Walks a snapshot, since a handler may add or drop objects mid-message. SendMessage's live check
// skips dropped objects.
void Send(string message) { foreach (var o in GameObject.live.ToArray()) o.SendMessage(message); }
