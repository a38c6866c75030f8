/*
 * Stores the player level and the points toward the next one in PlayerPrefs, defaulting to 1 and 0
 * on first read. addPoints carries any excess over into the following levels.
 */
using UnityEngine;

public class PlayerLevel : MonoBehaviour {

	private static string _playerOnLevelKey = "PlayerOnLevel";
	private static string _playerLevelPointsKey = "PlayerLevelPoints";
	public static int PlayerOnLevel {
		get {
			if(!PlayerPrefs.HasKey(_playerOnLevelKey)) {
				PlayerPrefs.SetInt(_playerOnLevelKey, 1);
			}
			return PlayerPrefs.GetInt(_playerOnLevelKey);
		}
		set {
			// Lower values are ignored, so this setter never lowers the level.
			if(value < PlayerOnLevel) { return; }
			PlayerPrefs.SetInt(_playerOnLevelKey, value);
		}
	}

	public static int PlayerLevelPoints {
		get {
			if(!PlayerPrefs.HasKey(_playerLevelPointsKey)) {
				PlayerPrefs.SetInt(_playerLevelPointsKey, 0);
			}
			return PlayerPrefs.GetInt(_playerLevelPointsKey);
		}
		set {
			PlayerPrefs.SetInt(_playerLevelPointsKey, value);
		}
	}

	public static int getPointsRequiredOnPlayerLevel() {
		return 7000+PlayerOnLevel*1000;
	}

	public static void addPoints(int points) {
		if(points < 0) { points = 0; }
		PlayerLevelPoints += points;
		// Level 1 needs 7000+1000 = 8000; with 7500 held, adding 1000 leaves 500 over, so level 2
		// starts at 0 and the recursion adds the 500.
		int remainder = PlayerLevelPoints - getPointsRequiredOnPlayerLevel();
		if(remainder >= 0) {
			levelUp();
			PlayerLevelPoints = 0;
			addPoints(remainder);
		}
	}

	private static void levelUp () {
		PlayerOnLevel++;
	}
}
