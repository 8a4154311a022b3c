/*
 * A LegoGroup whose Start override has an empty body.
 */
using UnityEngine;

public class STLegoGroup : LegoGroup
{
	public override void Start()
	{
	}
}
