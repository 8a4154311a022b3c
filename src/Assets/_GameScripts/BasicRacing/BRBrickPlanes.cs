/*
 * A MonoBehaviour linked to a BRTrack that owns a list of plane objects with a piece width and
 * height. It keeps a Hashtable named positionOnMap, a minimum X and a map width as protected
 * state, and has methods that reset position and reset height or pick a material for a single
 * GameObject.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class BRBrickPlanes : MonoBehaviour 
{
	public BRTrack track;
	public List<GameObject> planes;
	public float pieceWidth;
	public float pieceHeight;
	
	/// <summary>
	/// Non-generic, so lookups return object and need a cast.
	/// </summary>
	protected Hashtable positionOnMap;
	/// <summary>
	/// Protected floats are not serialized by Unity, so minX and mapWidth both start at 0.
	/// </summary>
	protected float minX;
	protected float mapWidth;
	//----------------------------------------------------
	public BRBrickPlanes()
	{
	}
	//---------------------------------------------------
	public void Awake()
	{
	}
	//---------------------------------------------------
	public void ResetPosition()
	{
	}
	//---------------------------------------------------
	public void Update()
	{
	}
	//---------------------------------------------------
	protected void RandomMaterial(GameObject obj)
	{
	}
	//---------------------------------------------------
	protected void ResetHeight(GameObject obj)
	{
	}
	//---------------------------------------------------
}
