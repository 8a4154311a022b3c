/*
 * A MonoBehaviour with a fish object, a bubble-letter object and a list of BWLRotatingLego, plus a
 * bubble index and an active flag. Its methods are Activate, CreateBubble at a Vector3 position,
 * and the per-frame Update.
 */
using UnityEngine;
using System.Collections.Generic;

public class BWLEndBuilding : MonoBehaviour 
{
	public GameObject fish;
	public GameObject bubbleLetter;
	public List<BWLRotatingLego> legos;
	
	/// <summary>
	/// Protected, so it is not serialized and starts at 0.
	/// </summary>
	protected int bubbleIndex;
	protected bool active = false;
	
	//--------------------------------------------------
	public BWLEndBuilding()
	{
	}
	
	//--------------------------------------------------
	public void Awake()
	{
	}
	
	//--------------------------------------------------
	public void Activate()
	{
	}
	
	//--------------------------------------------------
	public void CreateBubble(Vector3 pos)
	{
	}
	
	//--------------------------------------------------
	public void Update()
	{
	}
}
