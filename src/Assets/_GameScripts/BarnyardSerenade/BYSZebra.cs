/*
 * A LegoGroup subtype that adds only a parameterless constructor.
 */
using UnityEngine;

public class BYSZebra : LegoGroup 
{
	//-------------------------------------------------------
	public BYSZebra()
	{
		
	}
}
