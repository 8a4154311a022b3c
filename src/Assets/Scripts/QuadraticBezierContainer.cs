/*
 * Groups curves; every read of totalLength reruns each curve's CalcLength, overwriting its length
 * field, and gives 0 for an empty list.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class QuadraticBezierContainer {
    public List<QuadraticBezier> curves = new List<QuadraticBezier>();

    public float totalLength {
        get {
            float total = 0;
            foreach (QuadraticBezier curve in curves) {
                curve.CalcLength();
                total += curve.length;
            }
            return total;
        }
    }
}
