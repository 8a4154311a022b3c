using UnityEngine;

public class BuildWithLettersSceneController : SceneController
{
}
