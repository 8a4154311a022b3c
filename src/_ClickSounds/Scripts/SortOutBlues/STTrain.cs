/*
 * A touchable train whose wheels spin each frame by the static speed. Speed changes only through
 * iTween value tweens. StartTrain tweens speed toward targetSpeed 0.2 and StopTrain tweens it to
 * 0, firing StoppedTrain when that tween completes. A touch counts only when the button is ready
 * and raises TouchedTrain after the base press handling; a release raises ReleasedTrain.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class STTrain : SimpleButton
{
	public List<GameObject> wheels;
	public STSmoke smoke;
	public STSmokeEmitter smokeEmitter;
	protected float targetSpeed;
	public StoppedTrainHandler StoppedTrain;
	public StartedTrainHandler StartedTrain;

	public static float speed = 0;
	public event TouchBeganEventHandler TouchedTrain;
	public event TouchEndedEventHandler ReleasedTrain;
	public event BrokeTrackHandler BrokeTrack;
	public event OnTrackSlowHandler OnTrackSlow;

	public override void Awake()
	{
		base.Awake();
		targetSpeed = 0.2f;
	}

	public override void Update()
	{
		base.Update();
		UpdateWheels();
	}

	protected void UpdateWheels()
	{
		foreach (GameObject wheel in wheels)
			wheel.transform.Rotate(0, 0, -speed * 100f);
	}

	public void SetMovement(bool move, float howLong = 1f)
	{
		if (move)
			StartTrain(howLong);
		else
			StopTrain(howLong);
	}

	public void StopTrain(float howLong)
	{
		iTween.ValueTo(gameObject, iTween.Hash("from", speed, "to", 0f, "time", howLong, "easetype", "linear", "onupdate", "OnSpeedUpdate", "oncomplete", "TrainStopped"));
	}

	public void StartTrain(float howLong = 1f)
	{
		iTween.ValueTo(gameObject, iTween.Hash("from", speed, "to", targetSpeed, "time", howLong, "easetype", "linear", "onupdate", "OnSpeedUpdate"));

		// Raised as soon as the tween starts, not when speed reaches targetSpeed.
		if (StartedTrain != null)
			StartedTrain();
	}

	public void OnSpeedUpdate(float newSpeed)
	{
		speed = newSpeed;
	}

	public void TrainStopped()
	{
		if (StoppedTrain != null)
			StoppedTrain();
	}

	public void BreakTrack()
	{
		StopTrain(0f);
	}

	public void SetStationary(bool stationary)
	{
		// Uses the default one-second ramp from SetMovement.
		SetMovement(!stationary);
	}

	protected override void _PressComplete()
	{
		base._PressComplete();

		if (TouchedTrain != null)
			TouchedTrain(this, EventArgs.Empty, gameObject);
	}

	protected override void _TouchEnded()
	{
		base._TouchEnded();

		if (ReleasedTrain != null)
			ReleasedTrain(this, EventArgs.Empty, gameObject);
	}

	protected override void _TouchBegan()
	{
		if (IsReady)
		{
			_PressComplete();
		}
	}
}
