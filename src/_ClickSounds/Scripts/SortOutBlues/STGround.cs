using UnityEngine;

public class STGround : MonoBehaviour
{
	public float summerX;
	public float fallX;
	public float winterX;
	protected float minX;

	public void Awake()
	{
	}

	public void ChangeSeason(StickTogetherSceneController.Season season)
	{
	}

	public void Update()
	{
	}
}
