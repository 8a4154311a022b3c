/*
 * A shake particle with a direction timer and random x and y seeds.
 */
using UnityEngine;

public class STSnowParticle : STShakeParticle
{
	protected float changeDirectionTime;
	public float randSeedX;
	public float randSeedY;
	protected float timer;

	public override void Update()
	{
	}

	public override void Reset()
	{
	}
}
