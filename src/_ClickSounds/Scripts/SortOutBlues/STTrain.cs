using UnityEngine;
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

	public override void Awake()
	{
	}

	public override void Update()
	{
	}

	protected void UpdateWheels()
	{
	}

	public void StopTrain(float howLong)
	{
	}

	public void StartTrain(float howLong)
	{
	}

	public void OnSpeedUpdate(float newSpeed)
	{
	}

	public void TrainStopped()
	{
	}

	protected override void _TouchBegan()
	{
		if (IsReady)
		{
			_PressComplete();
		}
	}
}
