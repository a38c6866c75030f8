/*
 * Counts features and sums their points for the current run in two per-object dictionaries, and
 * exposes all-time totals kept in PlayerPrefs. getInstance finds the scene's Stats or creates one,
 * so the run tallies live only as long as that object does.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the paddler achieved in this run, and the saved all-time records.
/// </summary>
public class Stats : MonoBehaviour {
	private Dictionary<Feature, int> counts = new Dictionary<Feature, int>();
	private Dictionary<Feature, int> points = new Dictionary<Feature, int>();

	public static Stats getInstance() {
		Stats instance = FindObjectOfType<Stats>();
		if (instance == null) {
			instance = new GameObject("Stats").AddComponent<Stats>();
		}
		return instance;
	}

	public void increment(Feature feature) {
		counts[feature] = getAchievement(feature) + 1;
	}

	public void notifyValueOfFeature(Feature feature, int value) {
		points[feature] = getAchievementPoints(feature) + value;
	}

	public int getAchievement(Feature feature) {
		int count;
		// TryGetValue leaves count at 0 for a feature not yet seen, so increment starts from 1;
		// two increments of STAR give 2, and a later notifyValueOfFeature adds to points in the
		// same way.
		counts.TryGetValue(feature, out count);
		return count;
	}

	public int getAchievementPoints(Feature feature) {
		int value;
		points.TryGetValue(feature, out value);
		return value;
	}

	public bool hasAchievement(Feature feature) {
		return getAchievement(feature) > 0;
	}

	/// <summary>
	/// Each saved total reads 0 while its key is unset.
	/// </summary>
	public int RupeesInWallet {
		get { return PlayerPrefs.GetInt("RupeesInWallet"); }
		set { PlayerPrefs.SetInt("RupeesInWallet", value); }
	}

	public int AllTimePoints {
		get { return PlayerPrefs.GetInt("AllTimePoints"); }
		set { PlayerPrefs.SetInt("AllTimePoints", value); }
	}

	public float AllTimeRunning {
		get { return PlayerPrefs.GetFloat("AllTimeRunning"); }
		set { PlayerPrefs.SetFloat("AllTimeRunning", value); }
	}

	public StatsRecords.AllTimeRunsComplete allTimeRunsComplete {
		get { return StatsRecords.AllTimeRunsComplete.getInstance(); }
	}
}
