/*
 * A BRScrollClip subtype that overrides Awake and adds a jumping flag, a wrap handler, a touch
 * handler, a jump and a per-value vertical update.
 */
using System;
using UnityEngine;

public class BRBoostStack : BRScrollClip 
{
	/// <summary>
	/// Starts false and is separate from the isJumping field of BRMonster.
	/// </summary>
	protected bool isJumping = false;
	//-------------------------------------------------------
	public BRBoostStack()
	{
	}
	//-------------------------------------------------------
	public override void Awake()
	{

	}
	//-----------------------------------------------------
	protected void Wrapped(object sender, EventArgs e)
	{
	}
	//-------------------------------------------------------
	protected void Touched(object sender, EventArgs e, GameObject gameObject)
	{
	}
	//-------------------------------------------------------
	protected void Jump()
	{
	}
	//-------------------------------------------------------
	public void UpdateYPos(float val)
	{
	}
	
}
