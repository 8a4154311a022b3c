/*
 * A BRScrollClip subtype that overrides Update and holds a followTarget object.
 */
using UnityEngine;

public class BREyeFollower : BRScrollClip 
{
	public GameObject followTarget;
	
	//------------------------------------------------------
	public BREyeFollower()
	{
	}
	//------------------------------------------------------
	public override void Update()
	{
	}
}
