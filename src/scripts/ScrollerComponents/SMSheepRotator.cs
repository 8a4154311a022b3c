using UnityEngine;

/// <summary>
/// Holds a sheep object, a rotation modifier and a size flag.
/// </summary>
public class SMSheepRotator : MonoBehaviour {
	public SMSheepRotator() {
	}
	
	public float rotationModifier = 1.0f;
	public GameObject sheep;
	private bool updatedSize = false;
	
	// Update is called once per frame
	public void Update () {
	}
}
