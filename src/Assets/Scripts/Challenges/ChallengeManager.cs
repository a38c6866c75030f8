/*
 * Singleton holding three fixed challenges: 10 stars, 50 stars and 20 down gates.
 * notifyRunComplete adds the run's achievements from Stats to each progress; issueRunRewards pays
 * a challenge's rupees once, the first time its count reaches the target, and marks it rewarded.
 */
using System.Collections.Generic;

public class ChallengeManager {
	private static ChallengeManager instance;

	public List<Challenge> challenges = new List<Challenge> {
		new Challenge(Feature.STAR, 10, 50),
		new Challenge(Feature.STAR, 50, 200),
		new Challenge(Feature.DOWN_GATE, 20, 100)
	};

	private ChallengeManager() {
	}

	public static ChallengeManager getInstance() {
		if (instance == null) {
			instance = new ChallengeManager();
		}
		return instance;
	}

	public void notifyRunComplete() {
		Stats stats = Stats.getInstance();
		foreach (Challenge challenge in challenges) {
			challenge.progress += stats.getAchievement(challenge.feature);
		}
	}

	public void issueRunRewards() {
		foreach (Challenge challenge in challenges) {
			if (challenge.rewarded || challenge.count() < challenge.target) {
				continue;
			}
			challenge.rewarded = true;
			Stats.getInstance().RupeesInWallet += challenge.reward;
			NotificationFactory.generateNotifiation("CHALLENGE COMPLETE! +" + challenge.reward + " RUPEES");
		}
	}
}
