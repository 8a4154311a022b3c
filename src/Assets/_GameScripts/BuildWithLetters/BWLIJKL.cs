/*
 * A MonoBehaviour with a fish group, a bubble letter, a minimum Y, an index and a public isIJKL
 * flag, plus a protected handler for touches on the fish.
 */
using UnityEngine;
using System;

public class BWLIJKL : MonoBehaviour 
{
	public GameObject fishGroup;
	public GameObject bubbleLetter;
	public float yMin;
	
	/// <summary>
	/// Protected and starting at 0, unlike the public serialized fields around it.
	/// </summary>
	protected int index;
	public bool isIJKL;
	
	//----------------------------------------------
	public BWLIJKL()
	{
	}
	//----------------------------------------------
	public void Awake()
	{
	}
	//----------------------------------------------
	protected void TouchedFish(object sender, EventArgs e, GameObject gameObject)
	{
	}
}
