/*
 * Loads a scene by name through Application.LoadLevel whenever LoadScene is called.
 */
using UnityEngine;

public class SceneLoader : MonoBehaviour {
	public GameObject loadingGram;
	
	public SceneLoader() {
	}
	public void LoadScene(string sceneName) {
		Application.LoadLevel(sceneName);
	}
}
