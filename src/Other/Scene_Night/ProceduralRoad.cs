/*
 * Builds a road strip from a Bezier curve and a copy shifted 0.12 down, with 20 subdivisions,
 * before running the base mesh start.
 */
using UnityEngine;

public class ProceduralRoad : ProceduralMesh {
    public QuadraticBezier curve;
    public override void Start() {
        Vector3 center = Vector3.up * 0.15f;
        float offset = 0.120f;
        curve = new QuadraticBezier(Vector2.left * 0.5f, Vector2.right * -100.0f, Vector2.up * 100.0f) + (Vector2)center;
        meshSubdivision = 20;
        extrusionCurve = new QuadraticBezier(
            curve.P1 + Vector2.down * offset,
            curve.CP + Vector2.down * offset,
            curve.P2 + Vector2.down * offset
        );
        // Example: at 1280 pixels wide this is 3; at 640 it is 1.5.
        sectionWidth = (Screen.width / 1280.0f) * 3f;
        buildShape();
	    base.Start();
    }
}
