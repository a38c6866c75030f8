/*
 * Wraps one map, identified by grade and access, whose progress is read and written directly in
 * PlayerPrefs on every access, so two LevelMap objects with the same grade and access share state.
 * key prefixes names with the grade number and access: grade THREE access 4 stores its rating
 * under g3l4_best_rating. Integer keys read 0 when absent, so BestScoreRating starts as NONE;
 * BestTime and BestTimeHolder return null when unset. Thresholds scale with the grade number, so
 * grade TWO needs 400, 800 and 1200.
 */
using UnityEngine;

/// <summary>
/// One river run: a grade and an access 1..9. Its progress is saved in PlayerPrefs.
/// </summary>
public class LevelMap {
	public Grade Grade { get; private set; }
	public int AccessId { get; private set; }

	public LevelMap(Grade grade, int accessId) {
		Grade = grade;
		AccessId = accessId;
	}

	private string key(string name) {
		return "g" + GradeComparator.gradeToInt(Grade) + "l" + AccessId + "_" + name;
	}

	public string MapName {
		get { return getRiverGrandeName(Grade) + " " + AccessId; }
	}

	public bool LevelPlayable {
		get { return BoolIntConverter.intToBool(PlayerPrefs.GetInt(key("playable"))); }
		set { PlayerPrefs.SetInt(key("playable"), BoolIntConverter.boolToInt(value)); }
	}

	public ScoreRating BestScoreRating {
		get { return (ScoreRating)PlayerPrefs.GetInt(key("best_rating")); }
		set { PlayerPrefs.SetInt(key("best_rating"), (int)value); }
	}

	public float? BestTime {
		get {
			if (!PlayerPrefs.HasKey(key("best_time"))) {
				return null;
			}
			return PlayerPrefs.GetFloat(key("best_time"));
		}
		// Needs a non-null value; .Value throws on null.
		set { PlayerPrefs.SetFloat(key("best_time"), value.Value); }
	}

	public string BestTimeHolder {
		get {
			if (!PlayerPrefs.HasKey(key("best_time_holder"))) {
				return null;
			}
			return PlayerPrefs.GetString(key("best_time_holder"));
		}
		set { PlayerPrefs.SetString(key("best_time_holder"), value); }
	}

	public bool LevelPassed {
		get { return BestScoreRating >= ScoreRating.BRONZE; }
	}

	public bool UnlockedLevelAnimationPlayed {
		get { return BoolIntConverter.intToBool(PlayerPrefs.GetInt(key("unlock_animation_played"))); }
		set { PlayerPrefs.SetInt(key("unlock_animation_played"), BoolIntConverter.boolToInt(value)); }
	}

	public int ScoreForBronze {
		get { return 200 * GradeComparator.gradeToInt(Grade); }
	}

	public int ScoreForSilver {
		get { return 400 * GradeComparator.gradeToInt(Grade); }
	}

	public int ScoreForGold {
		get { return 600 * GradeComparator.gradeToInt(Grade); }
	}

	public static string getRiverGrandeName(Grade grade) {
		return "GRADE " + GradeComparator.gradeToInt(grade) + " RIVER";
	}
}
