/*
 * Drifts this object between random points inside the min/max rectangle with linear iTween moves.
 * Whenever it gets within 0.5 of the current target on one axis, it picks a new target for that
 * axis.
 */
using UnityEngine;

public class SMPositionPulser : MonoBehaviour {
    public float maxX;
    public float maxY;
    public float minX;
    public float minY;
    public float speed;
    protected float targetX;
    protected float targetY;
    protected float oldX;
    protected float oldY;

	// Use this for initialization
	void Start () {
		updateTargets(true, true);
	}

	protected void updateTargets(bool x, bool y) {
        if (x) targetX = Random.Range(minX, maxX);
        if (y) targetY = Random.Range(minY, maxY);
	    // Each call starts a move on both axes at once, reusing the stored target for the axis
	    // that was not re-chosen. speed is the move's duration in seconds.
	    iTween.MoveTo(gameObject, iTween.Hash(
            "x", targetX,
            "y", targetY, 
            "easetype", iTween.EaseType.linear,
            "time", speed, 
            "oncompletetarget", gameObject, 
            "oncomplete", "OnComplete", 
            "islocal", true
        ));
	}

	// Update is called once per frame
	void Update () {
	    float xDiff = transform.localPosition.x - targetX;
	    float yDiff = transform.localPosition.y - targetY;
	    
	    if(xDiff > -0.5f && xDiff < 0.5f) updateTargets(true, false);
	    // When both axes arrive in the same frame, two moves are started.
	    if(yDiff > -0.5f && yDiff < 0.5f) updateTargets(false, true);
	}
}
