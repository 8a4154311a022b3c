/*
 * Holds one foreground prefab per season, a spawn count and a spawning flag; Spawn takes a world
 * position.
 */
using UnityEngine;

public class STForegroundSpawner : MonoBehaviour
{
	public GameObject springFlower;
	public GameObject summerWeed;
	public GameObject fallWeed;
	public GameObject winterFlower;
	protected bool spawning;
	public int numberOfSpawns;

	public void Awake()
	{
	}

	public void Update()
	{
	}

	public void Spawn(Vector3 worldPos)
	{
	}

	protected void SpawnObject(Vector3 spawnPoint)
	{
	}
}
