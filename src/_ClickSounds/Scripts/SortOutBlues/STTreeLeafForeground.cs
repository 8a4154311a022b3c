/*
 * Start resets the object and reparents it under TileParent. Each position reset gives it a
 * uniform random x and y scale between scaleBase and scaleRand, with z scale 0.
 */
using UnityEngine;

public class STTreeLeafForeground : STScroller
{
	public float scaleBase;
	public float scaleRand;

	public void Start(){
		Reset();

		transform.parent = TileParent.transform;
	}

	public override void OnPositionReset()
	{
		float randScale = Random.Range(scaleBase, scaleRand);
		transform.localScale = new Vector3(randScale, randScale);
		transform.localScale = new Vector3(transform.localScale.x, transform.localScale.y);
	}
}
