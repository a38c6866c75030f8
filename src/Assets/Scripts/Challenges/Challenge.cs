using UnityEngine;

/// <summary>
/// A target count of one Feature over free runs, with a rupee reward.
/// </summary>
public class Challenge {
	public Feature feature { get; private set; }
	public int target { get; private set; }
	public int reward { get; private set; }
	public int progress;
	public bool rewarded;

	public Challenge(Feature feature, int target, int reward) {
		this.feature = feature;
		this.target = target;
		this.reward = reward;
	}

	/// <summary>
	/// The progress, counting the run under way until it is complete.
	/// </summary>
	public int count() {
		if (RunManager.getInstance().RunComplete) {
			return progress;
		}
		return progress + Stats.getInstance().getAchievement(feature);
	}

	public string remainingUntilAchievedToString() {
		int remaining = Mathf.Max(0, target - count());
		return remaining + " " + FeatureList.ToString(feature).ToUpper() + " TO GO";
	}
}
