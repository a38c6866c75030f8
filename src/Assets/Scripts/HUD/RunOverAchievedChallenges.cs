/*
 * Loads the achieved-challenges panel prefab from Resources, parents it under the scene's
 * RunOverMenu, calls FillParentContainer on it, and returns its component.
 */
using UnityEngine;

public class RunOverAchievedChallenges : MonoBehaviour {
	public static RunOverAchievedChallenges instantiate() {
		GameObject prefab = (GameObject) Instantiate(Resources.Load("Prefabs/Menus/RunOverAchievedChallengesPanel"));
		prefab.transform.SetParent(FindObjectOfType<RunOverMenu>().transform);
		prefab.GetComponent<RectTransform>().FillParentContainer();
		return prefab.GetComponent<RunOverAchievedChallenges>();	
	}
}
