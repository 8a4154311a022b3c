/*
 * A ProceduralMesh holding bezier curve settings, per-season material lists and set pieces; Start
 * creates empty vertex, uv and triangle lists and sets timeInc.
 */
using UnityEngine;
using System.Collections.Generic;

public class STBackgroundGeometry : ProceduralMesh
{
	public int numCurves;
	public float curveHeight = 0.0005f;
	
	protected QuadraticBezierContainer bezier;
	protected float bezierPosition = -1.1f;
	
	protected float curveInc;
	protected float timeInc;
	protected float currentTime;

	public List<Material> springMaterials;
	public List<Material> summerMaterials;
	public List<Material> winterMaterials;
	public List<Material> fallMaterials;
	public List<STSeasonalSetPiece> setPieces;

	public override void Start()
	{
		// For numCurves 5, timeInc is 2; numCurves 0 gives float infinity rather than an
		// exception.
		timeInc = 10f/numCurves;

		vertexList = new List<Vector3>();
		uvList = new List<Vector2>();
		triangleList = new List<int>();
	}

	public void Update()
	{
	}

	protected void ChangeSetPieces()
	{
	}

	protected void ChangeMaterial(List<Material> targetList)
	{
	}
}
