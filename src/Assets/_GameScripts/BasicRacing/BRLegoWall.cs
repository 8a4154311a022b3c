/*
 * A MonoBehaviour that keeps an Animation reference and a list of brick objects, tracks whether
 * the wall has slammed, and exposes a WallBrokenApart event. BRSceneController holds one as
 * brickWall and has a method of the same name.
 */
using System.Collections.Generic;
using UnityEngine;

public class BRLegoWall : MonoBehaviour
{
	// Variables
	protected bool hasSlammedWall = false;
	
	/// <summary>
	/// Protected Animation reference that starts null.
	/// </summary>
	protected Animation ani;
	
	public List<GameObject> legos;

	// Events
	public event WallBrokenApartHandler WallBrokenApart;

	//-------------------------------------------------------
	public BRLegoWall()
	{
	}
	//-------------------------------------------------------
	public void Awake()
	{
	}
	//-------------------------------------------------------
	public void ResetAnimation()
	{
	}
	//-------------------------------------------------------
	public void Update()
	{
	}
	//-------------------------------------------------------
	public void OnComplete()
	{
	}
}
