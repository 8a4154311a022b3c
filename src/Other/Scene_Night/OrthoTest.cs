/*
 * Awake converts the test object's local position to screen space and, separately, to world space
 * through the camera, and discards both results.
 */
using UnityEngine;

public class OrthoTest : MonoBehaviour {
    public Camera cam;
    public GameObject testObj;
    public void Awake() {
        Vector2 vec = cam.WorldToScreenPoint(testObj.transform.localPosition);

        Vector3 vec2 = cam.ScreenToWorldPoint(testObj.transform.localPosition);
    }
}
