/*
 * Holds a Lego child object, flags to speed up or slow down on touch, x and y bounds of 126 and
 * 76, and a scaling flag.
 */
using UnityEngine;

public class SMScrollingLego : MonoBehaviour {
    public GameObject legoChild;
    public bool speedUpOnTouch = false;
    public bool slowDownOnTouch = false;
    public float boundsX = 126;
    public float boundsY = 76;
    protected bool scaling = false;

    public void Awake() {
    }
		
	// Update is called once per frame
	public void Update () {
	}
    protected void ShowTouchFeedback() {
    }
}
