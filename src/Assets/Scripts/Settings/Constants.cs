/*
 * Holds static run flags, the menu background colour and boolean settings saved in PlayerPrefs as
 * ints, while the score multiplier is read live from Level on each access.
 */
using UnityEngine;

public class Constants {
	public static bool isPlayerSwimming = false;
	public static bool boatUnlockedInRun = false;

	/// <summary>
	/// Channels are given as 0–255 values scaled into Unity's 0–1 range, for example 44/255 ≈ 0.173
	/// for red.
	/// </summary>
	public static Color BackgroundMenuColour = new Color(44f / 255f, 62f / 255f, 80f / 255f);

	public static int ScoreMultiplier {
		get { return Level.getInstance().getScoreMultiplier(); }
	}

	public static bool ShowGhost {
		get { return getSetting("ShowGhost", true); }
		set { setSetting("ShowGhost", value); }
	}

	public static bool Music {
		get { return getSetting("Music", true); }
		set { setSetting("Music", value); }
	}

	public static bool Sfx {
		get { return getSetting("Sfx", true); }
		set { setSetting("Sfx", value); }
	}

	public static bool Vibrate {
		get { return getSetting("Vibrate", true); }
		set { setSetting("Vibrate", value); }
	}

	public static bool PerformanceIssues {
		get { return getSetting("PerformanceIssues", false); }
		set { setSetting("PerformanceIssues", value); }
	}

	/// <summary>
	/// A key never saved yields the given default, passed through BoolIntConverter, so ShowGhost,
	/// Music, Sfx and Vibrate start on and PerformanceIssues starts off.
	/// </summary>
	private static bool getSetting(string key, bool defaultValue) {
		return BoolIntConverter.intToBool(PlayerPrefs.GetInt(key, BoolIntConverter.boolToInt(defaultValue)));
	}

	private static void setSetting(string key, bool value) {
		PlayerPrefs.SetInt(key, BoolIntConverter.boolToInt(value));
	}
}
