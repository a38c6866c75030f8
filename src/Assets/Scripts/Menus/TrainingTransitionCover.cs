using UnityEngine;

/// <summary>
/// Covers the screen across the load of the training scene, then goes.
/// </summary>
public class TrainingTransitionCover : MonoBehaviour {

	public static TrainingTransitionCover instantiate() {
		GameObject go = (GameObject)Instantiate(Resources.Load("Prefabs/UI/TrainingTransitionCover"));
		DontDestroyOnLoad(go);
		go.AddComponent<Suicide>().seconds = 1f;
		return go.GetComponent<TrainingTransitionCover>();
	}
}
