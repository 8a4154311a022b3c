/*
 * Holds a progress object and a write-only percentage property whose setter contains no
 * statements.
 */
using UnityEngine;

public class UIAudioProgressBar : MonoBehaviour {
    public GameObject progress;
    private float _percentage = 0f;
    public void Awake() {
    }
    // setters
    public float percentage {
        set {
        }
    }
}
