/*
 * Builds a white texture whose alpha fades with distance r from the center, with pixel centers
 * mapped to -1..1 on each axis; alpha is 1 where r is at most 0.5 and 0 from r=1 outward.
 */
using UnityEngine;

public class TKSpriteUtility {
    public enum TkSpriteTextureType {
        Cloud,
    }

    // a soft white cloud: opaque in the middle, clear at the edges
    public static void CreateTexture(int width, int height, TkSpriteTextureType type, out Texture2D texture) {
        texture = new Texture2D(width, height);
        for (int x = 0; x < width; x++) {
            for (int y = 0; y < height; y++) {
                float dx = (x + 0.5f) / width * 2f - 1f;
                float dy = (y + 0.5f) / height * 2f - 1f;
                float alpha = Mathf.Clamp01((1f - Mathf.Sqrt(dx * dx + dy * dy)) * 2f);
                texture.SetPixel(x, y, new Color(1f, 1f, 1f, alpha));
            }
        }
        texture.Apply();
    }
}
