/*
 * A SimpleButton subtype with a jump factor, in and out times, a jump count and a bouncing flag.
 * Bounce has the (sender, EventArgs, GameObject) touch-handler shape, alongside UpdateYPos and
 * DoneJumping.
 */
using UnityEngine;
using System;

public class BWLBuilding : SimpleButton 
{
	public float jumpFactor;
	public float timeIn;
	public float timeOut;
	public int numJumps;
	/// <summary>
	/// Explicitly false, the same as the bool default.
	/// </summary>
	protected bool bouncing = false;
	
	//---------------------------------------------------
	public BWLBuilding() 
	{
	}

	//---------------------------------------------------
	public override void Awake()
	{
	}
	//---------------------------------------------------
	public void Bounce(object sender, EventArgs e, GameObject gameObject)
	{
	}
	//---------------------------------------------------
	public void UpdateYPos(float val)
	{
	}
	//---------------------------------------------------
	public void DoneJumping()
	{
	}
}
