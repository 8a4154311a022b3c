using UnityEngine;

public class AudioEffect : MonoBehaviour {
}
