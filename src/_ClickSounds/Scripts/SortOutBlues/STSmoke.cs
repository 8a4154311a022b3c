/*
 * Holds settings for pooled smoke: a particle prefab and count, a random time window, random x and
 * y speed and rotation, and a pool with its index. A static smoking flag is shared by every
 * instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class STSmoke : MonoBehaviour
{
	public GameObject smokeParticle;
	public static bool smoking;
	public int numParticles;
	public float timeSeedMin;
	public float timeSeedMax;
	protected float timeSeed;
	protected float currentTime;
	public float randSpeedX;
	public float randSpeedY;
	public float randRotation;
	protected List<GameObject> particlePool;
	protected int poolIndex;

	public void Start()
	{
	}

	public void Update()
	{
	}

	public void RemoveParticle()
	{
	}

	public void CreateParticle()
	{
	}

	protected void ResetTime()
	{
	}

	protected void LockPoolIndex()
	{
	}
}
