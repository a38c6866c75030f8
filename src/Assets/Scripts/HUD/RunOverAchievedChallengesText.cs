/*
 * On start, builds the run-over summary of time and score, adds one line per feature Stats has an
 * achievement for, and writes it to the Text.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class RunOverAchievedChallengesText : MonoBehaviour {
	void Start () {
		Stats stats = Stats.getInstance();
		string text = "Time: " + Timer.RunDuration + "\nYour score: " + Score.getInstance().score;
		foreach (Feature f in FeatureList.allFeatures()) {
			if (stats.hasAchievement(f)) {
				text += "\n" + FeatureList.ToString(f) + ": " + stats.getAchievement(f);
			}
		}
		
		GetComponent<Text>().text = text;
	}
}
