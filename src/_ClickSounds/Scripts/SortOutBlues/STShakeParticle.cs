/*
 * Base shake particle: a maxY field and virtual Reset and Update for subclasses to override.
 */
using UnityEngine;

public class STShakeParticle : MonoBehaviour
{
	public float maxY;

	public virtual void Reset()
	{
	}

	public virtual void Update()
	{
	}
}
