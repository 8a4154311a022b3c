/*
 * Stores inspector settings for speed and for what happens on wrap: a scale range, a random delay
 * and a rotation range, plus wrap and movement flags. Its Start and Update bodies are empty.
 */
using UnityEngine;

public class SOBScrollClip : MonoBehaviour
{
	public float speedModifier;
	public bool manuallyPositionOnWrap;
	public bool scaleOnWrap;
	public float maxScale;
	public float minScale;
	public bool randomDelayOnWrap;
	public float randomDelayMax;
	protected float delay;
	public bool rotateOnWrap;
	public float rotateMin;
	public float rotateMax;
	protected bool wrappedX;
	protected bool wrappedY;
	protected bool _canMove;

	public void Start(){
	}

	public void Update(){
	}
}
