/*
 * Plays the intro video until a marker object named __VIDRUN exists. When playback ends, it
 * creates that marker, keeps it across scene loads and fires Action; any later Start that finds
 * the marker destroys this object and fires Action at once.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;

[RequireComponent(typeof(VideoPlayer))]
public class IntroVideo : MonoBehaviour
{
    public UnityEvent Action;
    VideoPlayer player;
    void Start()
    {
        player = GetComponent<VideoPlayer>();
        player.loopPointReached += Player_loopPointReached;
        
        if (GameObject.Find("__VIDRUN") != null )
        {
            Destroy(this.gameObject);
            Action.Invoke();
        }
    }

    


    private void Player_loopPointReached(VideoPlayer source)
    {
       
        var dontDestroy = GameObject.Find("__VIDRUN");
        if (dontDestroy == null)
        {
            dontDestroy = Instantiate(new GameObject());
            dontDestroy.name = "__VIDRUN";
        }
        DontDestroyOnLoad(dontDestroy);
        Action.Invoke();

    }
}
