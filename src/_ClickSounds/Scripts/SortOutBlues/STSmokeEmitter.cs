/*
 * Holds a particle prefab, an emitting flag, a delay and a timeout length, each with a matching
 * timer.
 */
using UnityEngine;

public class STSmokeEmitter : MonoBehaviour
{
	public GameObject particle;
	public bool emitting;
	public float delay;
	public float timeoutLength;
	protected float timer;
	protected float timeout;

	public void Awake()
	{
	}

	public void ResetTimeOut()
	{
	}

	public void Update()
	{
	}

	protected void CreateSmoke()
	{
	}
}
