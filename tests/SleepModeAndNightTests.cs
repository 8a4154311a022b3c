using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SleepModeAndNightTests {
	static GameObject Find(string name) { return Host.Find(name); }
	static Vector3 Position(string name) { return Find(name).transform.localPosition; }
	/// <summary>
	/// Maps Euler angles from 0..360 to -180..180 so a swing below zero compares as negative, e.g.
	/// 340 becomes -20.
	/// </summary>
	static float Signed(float angle) { return angle > 180 ? angle - 360 : angle; }

	[Fact]
	public void PathFollowersRunTheCurveThenStopLoopOrRescale() {
		Host.Load("SleepMode");
		Host.Step("frames:30");
		Assert.Equal(new Vector3(0, 4, 0), Position("SheepStop"));
		Assert.False(Find("PointA").renderer.enabled);
		Assert.False(Find("PointB").renderer.enabled);
		Assert.Equal(new Vector3(-8, 0, 0), Position("SheepLate"));
		Host.Step("send:SheepLate.letMoveAfter:1");
		Host.Step("frames:29");
		Assert.Equal(new Vector3(-8, 0, 0), Position("SheepLate"));
		Host.Step("frames:20");
		Assert.Equal(new Vector3(8, 0, 0), Position("SheepStop"));
		Assert.False(Host.Field<bool>(Find("SheepStop").GetComponent<SMPathFollower>(), "_canMove"));
		Assert.True(Position("SheepLoop").x < 0);
		Assert.True(Position("SheepLate").x > -8);
		float scale = Find("SheepScale").transform.localScale.x;
		Assert.InRange(scale, 0.5f, 0.99f);
		Assert.True(Position("SheepScale").x < 0);
	}

	[Fact]
	public void PulsersDriftSwingAndPulseWithinTheirBounds() {
		Host.Load("SleepMode");
		var rotations = new List<float>();
		var scales = new List<float>();
		var positions = new List<Vector3>();
		// more pulsers: plain ones (none may start on a negative step), one set up at scale 1.6 and one flipped on x
		var pulsers = new List<SMScalePulser>();
		for (int i = 0; i < 5; i++) pulsers.Add(Host.Make("Pulser" + i, 0, 0, 0, typeof(SMScalePulser)).GetComponent<SMScalePulser>());
		pulsers.ForEach(p => p.pulseSpeed = 0.5f);
		pulsers[3].transform.localScale = Vector3.one * 1.6f;
		pulsers[4].flipX = true;
		for (int i = 0; i < 300; i++) {
			Host.Step("frames:1");
			rotations.Add(Signed(Find("RotationPulser").transform.localEulerAngles.z));
			scales.Add(Find("ScalePulser").transform.localScale.x);
			positions.Add(Position("PositionPulser"));
			// The first 200 frames are skipped to let the pulsers settle. Abs is needed because
			// the flipped pulser keeps a negative x scale.
			if (i >= 200) Assert.All(pulsers, p => Assert.InRange(Mathf.Abs(p.transform.localScale.x), 0.78f, 1.52f));
			Assert.True(pulsers[4].transform.localScale.x < 0);
		}
		Assert.InRange(rotations.Min(), -20.01f, -15f);
		Assert.InRange(rotations.Max(), 15f, 20.01f);
		Assert.InRange(scales.Max(), 1.45f, 1.52f);
		Assert.True(scales.Last() < scales.Max());
		Assert.All(positions, p => { Assert.InRange(p.x, -3f, 3f); Assert.InRange(p.y, -3f, 3f); });
		// More than 100 distinct x values over 300 frames shows a continuous drift rather than a
		// jump between a few fixed spots.
		Assert.True(positions.Select(p => p.x).Distinct().Count() > 100);
	}

	[Fact]
	public void WheelGetsItsMeshAndTailsTheirVertexCounts() {
		Host.Load("SleepMode");
		Host.Step("frames:1");
		Mesh mesh = Find("Wheel").GetComponent<MeshFilter>().mesh;
		Vector3[] vertices = mesh.vertices;
		// 8 * 4 * 2 + 8 * 4 = 96 vertices.
		Assert.Equal(8 * 4 * 2 + 8 * 4, vertices.Length);
		Assert.Equal(10f, vertices.Min(v => v.magnitude), 3);
		// The farthest vertex sits at radius 100 with a 5 offset: sqrt(10000 + 25) ≈ 100.125.
		Assert.Equal(Mathf.Sqrt(100 * 100 + 5 * 5), vertices.Max(v => v.magnitude), 3);
		// The highest triangle index must be the last vertex, so no vertex is left past the end of
		// the index range.
		Assert.Equal(vertices.Length, mesh.triangles.Max() + 1);
		Assert.Equal(4, Find("FarTail").GetComponent<SpriteTail>().verticeCount);
		SpriteTail tail = Find("Tail").GetComponent<SpriteTail>();
		int before = tail.verticeCount;
		Host.Step("frames:1");
		// Worked example: if before were 15, Abs(15/15 - 20/50) = 0.6, Lerp(15, 4, 0.6) = 8.4,
		// which floors to 8.
		Assert.Equal(Mathf.FloorToInt(Mathf.Lerp(15, 4, Mathf.Abs(before / 15f - 20f / 50f))), tail.verticeCount);
	}

	[Fact]
	public void ProceduralShapesGetMeshesAndTheCloudItsTexture() {
		Host.Load("Night");
		Host.Step("frames:1");
		ProceduralMesh mountain = Find("Mountain").GetComponent<ProceduralMesh>();
		Vector3[] vertices = Find("Mountain").GetComponent<MeshFilter>().mesh.vertices;
		// 42 vertices are 21 interleaved top/bottom pairs. Pair 10 (index 20) is the curve at
		// 10/20 = 0.5, and index 21 is its bottom at -1.
		Assert.Equal(42, vertices.Length);
		Assert.Equal(mountain.extrusionCurve.Y(0.5f), vertices[20].y, 4);
		Assert.Equal(-1f, vertices[21].y);
		// 20 quads between the 21 pairs, 6 indices each.
		Assert.Equal(20 * 6, Find("Mountain").GetComponent<MeshFilter>().mesh.triangles.Length);
		Assert.Equal(42, Find("Road").GetComponent<MeshFilter>().mesh.vertexCount);
		Texture2D cloud = Find("Cloud").GetComponent<ProceduralCloud>().cloudTexture;
		Assert.Equal(64, cloud.width);
		// The centre must be opaque and the corner fully transparent, yet the corner stays white
		// in colour.
		Assert.Equal(1f, cloud.GetPixel(32, 32).a);
		Assert.Equal(0f, cloud.GetPixel(0, 0).a);
		Assert.Equal(1f, cloud.GetPixel(0, 0).r);
	}

	[Fact]
	public void MeshFixersAndTheBezierSprite() {
		Host.Load("Night");
		Host.Step("frames:1");
		Vector2 uv = Find("FixVerticie").GetComponent<SkinnedMeshRenderer>().sharedMesh.uv[3];
		// 0.5 + 0.5/256 + 1/512 ≈ 0.503906.
		Assert.Equal(0.5f + 0.5f / 256f + 1f / 512f, uv.x, 5);
		Assert.Equal(0.5f + 1f / 512f, uv.y, 5);
		float[] z = Find("RotateClip").GetComponent<SkinnedMeshRenderer>().sharedMesh.vertices.Select(v => v.z).ToArray();
		Assert.Equal(-18.12f, z[0], 2);
		// Lerp(-5.12, 5.12, 0.75) = 2.56, minus 13 gives -10.44.
		Assert.Equal(Mathf.Lerp(-5.12f, 5.12f, 0.75f) - 13f, z[2], 3);
		BezierTest bezier = Find("BezierTest").GetComponent<BezierTest>();
		// t = 0.5 / 30 ≈ 0.01667. The same t must drive the x and y position and the blue channel.
		float t = 0.5f / 30f;
		Assert.Equal(bezier.curve.X(t), bezier.transform.localPosition.x, 3);
		Assert.Equal(bezier.curve.Y(t) + 0.5f, bezier.transform.localPosition.y, 3);
		Assert.Equal(t, bezier.renderer.material.color.b, 4);
	}

	/// <summary>
	/// Only records each section index it is told about, so the test can count section changes.
	/// </summary>
	class CountingRoad : MeshRoad {
		public List<int> sections = new List<int>();
		public override void OnSectionChange(int section) { sections.Add(section); }
	}

	[Fact]
	public void MeshRoadStartsOnItsFirstCurveAndChangesSectionOnce() {
		Host.Load("Night");
		Host.Step("frames:1");
		MeshRoad road = Find("HMRoad").GetComponent<MeshRoad>();
		Assert.Same(road.bezier.curves[0], road.curve);
		float length = road.bezier.curves.Sum(c => { c.CalcLength(); return c.length; });
		// The road texture repeats once per 4 units of the summed curve lengths.
		Assert.Equal(length / 4f, Find("RoadBottom").renderer.sharedMaterial.mainTextureScale.x, 4);

		GameObject go = new GameObject("CountingRoad");
		go.AddComponent<MeshFilter>();
		CountingRoad counting = go.AddComponent<CountingRoad>();
		counting.bezier = road.bezier;
		Host.Step("frames:1");
		// Six times set across two section boundaries must report sections 1 and 2 exactly once
		// each; further times inside a section add nothing.
		foreach (float time in new[] { 0.1f, 0.2f, 0.4f, 0.5f, 0.7f, 0.9f })
			counting.currentTime = time;
		Assert.Equal(new[] { 1, 2 }, counting.sections);
	}
}
