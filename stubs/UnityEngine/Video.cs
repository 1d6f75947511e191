// Stand-in for the Unity engine.
namespace UnityEngine.Video;

public class VideoClip : Object;

public class VideoPlayer : Component
{
    public VideoClip clip;
    public event Action<VideoPlayer> loopPointReached;
    bool playing;
    public void Play() { playing = true; Debug.Log("Playing " + clip.name); }
    void Start() => Play();
    /// <summary>
    /// Fires on the next Update, not at clip end as in Unity.
    /// </summary>
    void Update() { if (playing) { playing = false; loopPointReached?.Invoke(this); } }
}
