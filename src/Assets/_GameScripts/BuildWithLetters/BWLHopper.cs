/*
 * A SimpleButton subtype with a hopping flag, a jump count and a jump factor, and the methods
 * Touched, Hop, UpdateYPos and DoneJumping, the same set BYSShakingAnimal declares.
 */
using System;
using UnityEngine;

public class BWLHopper : SimpleButton
{
	/// <summary>
	/// Starts false.
	/// </summary>
	protected bool isHopping = false;
	public int numJumps;
	public float jumpFactor;
	
	//-----------------------------------------------------
	public BWLHopper()
	{
	}
	//-----------------------------------------------------
	public override void Awake ()
	{
	}
	//-----------------------------------------------------
	public void Touched(object sender, EventArgs e, GameObject gameObject)
	{
	}
	//-----------------------------------------------------
	public void Hop () 
	{
	}
	//-----------------------------------------------------
	public void UpdateYPos(float val)
	{
	}
	//-----------------------------------------------------
	public void DoneJumping()
	{
	}
}
