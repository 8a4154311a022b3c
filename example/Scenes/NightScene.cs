// The Night scene: procedural mountain, road and cloud, the mesh fixers, a mesh road with its bottom, the
// bezier test sprite and the ortho test.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Build is what Host.Load runs for the Night key; it wires the objects and registers the lines
/// Host.Print writes.
/// </summary>
public static class NightScene {
	public static void Build() {
		Host.MainCamera(10, -100);
		ProceduralMesh mountain = Host.Make("Mountain", 0, 0, 0, typeof(MeshRenderer), typeof(MeshFilter), typeof(ProceduralMountain)).GetComponent<ProceduralMesh>();
		ProceduralMesh road = Host.Make("Road", 0, 0, 0, typeof(MeshRenderer), typeof(MeshFilter), typeof(ProceduralRoad)).GetComponent<ProceduralMesh>();
		ProceduralCloud cloud = Host.Make("Cloud", 0, 0, 0, typeof(MeshRenderer), typeof(MeshFilter), typeof(ProceduralCloud)).GetComponent<ProceduralCloud>();

		GameObject fix = Host.Make("FixVerticie", 0, 0, 0, typeof(SkinnedMeshRenderer), typeof(FixVerticie));
		fix.GetComponent<SkinnedMeshRenderer>().sharedMesh = Host.Quad(0);
		GameObject clip = Host.Make("RotateClip", 0, 0, 0, typeof(SkinnedMeshRenderer), typeof(RotateClip));
		// Quad(50) gives the four vertices z values 0, 50, 100 and 150, which the fourth watched
		// line prints, so any change RotateClip makes to them shows up.
		clip.GetComponent<SkinnedMeshRenderer>().sharedMesh = Host.Quad(50);

		MeshRoad meshRoad = Host.Make("HMRoad", 0, 0, 0, typeof(MeshRenderer), typeof(MeshFilter), typeof(HMRoad)).GetComponent<MeshRoad>();
		meshRoad.bezier = new QuadraticBezierContainer();
		// Both curves contain (4, 0), as the third point of the first curve and the first point of
		// the second.
		meshRoad.bezier.curves = new List<QuadraticBezier> {
			new QuadraticBezier(new Vector2(0, 0), new Vector2(2, 2), new Vector2(4, 0)),
			new QuadraticBezier(new Vector2(4, 0), new Vector2(6, -2), new Vector2(8, 0)) };
		MeshRoadBottom bottom = Host.Make("RoadBottom", 0, 0, 0, typeof(MeshRenderer), typeof(MeshFilter), typeof(MeshRoadBottom)).GetComponent<MeshRoadBottom>();
		// The bottom gets the road it belongs to; the watched line prints the x of its shared
		// material's mainTextureScale as the tiling.
		bottom.road = meshRoad;

		BezierTest bezier = Host.Make("BezierTest", 0, 0, 0, typeof(MeshRenderer), typeof(tk2dSprite), typeof(BezierTest)).GetComponent<BezierTest>();
		bezier.curve = new QuadraticBezier(new Vector2(0, 0), new Vector2(64, 128), new Vector2(128, 0));
		bezier.speed = 0.5f;
		OrthoTest ortho = Host.Make("OrthoTest", 0, 0, 0, typeof(OrthoTest)).GetComponent<OrthoTest>();
		ortho.cam = Camera.main;
		ortho.testObj = cloud.gameObject;

		// Each pass of foreach has its own shape variable, so each lambda prints its own mesh
		// rather than the last one in the array.
		foreach (ProceduralMesh shape in new[] { mountain, road })
			Host.Watch(() => shape.name + " mesh=" + Describe(shape.GetComponent<MeshFilter>().mesh));
		Host.Watch(() => "Cloud texture=" + (cloud.cloudTexture == null ? "none" : cloud.cloudTexture.width + "x" + cloud.cloudTexture.height
			+ " alpha middle=" + Host.F(cloud.cloudTexture.GetPixel(32, 32).a) + " edge=" + Host.F(cloud.cloudTexture.GetPixel(0, 32).a)));
		Host.Watch(() => "FixVerticie uv[3]=" + fix.GetComponent<SkinnedMeshRenderer>().sharedMesh.uv[3].x.ToString("0.0000") + "," + fix.GetComponent<SkinnedMeshRenderer>().sharedMesh.uv[3].y.ToString("0.0000")
			+ " | RotateClip z=" + string.Join(",", System.Array.ConvertAll(clip.GetComponent<SkinnedMeshRenderer>().sharedMesh.vertices, v => Host.F(v.z))));
		// currentIndex is not public, so Host.Field reads it by reflection, walking up the base
		// types until it finds the field.
		Host.Watch(() => "HMRoad curve=" + (meshRoad.curve == null ? "none" : meshRoad.curve.P2.ToString()) + " section=" + Host.Field<int>(meshRoad, "currentIndex")
			+ " | RoadBottom tiling=" + Host.F(bottom.renderer.sharedMaterial.mainTextureScale.x));
		Host.Watch(() => "BezierTest pos=" + Host.V(bezier.transform.localPosition) + " color=" + bezier.renderer.material.color);
	}

	/// <summary>
	/// Returns none for a null mesh. For a mesh laid out as ProceduralMesh.buildShape does (a top
	/// point, then a bottom point, per step), v[0] is the leftmost top point and v[Length-2] the
	/// rightmost; with 10 sections that means 22 vertices, 20 triangles and top right at index 20.
	/// </summary>
	static string Describe(Mesh mesh) {
		if (mesh == null) return "none";
		Vector3[] v = mesh.vertices;
		return v.Length + " vertices, " + mesh.triangles.Length / 3 + " triangles, top left " + Host.V(v[0]) + " top right " + Host.V(v[v.Length - 2]);
	}
}
