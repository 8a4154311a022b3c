/*
 * Holds per-season particle prefab lists, spawn bounds, a particle count and background trees. It
 * has handlers for tree touches and shake events, and helpers to hide the starting particles and
 * to generate a particle from a list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class STShake : MonoBehaviour
{
	public List<GameObject> springParticles;
	public List<GameObject> summerParticles;
	public List<GameObject> fallParticles;
	public List<GameObject> winterParticles;
	public Rect bounds;
	public int numParticles;
	protected int initialCount;
	protected float zPos;
	public List<GameObject> backgroundTrees;

	public void Awake()
	{
	}

	protected void onTreeTouch(object sender, EventArgs e, GameObject obj)
	{
	}

	protected void OnShake(object sender, EventArgs e)
	{
	}

	protected void HideStartParticles()
	{
	}

	protected void GenerateParticle()
	{
	}

	protected void RandomParticleFromList(List<GameObject> target)
	{
	}
}
