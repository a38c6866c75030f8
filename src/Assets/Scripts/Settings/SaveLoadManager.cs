/*
 * Reads and writes the high score, button transparency and initials straight through PlayerPrefs
 * on every access, with no caching.
 */
using UnityEngine;

public class SaveLoadManager {

	/// <summary>
	/// With no saved key this reads 0.
	/// </summary>
	public static int highScore {
		get { return PlayerPrefs.GetInt("highScore"); }
		set { PlayerPrefs.SetInt("highScore", value); }
	}

	public static string buttonTransparancy {
		get { return PlayerPrefs.GetString("buttonTransparancy"); }
		set { PlayerPrefs.SetString("buttonTransparancy", value); }
	}

	public static string initials {
		get { return PlayerPrefs.GetString("initials", "AAA"); }
		set { PlayerPrefs.SetString("initials", value); }
	}
}
