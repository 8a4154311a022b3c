/*
 * A MonoBehaviour with a protected Hashtable of parameters and a ShowAndHide method. Unity calls
 * its Awake when it loads.
 */
using System.Collections;
using UnityEngine;

public class BRWallAhead : MonoBehaviour
{
	protected Hashtable _param;
	
	//-------------------------------------------
	public BRWallAhead()
	{
	}
	//-------------------------------------------
	public void Awake()
	{
	}
	//-------------------------------------------
	public void ShowAndHide()
	{
	}
}
