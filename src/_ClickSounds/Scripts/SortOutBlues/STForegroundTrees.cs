/*
 * Keeps a list of trees and a starting z, with FadeOut and FadeIn that take a duration.
 */
using UnityEngine;
using System.Collections.Generic;

public class STForegroundTrees : MonoBehaviour
{
	protected List<GameObject> trees;
	protected float initialZ;

	public void Awake()
	{
	}

	public void FadeOut(float howLong)
	{
	}

	public void FadeIn(float howLong)
	{
	}
}
