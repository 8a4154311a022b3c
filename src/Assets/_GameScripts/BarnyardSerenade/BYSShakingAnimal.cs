/*
 * A SimpleButton subtype with a jump count and a jumping flag. It overrides Awake and adds touch
 * handling, a hop, a per-value vertical update and an end-of-jumps callback, the same method set
 * BWLHopper declares.
 */
using UnityEngine;
using System;

public class BYSShakingAnimal : SimpleButton 
{
	
	/// <summary>
	/// Public count, 0 unless assigned.
	/// </summary>
	public int numJumps;
	/// <summary>
	/// Explicitly false, the same as the bool default.
	/// </summary>
	protected bool isJumping = false;
	
	//-------------------------------------------------------
	public BYSShakingAnimal()
	{
	}

	//-------------------------------------------------------
	public override void Awake()
	{
	}
	//-------------------------------------------------------
	protected void Touched(object sender, EventArgs e, GameObject gameObject)
	{
	}
	//-------------------------------------------------------
	protected void Hop()
	{
	}
	//-------------------------------------------------------
	public void UpdateYPos(float val)
	{
	}
	//-------------------------------------------------------
	public void DoneJumping()
	{
	
	}

}
