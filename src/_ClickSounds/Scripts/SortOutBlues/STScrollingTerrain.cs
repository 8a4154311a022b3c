/*
 * An STScroller with base and random scale values and a SpawnSetPiece method.
 */
using UnityEngine;

public class STScrollingTerrain : STScroller
{
	public float scaleBase;
	public float scaleRand;

	public virtual void Awake()
	{
	}

	public override void OnPositionReset()
	{
	}

	public void SpawnSetPiece()
	{
	}
}
