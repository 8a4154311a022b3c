/*
 * Packed-pixel sprite for one road piece with an id, an animation index, current and last frames
 * and an angle, plus virtual hooks for switching frames and updating a vehicle.
 */
using UnityEngine;

public class RoadSegment : PackedSpritePixels {
    public int animIndex = 0;
    public int currentFrame = 0;
    public int id;
    protected int lastFrame;
    protected float _angle = 0.0f;
    
    public virtual void switchFrames(int frame) {
    }
    public virtual void updateVehicle(Vehicle vehicle) {
    }
}
