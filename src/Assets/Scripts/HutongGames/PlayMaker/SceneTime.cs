/*
 * Static helper whose speed setter stops the main camera's easing, whatever value is assigned.
 */
using UnityEngine;

public class SceneTime {
    private static float _speed = 1;
    public SceneTime() {
    }
    public static float speed {
        set {
            // Looks the camera up by the name "Main Camera". If there is no such object with an
            // EaseCamera, this throws.
            EaseCamera easeCamera = GameObject.Find("Main Camera").GetComponent<EaseCamera>();
            easeCamera.offsetX = 0.0f;
            easeCamera.moveOn = false;
        }
    }
    public static void reset() {
    }
}
