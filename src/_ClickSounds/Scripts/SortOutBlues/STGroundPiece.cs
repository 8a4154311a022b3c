/*
 * Carries moving-in and moving-out flags, a minimum x and a set-only segWidth property.
 */
using UnityEngine;

public class STGroundPiece : MonoBehaviour
{
	public bool movingIn;
	public bool movingOut;
	private float _segWidth;
	protected float minX;

	public void Update()
	{
	}

	public float segWidth
	{
		set
		{
		}
	}
}
