using UnityEngine;

public class SceneLoader : MonoBehaviour {
	public GameObject loadingGram;
	
	public SceneLoader() {
	}
	public void LoadScene(string sceneName) {
		string tmpName = sceneName;
		Application.LoadLevel(tmpName);
	}
}
