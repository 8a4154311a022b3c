/*
 * A SimpleButton subtype with a maximum Y and a public popping flag. It overrides Awake and Update
 * and adds a delayed touch setup and a touch handler.
 */
using System;
using UnityEngine;

public class BWLBubbleLetter : SimpleButton 
{
	public float maxY;
	/// <summary>
	/// Public and false by default.
	/// </summary>
	public bool popping;
	
	//------------------------------------------------------
	public BWLBubbleLetter() : base()
	{
	}
	//------------------------------------------------------
	public override void Awake()
	{
	}
	//------------------------------------------------------
	public void DelayTouchSetup()
	{
	}
	//------------------------------------------------------
	protected void Touched(object sender, EventArgs e, GameObject go)
	{
	}
	//------------------------------------------------------
	public override void Update()
	{
	}
}
