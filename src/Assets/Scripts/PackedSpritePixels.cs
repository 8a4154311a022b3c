/*
 * Adds a write-only color setter, a material render-queue setter and an animation switch to
 * PackedSprite.
 */
using UnityEngine;

public class PackedSpritePixels : PackedSprite {
    public Color c {
        set {
            SetColor(value);
        }
    }
    public void SetRenderQueue(int queue) {
        renderer.material.renderQueue = queue;
    }
    public void SwitchSprite(string animName) {
        PlayAnim(animName);
    }
}
