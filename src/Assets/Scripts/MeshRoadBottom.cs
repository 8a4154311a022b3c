/*
 * Each frame sets the texture repeat of the shared material so that one tile spans textureWidth of
 * the road's total Bezier length.
 */
using UnityEngine;

public class MeshRoadBottom : ProceduralMesh {
	public MeshRoad road;
    public float textureWidth = 4.0f;
    private float _currentTime;
	protected float tilingX;

    public override void Start() {
		base.Start();
	}

	public void Update() {
        // Example: a total length of 40 and a width of 4 give 10 repeats. Because this is
        // sharedMaterial, every renderer using that material changes too.
        tilingX = road.bezier.totalLength / textureWidth;
        gameObject.renderer.sharedMaterial.mainTextureScale = new Vector2(tilingX, 1);
	}
    public float currentTime {
        set {
        }
    }
}
