/*
 * A SimpleButton subtype holding a list of flower objects and a list of materials. It also keeps a
 * protected button, a flower index, a scroll clip and a RandomizedList of ints. Its methods hide
 * flowers, handle wrap and touch events, randomize positions and change the material.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class BRHill : SimpleButton
{
	public List<GameObject> flowers;
	public List<Material> materials;
	
	/// <summary>
	/// Typed SimpleButton, the same type this class derives from.
	/// </summary>
	protected SimpleButton button;
	protected int flowerIndex;
	protected BRScrollClip scrollClip;
	
	protected RandomizedList<int> randSelections;
	
	//----------------------------------------------------------
	public BRHill() : base()
	{
	}
	//----------------------------------------------------------
	public override void Awake()
	{
	}
	//----------------------------------------------------------
	protected void HideFlowers()
	{
	}
	//----------------------------------------------------------
	protected void OnWrapped(object sender, EventArgs e)
	{
	}
	//----------------------------------------------------------
	protected void RandomizePositions()
	{
	}
	//----------------------------------------------------------
	protected void ChangeMaterial()
	{
	}
	//----------------------------------------------------------
	protected void Touched(object sender, EventArgs e, GameObject gameObject)
	{
	}
}
