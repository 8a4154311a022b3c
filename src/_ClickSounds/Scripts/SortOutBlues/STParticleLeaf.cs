/*
 * A shake particle that also declares ChangeColor, which takes a list of colors.
 */
using UnityEngine;
using System.Collections.Generic;

public class STParticleLeaf : STShakeParticle
{
	public void Awake()
	{
	}

	public override void Reset()
	{
	}

	protected void ChangeColor(List<Color> targetList)
	{
	}

	public override void Update()
	{
	}
}
