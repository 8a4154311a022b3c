/*
 * A BRTrackFollower subtype, and so also a BRScrollClip, holding a star object, a scroll-clip
 * script, a crossed flag and a checkpoint id. It exposes a CrossedCheckpoint event. It overrides
 * Awake and Update as well as the two virtual hooks ResetAtEnd and Wrapped from BRTrackFollower.
 */
using UnityEngine;
using System;

public class BRFlag : BRTrackFollower 
{
	// Variables
	public GameObject star;
	/// <summary>
	/// Typed as the base BRScrollClip, which this class itself derives from.
	/// </summary>
	protected BRScrollClip scrollScript;
	/// <summary>
	/// Explicitly false, the same as the bool default.
	/// </summary>
	protected bool crossed = false;
	
	// Events
	public event CrossedCheckPointHandler CrossedCheckpoint;
	
	// For checkpoints
	protected int checkPointId;
	
	//------------------------------------------------------
	public BRFlag() : base()
	{
	}
	//------------------------------------------------------
	public override void Awake()
	{
	}
	//------------------------------------------------------
	public override void Update()
	{
	}
	//-------------------------------------------------------
	public override void ResetAtEnd()
	{
	}
	//------------------------------------------------------
	protected override void Wrapped(object sender, EventArgs e)
	{		
	}
}
