/*
 * Holds snow and rain materials and a working material; Deactivate hides the renderer, and Done
 * calls ChangeSeason.
 */
using UnityEngine;

public class STWeather : MonoBehaviour
{
	public Material snowMaterial;
	public Material rainMaterial;

	protected Material mat;

	public void Awake()
	{
	}

	public void Update(){
	}
	
	public void Begin(float fadeOutTime)
	{
	}

	public void End(float fadeOutTime)
	{
	}
	
	protected void Deactivate()
	{
		this.renderer.enabled = false;
	}
	
	public void ChangeSeason()
	{
	}
	
	public void Done()
	{ 
		this.ChangeSeason();
	}
	
	protected void AlphaZero(){
	}
}
