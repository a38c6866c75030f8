/*
 * Sends one "RunOver" analytics event that carries the finished run's grade, access, time, score,
 * rating, level points and kayak as named fields.
 */
using System.Collections.Generic;
using UnityEngine.Analytics;

public class RunOverAnalytics {

	public static void post(string grade, int access, float time, int score, string rating, int playerLevelPoints, string kayak) {
		Analytics.CustomEvent("RunOver", new Dictionary<string, object> {
			{ "grade", grade },
			{ "access", access },
			{ "time", time },
			{ "score", score },
			{ "rating", rating },
			{ "playerLevelPoints", playerLevelPoints },
			{ "kayak", kayak }
		});
	}
}
