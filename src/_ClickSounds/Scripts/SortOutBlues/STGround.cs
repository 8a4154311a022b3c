/*
 * Slides the ground along local x to a stop for each season over one second, using its starting x
 * for spring. It raises OnSnowFinishChange when the tween completes.
 */
using UnityEngine;

public class STGround : MonoBehaviour
{
	public float summerX;
	public float fallX;
	public float winterX;
	protected float minX;
	public event SnowFinishChangeHandler OnSnowFinishChange;

	public void Awake()
	{
		minX = transform.localPosition.x;
	}

	public void SetSnow()
	{
		ChangeSeason(StickTogetherSceneController.currentSeason);
	}

	// spring, summer, fall, winter, in the enum's order
	public void ChangeSeason(StickTogetherSceneController.Season season)
	{
		float[] seasonX = { minX, summerX, fallX, winterX };
		// The index is the enum's integer value, so a value outside 0–3 throws.
		iTween.MoveTo(gameObject, iTween.Hash("x", seasonX[(int)season], "time", 1f, "islocal", true, "easetype", "linear", "oncomplete", "SnowChanged"));
	}

	protected void SnowChanged()
	{
		if (OnSnowFinishChange != null)
			OnSnowFinishChange();
	}

	public void Update()
	{
	}
}
