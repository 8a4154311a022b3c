/*
 * An EaseCameraFollower subtype that holds a star object, a pause time and a timer. It overrides
 * Update and adds GenerateStar.
 */
using UnityEngine;

public class BRFinishStarEmitter : EaseCameraFollower
{
	public GameObject finishStar;
	public float pauseTime;
	/// <summary>
	/// Protected, so each instance's timer starts at 0.
	/// </summary>
	protected float timer;
	
	//---------------------------------------------------------
	public BRFinishStarEmitter()
	{
	}
	//---------------------------------------------------------
	public void Awake()
	{
	}
	//--------------------------------------------------------
	public override void Update()
	{
	}
	//--------------------------------------------------------
	protected void GenerateStar()
	{
	}
}
