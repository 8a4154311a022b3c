/*
 * Carries scale and alpha speeds and a cached material.
 */
using UnityEngine;

public class STSmokeBall : MonoBehaviour
{
	public float scaleSpeed;
	public float alphaSpeed;
	protected Material mat;

	public void Start()
	{
	}

	public void Update()
	{
	}
}
