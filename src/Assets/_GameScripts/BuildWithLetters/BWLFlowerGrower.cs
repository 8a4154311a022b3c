/*
 * A SimpleButton subtype with a list of flower objects and a FlowerGrowComplete event. Grow has
 * the touch-handler shape, and FlowersDone sits beside it.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class BWLFlowerGrower : SimpleButton 
{
	public List<GameObject> flowers;
	
	/// <summary>
	/// Null until a handler subscribes, and only this class can raise it.
	/// </summary>
	public event FlowerGrowCompleteHandler FlowerGrowComplete;
	
	//-------------------------------------------------------------
	public BWLFlowerGrower()
	{
	}

	//-------------------------------------------------------------
	public override void Awake()
	{
	}
	
	//-------------------------------------------------------------
	public void Grow(object sender, EventArgs e, GameObject gameObject)
	{
	}
	
	//-------------------------------------------------------------
	public void FlowersDone()
	{

	}
}
