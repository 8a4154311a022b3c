/*
 * A Scroller that declares its own Update and has no color options.
 */
using UnityEngine;

public class STScrollerNoColors : Scroller
{
	public void Update()
	{
	}
}
