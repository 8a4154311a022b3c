/*
 * A BRScrollClip subtype that overrides Awake and Update, keeps a crossed flag and exposes a
 * CrossedFinishLine event. BRSceneController has a method of the same name.
 */
using System;
using UnityEngine;

public class BRFinishFlag : BRScrollClip
{
	// Variables
	protected bool crossed = false;
	
	// Events
	public event CrossedFinishLineHandler CrossedFinishLine;
	
	//---------------------------------------------------------
	public BRFinishFlag()
	{
	}
	//---------------------------------------------------------
	public override void Awake()
	{
	}
	//---------------------------------------------------------
	public override void Update()
	{
	}
	//----------------------------------------------
	protected void Wrapped(object sender, EventArgs e)
	{
	}
}
