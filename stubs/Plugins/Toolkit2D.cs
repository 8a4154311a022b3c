// Stand-in for the 2D Toolkit asset: sprites and an animator that records the clip it plays; nothing is drawn.
using UnityEngine;

public class tk2dSprite : MonoBehaviour { }

public class tk2dSpriteAnimationClip {
	public string name;
}

public class tk2dSpriteAnimation : MonoBehaviour {
	public tk2dSpriteAnimationClip[] clips = new tk2dSpriteAnimationClip[0];
}

public class tk2dSpriteAnimator : MonoBehaviour {
	public tk2dSpriteAnimation Library;
	public string playing;
	public void Play(string name) { playing = name; }
}
