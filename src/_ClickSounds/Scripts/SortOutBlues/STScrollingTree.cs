/*
 * An STScroller that adds base and random scale values.
 */
using UnityEngine;

public class STScrollingTree : STScroller
{
	public float scaleBase;
	public float scaleRand;

	public virtual void Awake()
	{
	}

	public override void OnPositionReset()
	{
	}
}
