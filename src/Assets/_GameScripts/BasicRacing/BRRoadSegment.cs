/*
 * A RoadSegment subtype that points back to a BRRoadScroller and keeps four protected floats for
 * the straight, up and down sections. It also holds a last-position flag, tween state (a
 * GameObject, a Hashtable of parameters, vehicle-tween and tweenable flags, new and old Y) and an
 * old angle. It overrides updateVehicle, which takes a Vehicle, and adds angle, tween-completion,
 * tween-value and piece-positioning methods.
 */
using UnityEngine;
using System.Collections;

public class BRRoadSegment : RoadSegment 
{
	public BRRoadScroller scroller;
	
	protected float road_straight_bottom;
	protected float road_up;
	protected float road_straight_top;
	protected float road_down;
	
	protected bool hasLastPos;
	
	// Tweening
	protected GameObject gameObjectRef;
	/// <summary>
	/// Non-generic, so tween values are stored as object.
	/// </summary>
	protected Hashtable param;
	protected bool isVehicleTweening;
	protected bool tweenable;
	/// <summary>
	/// newY and oldY are separate floats, both starting at 0.
	/// </summary>
	protected float newY;
	protected float oldY;
	
	protected float oldAngle;
	
	//---------------------------------------------------
	public BRRoadSegment() 
	{
	}

	//---------------------------------------------------
	public void UpdateAngle(GameObject vehicle) 
	{
	}
	//---------------------------------------------------
	public override void updateVehicle(Vehicle vehicle)
	{
	}
	//---------------------------------------------------
	public void TweenComplete()
	{
	}
	//---------------------------------------------------
	public void TweenPositionChange(float val)
	{
	}
	//---------------------------------------------------
	public void positionOnPiece(int pieceID)
	{
	}
}
