/*
 * Holds references to the navigation, the record window and arrow, an orthographic camera and the
 * open-close button, plus width and height thresholds of 50 each.
 */
using UnityEngine;

public class UILayoutManager : MonoBehaviour {
    public GameObject navigation;
    public GameObject recordWindow;
    public GameObject recordArrow;
    public Camera orthoCamera;
    public PackedSpritePixels openCloseButton;
    public float widthThreshhold = 50;
    public float heightThreshHold = 50;
    public void Awake() {
    }
    public void Layout() {
    }
}
