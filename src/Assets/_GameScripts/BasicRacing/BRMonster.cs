/*
 * A BRScrollClip subtype that overrides Awake and Update and keeps jumping and popping-in flags.
 * Its methods pop it in, update its vertical position from a float, finish popping in, play a
 * sound and jump.
 */
using UnityEngine;

public class BRMonster : BRScrollClip
{
	/// <summary>
	/// Both flags start false.
	/// </summary>
	protected bool isJumping;
	protected bool poppingIn;
	
	//----------------------------------------------------
	public BRMonster()
	{
	}
	//----------------------------------------------------
	public override void Awake()
	{
	}
	//----------------------------------------------------
	public void PopIn()
	{
	}
	//----------------------------------------------------
	public void UpdateYPos(float val)
	{
	}
	//----------------------------------------------------
	public void DonePoppingIn()
	{
	}
	//----------------------------------------------------
	public override void Update()
	{
	}
	//----------------------------------------------------
	protected void playSound()
	{
	}
	//----------------------------------------------------
	protected void Jump()
	{
	}
}
