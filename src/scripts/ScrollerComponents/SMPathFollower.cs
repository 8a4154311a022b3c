/*
 * Moves this object along a quadratic Bezier from pointA through controlPoint to pointB over
 * duration seconds, driven by accumulated time. At the end it either stops or loops from the
 * start. Alternatively it shrinks to zero with iTween and, through OnScaleDownComplete, restarts
 * from pointA at a random scale. letMoveAfter and canMove pause or release the motion from
 * outside.
 */
using UnityEngine;
using System.Collections;

public class SMPathFollower : MonoBehaviour {
    public float duration = 1.0f; // amount of time in seconds to it target point
    public float speed = 10.0f;
    public GameObject pointA;
    public GameObject pointB;
    public GameObject controlPoint;
    public bool resetOnPointB = false;
    public bool continueMovingOnReset = false;
    public bool scaleOnReset = false;
    public float scaleMax = 1f;
    public float scaleMin = .5f;
    protected QuadraticBezier path;
    protected float totalTime = 0;
    protected float delay = 0;
    protected bool _canMove = true;

    public void Awake() {
        // only have to make this once
        path = new QuadraticBezier(pointA.transform.localPosition, controlPoint.transform.localPosition, pointB.transform.localPosition);
        // Only the two end markers are hidden, and both must have renderers. The control point's
        // renderer is left as it is.
        pointA.renderer.enabled = false;
        pointB.renderer.enabled = false;
    }
	void Start () {}

	// Update is called once per frame
	void Update () {
        if(_canMove) {
            totalTime += Time.deltaTime;
            if(totalTime > duration && resetOnPointB) {
                if(!scaleOnReset) {
                    // Subtracting rather than zeroing keeps the overshoot: with duration 2 and
                    // totalTime 2.1, the next lap starts at t = 0.05.
                    totalTime -= duration;
                    if(!continueMovingOnReset) {
                        _canMove = false;
                    }
                } else {
                    iTween.ScaleTo(gameObject, iTween.Hash("x", 0f, "y", 0f, "z", 0f, "time", .1f, "oncomplete", "OnScaleDownComplete"));
                    // Motion stays off until iTween calls OnScaleDownComplete.
                    _canMove = false;
                }
            }
            // delay grows with each letMoveAfter call, which extends how long a non-looping
            // follower keeps running.
            if(!resetOnPointB && totalTime > duration + delay) {
                _canMove = false;
            }
            // duration must be positive. t is capped at 1, so the object rests on pointB once it
            // finishes.
            float t = Mathf.Min(totalTime / duration, 1.0f);
            Vector2 vector = path.position(t);
            transform.localPosition = new Vector3(vector.x, vector.y, transform.localPosition.z);
        }
    }
    // starts the path again from pointA, at a random scale
    public void OnScaleDownComplete() {
        float scale = Random.Range(scaleMin, scaleMax);
        transform.localScale = new Vector3(scale, scale, scale);
        totalTime = 0;
        _canMove = true;
    }
    public void letMoveAfter(float delay) {
        StartCoroutine(_letMoveAfter(delay));
    }
    protected IEnumerator _letMoveAfter(float _delay) {
        yield return new WaitForSeconds(_delay);
        delay += _delay;
        _canMove = true;
    }

    // Accessors
    // _canMove
    public bool canMove {
        set {
            _canMove = value;
        }
    }
}
