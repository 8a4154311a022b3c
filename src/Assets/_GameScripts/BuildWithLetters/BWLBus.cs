/*
 * A SimpleButton subtype with two wheel objects, acceleration, deceleration and wheel-rotation
 * values, and a BWLRoad with a position on it that starts at 0. It also has a static speed shared
 * by every instance.
 */
using UnityEngine;

public class BWLBus : SimpleButton {
	
	public GameObject frontWheel;
	public GameObject backWheel;
	
	public float acceleration;
	public float decceleration;
	public float rotateWheelsBy;
	
	/// <summary>
	/// Static, so there is one value for all BWLBus instances. It keeps its value across scene
	/// loads while the app runs and is never serialized by Unity.
	/// </summary>
	public static float speed = 0;
	
	public BWLRoad road;
	public float positionOnRoad = 0;

	protected float oldPosition;
	protected float offsetX;
	//------------------------------------------------
	public BWLBus() : base()
	{
	}
	//------------------------------------------------
	public void Awake()
	{
	}
	//------------------------------------------------
	public override void Update()
	{
	}
	//------------------------------------------------
	protected void UpdatePosition()
	{
	}

}
