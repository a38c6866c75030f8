/*
 * Creates the run-over stats panel under the RunOverMenu via instantiate; Start then removes the
 * panel again whenever Constants.isPlayerSwimming is set.
 */
using UnityEngine;

public class RunOverAchievedStats : MonoBehaviour {
	void Start () {
		if (Constants.isPlayerSwimming) {
			Destroy(this.gameObject);
			return;
		}
	}

	public static RunOverAchievedStats instantiate() {
		GameObject prefab = (GameObject) Instantiate(Resources.Load("Prefabs/Menus/RunOverAchievedStatsPanel"));
		prefab.transform.SetParent(FindObjectOfType<RunOverMenu>().transform);
		prefab.GetComponent<RectTransform>().FillParentContainer();
		return prefab.GetComponent<RunOverAchievedStats>();	
	}
}
