/*
 * A ProceduralMesh subtype tied to a MeshRoad, holding a texture width, a protected horizontal
 * tiling value and a write-only time value.
 */
using UnityEngine;

public class BRRoadMask : ProceduralMesh 
{
	public MeshRoad road;
	public float textureWidth;
	protected float tilingX;
	
	//-------------------------------------------------------
	public BRRoadMask()
	{
	}
	//-------------------------------------------------------
	public override void Start()
	{
	}
	//-------------------------------------------------------------
	public void Update()
	{
	}
	
	/// <summary>
	/// Private backing value for currentTime, starting at 0.
	/// </summary>
	private float _currentTime = 0f;
	
	/// <summary>
	/// Has only a setter, so other code can assign the time but never read it back through this
	/// property.
	/// </summary>
	public float currentTime
	{
		set
		{
		}
	}
}
