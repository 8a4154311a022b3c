/*
 * A MonoBehaviour holding a list of monster objects, a current index and a RandomizedList of
 * GameObjects. It has a wrap handler of the (sender, EventArgs) shape, a reset of the random list
 * and a public PopMonster.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class BRMonsters : MonoBehaviour
{
	public List<GameObject> monsters;
	
	/// <summary>
	/// Starts at 0.
	/// </summary>
	protected int monsterIndex;
	protected RandomizedList<GameObject> randomMonsters;
	
	//---------------------------------------------------
	public BRMonsters()
	{
	}
	//---------------------------------------------------
	public void Awake()
	{
	}
	//---------------------------------------------------
	protected void MonsterWrapped(object sender, EventArgs e)
	{
	}
	//---------------------------------------------------
	protected void ResetRandomMonsters()
	{
	}
	//---------------------------------------------------
	public void PopMonster()
	{
	}
}
