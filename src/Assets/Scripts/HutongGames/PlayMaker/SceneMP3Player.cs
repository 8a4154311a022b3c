/*
 * On Start, hands this scene's song clip to the shared AudioManager as its song resource.
 */
using UnityEngine;

public class SceneMP3Player : MonoBehaviour {
    public AudioClip song;
    public static bool PLAY_SONG_ON_LOAD = false;
    public void Start() {
        AudioManager.sharedManager.songResource = song;
    }
}
