/*
 * A SimpleButton holding a gate-opened callback, an Animation reference and an update flag, with
 * begin, pause, resume, completion and touch methods.
 */
using UnityEngine;
using System;

public class STBlocker : SimpleButton
{
	public GateOpenedHandler GateOpened;
	protected Animation ani;
	protected bool isUpdating;

	public void Awake()
	{
	}

	public void Begin()
	{
	}

	public void Pause()
	{
	}

	public void Resume()
	{
	}

	public void AnimationComplete()
	{
	}

	protected void Touched(object sender, EventArgs e, GameObject gameObject)
	{
	}

	public override void Update()
	{
	}
}
