/*
 * Builds a mountain strip from a Bezier curve and a copy of it shifted 0.12 down, then runs the
 * base mesh start.
 */
using UnityEngine;

public class ProceduralMountain : ProceduralMesh {
    public QuadraticBezier curve;
    public override void Start() {
        Vector3 center = Vector3.up * 0.55f;
        float offset = 0.120f;
        curve = new QuadraticBezier(Vector2.left * 0.5f, Vector2.right * -100.0f, Vector2.up * 100.0f) + (Vector2)center;
        meshSubdivision = 30;
        extrusionCurve = new QuadraticBezier(
            curve.P1 + Vector2.down * offset,
            curve.CP + Vector2.down * offset,
            curve.P2 + Vector2.down * offset
        );
        // This second assignment wins, so buildShape sees 20 subdivisions, not 30.
        meshSubdivision = 20;
        // Example: a screen 1920 pixels wide gives 1920 / 1280 * 2 = 3.
        sectionWidth = (Screen.width / 1280.0f) * 2f;
        // The curves and sizes must be set before buildShape, and buildShape runs before
        // base.Start.
        buildShape();
	    base.Start();
    }

	public void Update () {
	}
}
