/*
 * Finds the scene's ScriptedRunManager or creates one, and latches run completion so that
 * RunManager's completion actions are triggered at most once.
 */
using UnityEngine;

public class ScriptedRunManager : MonoBehaviour {
	private bool runComplete;

	public static ScriptedRunManager getInstance() {
		ScriptedRunManager instance = FindObjectOfType<ScriptedRunManager>();
		if (instance == null) {
			instance = new GameObject("ScriptedRunManager").AddComponent<ScriptedRunManager>();
		}
		return instance;
	}

	public bool RunComplete {
		get { return runComplete; }
		set {
			// Setting false, or setting true a second time, does nothing; only the first true
			// calls runCompleteActions.
			if (!value || runComplete) {
				return;
			}
			runComplete = true;
			RunManager.getInstance().runCompleteActions();
		}
	}
}
