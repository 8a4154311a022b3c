/*
 * A LegoGroup subtype that overrides the base class's TouchedLego handler, which takes (sender,
 * EventArgs, GameObject).
 */
using System;
using UnityEngine;

public class BWLLegoBuilding : LegoGroup 
{
	//------------------------------
	public BWLLegoBuilding()
	{
	}
	//------------------------------
	public override void TouchedLego(object sender, EventArgs e, GameObject gameObject)
	{
	}
}
