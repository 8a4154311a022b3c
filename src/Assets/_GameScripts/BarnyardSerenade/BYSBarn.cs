/*
 * A SimpleButton subtype holding a rooster object, a vertical offset and a popping-in flag, with a
 * touch handler of the (sender, EventArgs, GameObject) shape.
 */
using UnityEngine;
using System;

public class BYSBarn : SimpleButton
{
	public GameObject rooster;
	public float yOffset;
	/// <summary>
	/// Explicitly false, the same as the bool default.
	/// </summary>
	protected bool poppingIn = false;
	
	//----------------------------------------------------
	public BYSBarn()
	{
	}
	//----------------------------------------------------
	public void Awake()
	{
	}
	//----------------------------------------------------
	protected void Touched(object sender, EventArgs e, GameObject gameObject)
	{
	}
}
