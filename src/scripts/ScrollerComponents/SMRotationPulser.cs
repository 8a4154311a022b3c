using UnityEngine;

/// <summary>
/// Swings this object's z rotation back and forth with chained linear iTween value tweens. Each
/// tween's completion calls UpdateTarget, which starts the next leg in the other direction.
/// </summary>
public class SMRotationPulser : MonoBehaviour {
    public float rotationMax;
    public float rotationMin;
    public float rotationStep;
    public float rotationSpeed;
    public bool continuous = false;
    protected int direction = 1;
    protected float _targetRotation;

	// Use this for initialization
	void Start () {
        // Rounding a value in 0..1 gives 0 or 1, mapped to -1 or +1, so the first swing goes
        // either way at random.
        rotationStep *= (Mathf.Round(Random.Range(0f, 1f)) * 2.0f - 1.0f);
        // localEulerAngles.z is reported in 0..360, so rotationMin and rotationMax must use that
        // range for the later clamp to match.
        _targetRotation = transform.localEulerAngles.z + rotationStep;
	    iTween.ValueTo(gameObject, iTween.Hash(
            "from", transform.localEulerAngles.z,
            "to", _targetRotation,
            "easetype", iTween.EaseType.linear,
            "time", rotationSpeed,
            "oncompletetarget", gameObject,
            "oncomplete", "UpdateTarget",
            "onupdatetarget", gameObject,
            "onupdate", "Rotationupdate"
        ));
	}

	public void Rotationupdate(float rotation) {
        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y, rotation);
	}

	// tweens back the other way, within rotationMin and rotationMax
	public void UpdateTarget() {
        float from = _targetRotation;
        rotationStep = -rotationStep;
        // Each later leg spans twice the step. Example: from 0 with step 10 and limits of -15 and
        // 15, the targets run 10, -10, 10. The first leg is not clamped.
        _targetRotation = Mathf.Clamp(from + rotationStep * 2.0f, rotationMin, rotationMax);
	    iTween.ValueTo(gameObject, iTween.Hash(
            "from", from,
            "to", _targetRotation,
            "easetype", iTween.EaseType.linear,
            "time", rotationSpeed,
            "oncompletetarget", gameObject,
            "oncomplete", "UpdateTarget",
            "onupdatetarget", gameObject,
            "onupdate", "Rotationupdate"
        ));
	}

	// Update is called once per frame
	void Update () {
	}
}
