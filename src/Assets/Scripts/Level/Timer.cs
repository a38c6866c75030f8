/*
 * Static run clock on Time.time: notifyRunStarted records the start, and setting Running to false
 * freezes the elapsed time, which RunDuration returns while stopped. formatString gives
 * minutes:seconds, so 75.5 gives 1:15.50.
 */
using System.Globalization;
using UnityEngine;

/// <summary>
/// The run's clock, in game time.
/// </summary>
public class Timer {
	private static float startTime;
	private static float frozenDuration;
	private static bool running;

	public static void notifyRunStarted() {
		startTime = Time.time;
		running = true;
	}

	public static bool Running {
		get { return running; }
		set {
			if (running && !value) {
				frozenDuration = Time.time - startTime;
			}
			running = value;
		}
	}

	public static float RunDuration {
		get { return running ? Time.time - startTime : frozenDuration; }
	}

	public static string formatString(float seconds) {
		int minutes = Mathf.FloorToInt(seconds / 60f);
		return minutes + ":" + (seconds - minutes * 60).ToString("00.00", CultureInfo.InvariantCulture);
	}
}
