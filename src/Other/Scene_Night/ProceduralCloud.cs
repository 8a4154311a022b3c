/*
 * Start fills cloudTexture with a 64 by 64 cloud texture and does not call ProceduralMesh.Start.
 */
using UnityEngine;

public class ProceduralCloud : ProceduralMesh {
	public Texture2D cloudTexture;
	public override void Start() {
	    TKSpriteUtility.CreateTexture(64, 64, TKSpriteUtility.TkSpriteTextureType.Cloud, out cloudTexture);
	}
}
