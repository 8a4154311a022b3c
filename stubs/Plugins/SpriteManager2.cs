// Stand-in for the SpriteManager 2 / EZ GUI assets: a packed sprite that records the animation it plays
// and sets its colour on its material; nothing is drawn.
using UnityEngine;

public struct POINTER_INFO { }

public class SpriteManager : MonoBehaviour { }

public class PackedSprite : MonoBehaviour {
	public string playingAnim;
	protected virtual void Awake() { }
	public void PlayAnim(string name) { playingAnim = name; }
	public void SetColor(Color c) { renderer.material.color = c; }
}
