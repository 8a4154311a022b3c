/*
 * A SimpleButton subtype holding a MeshRoad and a public positionOnRoad that starts at 0. It keeps
 * driver, front wheel and back wheel objects with a wheel rotation speed, plus rotation,
 * last-angle and last-position state. It overrides Awake and Update and adds calls to start and
 * stop the arm flailing.
 */
using UnityEngine;

public class BRCar : SimpleButton 
{
	public GameObject driver;
	/// <summary>
	/// The driver's sprite script, kept separately from the public driver object.
	/// </summary>
	protected PackedSpritePixels driverScript; 
	public MeshRoad road;
	public float positionOnRoad = 0;
	protected float rot;
	
	protected bool hasLastPos;
	protected float oldAngle;
	
	public GameObject frontWheel;
	public GameObject backWheel;
	
	public float wheelRotSpeed;
	protected float frontWheelPercentage;
	
	//----------------------------------------------------
	public BRCar() : base ()
	{
	}
	//----------------------------------------------------
	public override void Awake()
	{
	}

	//----------------------------------------------------
	public override void Update()
	{
	}
	//----------------------------------------------------
	public void StartArmsFlail()
	{
	}
	//----------------------------------------------------
	public void StopArmsFlail()
	{
	}
}
