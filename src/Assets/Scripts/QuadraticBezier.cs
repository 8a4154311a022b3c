/*
 * Models one quadratic Bézier segment from end points P1, P2 and control point CP, evaluated per
 * axis at t from 0 to 1. The length field keeps only what CalcLength last found, so it is stale
 * after the points change and 0 on a curve built by +.
 */
using UnityEngine;

[System.Serializable]
public class QuadraticBezier {
    public Vector2 P1;
    public Vector2 CP;
    public Vector2 P2;
    public float length;

    public QuadraticBezier(Vector2 p1, Vector2 cp, Vector2 p2) {
        P1 = p1;
        CP = cp;
        P2 = p2;
    }
    // moves all three points
    public static QuadraticBezier operator +(QuadraticBezier curve, Vector2 offset) {
        return new QuadraticBezier(curve.P1 + offset, curve.CP + offset, curve.P2 + offset);
    }
    public float X(float t) {
        // Bernstein weights: with P1.x=0, CP.x=2, P2.x=0, t=0.5 gives 0.25*0 + 0.5*2 + 0.25*0 = 1.
        return (1 - t) * (1 - t) * P1.x + 2 * (1 - t) * t * CP.x + t * t * P2.x;
    }
    public float Y(float t) {
        return (1 - t) * (1 - t) * P1.y + 2 * (1 - t) * t * CP.y + t * t * P2.y;
    }
    public float XPrime(float t) {
        return 2 * (1 - t) * (CP.x - P1.x) + 2 * t * (P2.x - CP.x);
    }
    public float YPrime(float t) {
        return 2 * (1 - t) * (CP.y - P1.y) + 2 * t * (P2.y - CP.y);
    }
    public Vector2 position(float t) {
        return new Vector2(X(t), Y(t));
    }
    // the length of the curve, summed over short straight steps
    public void CalcLength() {
        // The chord sum never exceeds the true length and nears it as steps grows.
        int steps = 100;
        length = 0;
        for (int i = 1; i <= steps; i++)
            length += (position((float)i / steps) - position((float)(i - 1) / steps)).magnitude;
    }
}
