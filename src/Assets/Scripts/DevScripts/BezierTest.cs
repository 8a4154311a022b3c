/*
 * Moves and tints this sprite along a quadratic Bezier, advancing the curve parameter by speed per
 * second and wrapping it back into 0..1 after each lap.
 */
using UnityEngine;

public class BezierTest : MonoBehaviour {
	protected float position;
	public float speed = 0.1f;
	public QuadraticBezier curve;
	
	// Use this for initialization
	public void Start () {
		// CalcLength runs once here, before the first Update samples the curve.
		curve.CalcLength();
	}
	
	// Update is called once per frame
	public void Update () {
		position+=speed*Time.deltaTime;
		if( position > 1.0f ){
			// Example: 1.05 wraps to 0.05. Exactly 1.0 is kept, because the test is strictly
			// greater.
			position = position % 1.0f;
		}
		float x = curve.X( position );
		float y = curve.Y( position );
		tk2dSprite tk = GetComponent< tk2dSprite >();
		// Red and green follow the absolute cosine of x/128 and y/128, and blue is the curve
		// parameter, so the tint cycles with position.
		tk.renderer.material.color = new Color( Mathf.Abs(Mathf.Cos(x/128.0f)), Mathf.Abs(Mathf.Cos(y/128.0f)), position );
		transform.localPosition = new Vector3( x, y + transform.localScale.y * 0.5f, transform.localPosition.z );
		// The derivative values are passed straight in as Euler angles in degrees.
		transform.rotation = Quaternion.Euler( curve.YPrime( position ), curve.XPrime( position ), 0 );
	}
}
