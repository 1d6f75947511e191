/*
 * Cycles this object's VideoPlayer through Clips, playing the next clip, wrapping after the last,
 * whenever playback reaches its end.
 */
using UnityEngine;
using UnityEngine.Video;

public class LoopMovies : MonoBehaviour
{
    public VideoClip[] Clips;
    VideoPlayer player;

    int clipIndex = 0;
    void Start()
    {
        
        player = GetComponent<VideoPlayer>();
        player.loopPointReached += EndReached;

    }

    private void EndReached(VideoPlayer vp)
    {
        // With three clips, successive ends play indices 1, 2, 0.
        clipIndex++;

        if (clipIndex >= Clips.Length)
        {
            clipIndex = 0;
        }

        vp.clip = Clips[clipIndex];
        vp.Play();
    }
}
