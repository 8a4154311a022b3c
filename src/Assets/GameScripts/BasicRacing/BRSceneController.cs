/*
 * A SceneController subtype that gathers the racing scene's objects: the wall warning, flag, star,
 * track, monsters, brick wall, boost stack, finish objects, car and two sounds. It also keeps
 * protected bookkeeping for flags, walls, finish timing and extra speed. The car's BRCar script
 * sits in a protected field beside the public car GameObject. Its callbacks take either an int id
 * or the (sender, EventArgs, GameObject) shape also used by the touch handlers of BRBoostStack,
 * BRHill and the other buttons.
 */
using System;
using UnityEngine;

public class BRSceneController : SceneController 
{
	public float minSpeed;
	public float maxSpeed;
	protected float extraCarSpeed;
	
	public BRWallAhead wallAhead;
	
	public BRFlag flag;
	public BRStar star;
	public BRTrack track;
	
	public BRMonsters monsters;
	
	// Wall stuff
	public BRLegoWall brickWall;
	
	public GameObject boostStack;
	public GameObject finishFlag;
	public GameObject finishStarEmmitter;
	
	public GameObject car;
	/// <summary>
	/// Typed BRCar and held separately from the public car GameObject above.
	/// </summary>
	protected BRCar carScript;
	
	protected float camYOffset;
	
	public AudioEffect sunSound;
	
	// Variables
	protected bool showFlag;
	/// <summary>
	/// The flags and walls each have a bool[] (shown*) and a float[] (show*). As protected fields
	/// without initializers, all four are null until assigned, so indexing them before that throws
	/// NullReferenceException.
	/// </summary>
	protected bool[] shownFlags;
	protected float[] showFlags;
	
	protected bool showWall;
	/// <summary>
	/// The only double among the timing fields; finishTime is float, so assigning between them
	/// needs an explicit cast to float.
	/// </summary>
	protected double accumulatedTime;
	protected bool[] shownWalls;
	protected float[] showWalls;
	
	protected float finishTime;
	
	protected bool hasWallAhead;
	protected float origWallY;
	protected bool canShake;
	
	/// <summary>
	/// Public, so other components can read or set the zone state directly.
	/// </summary>
	public bool isBoostZone;
	public bool isWallZone;
	
	/// <summary>
	/// Starts true, as does needsFinishLine. Every other bool in the class starts false.
	/// </summary>
	protected bool firstPass = true;
	
	protected bool finishedZone;
	protected bool needsFinishLine = true;
	
	public AudioEffect rainbowEffect;
	
	//---------------------------------------------------------
	public BRSceneController() : base()
	{
	}
	//---------------------------------------------------------
	public override void Awake()
	{

	}
	//---------------------------------------------------------
	protected void DropInFinishZone()
	{
	}
	//---------------------------------------------------------
	protected void CrossedFinishLine()
	{
	}
	//---------------------------------------------------------
	protected void TouchedBoostZone(object sender, EventArgs e, GameObject gameObject)
	{
	}
	//---------------------------------------------------------
	protected void CheckFinishLine(int id)
	{
	}
	//---------------------------------------------------------
	protected void CheckBoostZones(int id)
	{
	}
	//---------------------------------------------------------
	// Flags
	protected void ShowFlag()
	{
	}
	//---------------------------------------------------------
	protected void CrossedCheckPoint(int id)
	{
	}
	//---------------------------------------------------------
	protected void RoadChanged(int id)
	{
	}
	//---------------------------------------------------------
	protected void CheckFlags(int id)
	{
	} 
	//---------------------------------------------------------
	protected void CheckMonsters(int id)
	{
	}
	//---------------------------------------------------------
	public void Update()
	{
	}
	//---------------------------------------------------------
	// Camera Stuff
	public void IncreaseSpeed()
	{
	}
	//---------------------------------------------------------
	protected void CameraFollowCar()
	{
	}
	//---------------------------------------------------------
	protected void onShake(object sender, EventArgs e)
	{
	}
	//---------------------------------------------------------
	protected void CheckFlatTrackForWall(int id)
	{
	}
	//---------------------------------------------------------
	protected void WallBrokenApart()
	{
	}
	//---------------------------------------------------------
	protected void TouchedCar(object sender, EventArgs e, GameObject gameObject)
	{
	}
	//---------------------------------------------------------
	protected void ExtraBoost()
	{
	}
	
}
