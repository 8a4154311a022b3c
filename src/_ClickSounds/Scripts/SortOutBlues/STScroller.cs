/*
 * A Scroller that adds a speed modifier, a changesColor flag and a ChangeColor method taking a
 * list of colors.
 */
using UnityEngine;
using System.Collections.Generic;

public class STScroller : Scroller
{
	public float modifier;
	public bool changesColor;

	public override void Update()
	{
	}

	public override void OnPositionReset()
	{
	}

	protected void ChangeColor(List<Color> targetList)
	{
	}
}
