/*
 * Subclass of PackedSprite whose Awake only defers to the base, with a write-only visible property
 * whose setter has no statements.
 */
using UnityEngine;

public class LegoPackedSprite : PackedSprite {
    private bool _visible;
    
    private SpriteManager spriteManagerRef;
    private PackedSprite packedSprite;
    
    protected override void Awake() {
        base.Awake();
    }
    public bool visible {
        set {
        }
    }
}
