/*
 * A SimpleButton that refers to a LegoGroup and has a NextLego touch handler.
 */
using UnityEngine;
using System;

public class STLegoCar : SimpleButton
{
	public LegoGroup targetLegos;

	public void Awake()
	{
	}

	protected void NextLego(object sender, EventArgs e, GameObject gameObject)
	{
	}
}
