/*
 * Keeps a scale speed, a start scale, a child smoke object and the current scale.
 */
using UnityEngine;

public class STSmokeParticle : MonoBehaviour
{
	public float scaleSpeed;
	public float startScale;
	public GameObject smokeChild;
	protected float scale;

	public void Awake()
	{
	}

	public void Reset()
	{
	}

	public void Update()
	{
	}
}
