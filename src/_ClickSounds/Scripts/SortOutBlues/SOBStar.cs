/*
 * Keeps a speed, bounds, a scale range and a z offset that is static, so all instances share it.
 */
using UnityEngine;

public class SOBStar : MonoBehaviour
{
	public float speedModifier;
	protected Rect bounds;
	protected float scaleMin;
	protected float scaleMax;

	protected static float zOffset = 0;

	public void Awake(){
	}

	public void Reset(){
	}

	public void Update(){
	}

	protected void ResetScale(){
	}
}
