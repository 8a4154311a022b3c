/*
 * Holds a packed sprite reference and one int array per season for ChangeSetPiece.
 */
using UnityEngine;

public class STSeasonalSetPiece : MonoBehaviour
{
	protected PackedSpritePixels packedSprite;
	public int[] springPieces;
	public int[] summerPieces;
	public int[] fallPieces;
	public int[] winterPieces;

	public void Awake()
	{
	}

	public void ChangeSetPiece()
	{
	}
}
