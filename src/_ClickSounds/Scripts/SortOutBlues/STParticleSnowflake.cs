/*
 * A shake particle that overrides Reset and Update and has its own Awake.
 */
using UnityEngine;

public class STParticleSnowflake : STShakeParticle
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
