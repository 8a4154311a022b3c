/*
 * A BRScrollClip subtype that adds a track reference and a Y offset, overrides Awake, and declares
 * ResetAtEnd and Wrapped virtual so BRFlag can override them.
 */
using System;
using UnityEngine;

public class BRTrackFollower : BRScrollClip
{
	public BRTrack track;
	public float offsetY;
	
	//----------------------------------------------
	public BRTrackFollower() : base()
	{
	}
	//----------------------------------------------
	public override void Awake()
	{
	}

	
	//----------------------------------------------
	public virtual void ResetAtEnd()
	{
	}
	//----------------------------------------------
	protected virtual void Wrapped(object sender, EventArgs e)
	{
	}
}
