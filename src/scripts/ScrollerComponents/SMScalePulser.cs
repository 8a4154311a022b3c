using UnityEngine;

/// <summary>
/// Pulses this object's scale between scaleMin and scaleMax. Every frame it issues a new linear
/// iTween ScaleTo toward one step above or below the current size.
/// </summary>
public class SMScalePulser : MonoBehaviour {
	public float scaleMax = 1.5f;
	public float scaleMin = 0.8f;
	public float scaleStep = 0.1f;
	public float pulseSpeed = 2.4f;
	public bool flipX = false;
	public bool flipY = false;
	public bool randomDirection = false;
	protected int direction = 1;

	// Use this for initialization
	void Start () {
        // Randomised once to a value between the set value and twice it.
        pulseSpeed = Random.Range(pulseSpeed, pulseSpeed * 2.0f);
        if (randomDirection) direction = (int)(Mathf.Round(Random.Range(0f, 1f)) * 2.0f - 1.0f);
        // A flip mirrors the object by negating that axis, and the pulse keeps each axis's sign.
        if(flipX) transform.localScale = new Vector3(-transform.localScale.x, transform.localScale.y, transform.localScale.z);
        if(flipY) transform.localScale = new Vector3(transform.localScale.x, -transform.localScale.y, transform.localScale.z);
	}

	// Update is called once per frame
	void Update () {
		float size = Mathf.Abs(transform.localScale.x);
		float diff = size - scaleMax;
		float diff2 = size - scaleMin;
		// The direction turns within 0.01 of a limit: a size of 1.495 with a max of 1.5 starts
		// shrinking.
		if (diff > -0.01f ) {
			direction = -1;
		} else if (diff2 < 0.01f ) {
			direction = 1;
		}
		// Example: size 1.0, step 0.1 and growing give a goal of 1.1. The z scale is not tweened.
		float goal = size + (scaleStep * direction);
		iTween.ScaleTo(gameObject, iTween.Hash(
            "x", goal * Mathf.Sign(transform.localScale.x),
            "y", goal * Mathf.Sign(transform.localScale.y),
            "easetype", iTween.EaseType.linear,
            "time", pulseSpeed
        ));
	}
}
