/*
 * Awake publishes this instance as the static sharedManager; the latest Awake wins.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour {
    public static AudioManager sharedManager;
    public AudioClip songResource;

    public void Awake() {
        sharedManager = this;
    }
}
