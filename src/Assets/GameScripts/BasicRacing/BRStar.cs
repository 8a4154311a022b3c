/*
 * A MonoBehaviour with a protected Hashtable of parameters and methods to scale in, finish scaling
 * and hide quickly. Unity calls its Start once before its first frame.
 */
using System.Collections;
using UnityEngine;

public class BRStar : MonoBehaviour
{
	/// <summary>
	/// A non-generic Hashtable, so values are stored as object and value types are boxed.
	/// </summary>
	protected Hashtable param;
	
	//---------------------------------------------------
	public BRStar()
	{
	}
	//---------------------------------------------------
	public void Start()
	{
	}
	//---------------------------------------------------
	public void ScaleIn()
	{
	}
	//---------------------------------------------------
	protected void DoneScaling()
	{
	}
	//---------------------------------------------------
	public void quickHide()
	{
	}
}
