// Stand-in for the Unity engine.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static event Action<string> sceneLoaded;
    /// <summary>
    /// Unlike Unity, which loads a frame later, this drops non-kept objects and fires sceneLoaded
    /// at once.
    /// </summary>
    public static void LoadScene(string name) { GameObject.live.RemoveAll(o => !o.kept); sceneLoaded?.Invoke(name); }
}
