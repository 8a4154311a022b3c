/*
 * A shake particle that overrides Reset and Update and declares Awake.
 */
using UnityEngine;

public class STParticleFlower : STShakeParticle
{
	public void Awake()
	{
	}

	public override void Reset()
	{
	}

	public override void Update()
	{
	}
}
