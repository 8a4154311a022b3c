/*
 * Quadratic Bezier piece tagged with a Top or Bottom depth at each end. The constructor hands its
 * three points to the base curve.
 */
using UnityEngine;

public class ScrollerPiece : QuadraticBezier {
    public enum Depth{
        Top,
        Bottom,
    };
    public Depth leftSide = Depth.Top;
    public Depth rightSide = Depth.Top;
    
    public ScrollerPiece(Vector2 p1, Vector2 cp, Vector2 p2) : base(p1, cp, p2) {
	}
}
