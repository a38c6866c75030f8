/// <summary>
/// The level being played. Lives across scenes.
/// </summary>
public class Level {
	private static Level instance;

	/// <summary>
	/// Shared by all code; set through LevelLauncher.setLevelMap, and read by the rating, time and
	/// best-time methods.
	/// </summary>
	public static LevelMap LevelMap;
	public static bool WorldRecordAchieved;

	public Grade grade;
	public int access = 1;
	public RunMode RunMode;
	/// <summary>
	/// Grade ONE values until setLevelMap replaces them.
	/// </summary>
	public LevelConfiguration levelConfiguration = LevelConfiguration.getConfiguration(Grade.ONE, 1);

	public LocationTheme locationTheme {
		get { return LocationTheme.getTheme(grade); }
	}

	private Level() {
	}

	public static Level getInstance() {
		if (instance == null) {
			instance = new Level();
		}
		return instance;
	}

	public int getScoreMultiplier() {
		return GradeComparator.gradeToInt(grade);
	}

	/// <summary>
	/// Thresholds come from the current map: on a grade TWO map bronze is 400, silver 800 and gold
	/// 1200, so 850 rates SILVER and 300 NOT_FINISHED; a swimming player is always NOT_FINISHED.
	/// </summary>
	public ScoreRating getScoreRating(int score) {
		if (Constants.isPlayerSwimming || score < LevelMap.ScoreForBronze) {
			return ScoreRating.NOT_FINISHED;
		}
		if (score < LevelMap.ScoreForSilver) {
			return ScoreRating.BRONZE;
		}
		if (score < LevelMap.ScoreForGold) {
			return ScoreRating.SILVER;
		}
		return ScoreRating.GOLD;
	}

	public void setScore(int score) {
		ScoreRating rating = getScoreRating(score);
		// The saved rating only rises, and only to BRONZE or better.
		if (rating >= ScoreRating.BRONZE && rating > LevelMap.BestScoreRating) {
			LevelMap.BestScoreRating = rating;
		}
		if (score > SaveLoadManager.highScore) {
			SaveLoadManager.highScore = score;
		}
	}

	/// <summary>
	/// An equal or slower time keeps the old record; when no time is saved, any time becomes the
	/// record.
	/// </summary>
	public void setTimeRecordRating(float time) {
		float? bestTime = LevelMap.BestTime;
		if (bestTime.HasValue && time >= bestTime.Value) {
			WorldRecordAchieved = false;
			return;
		}
		LevelMap.BestTime = time;
		LevelMap.BestTimeHolder = SaveLoadManager.initials;
		WorldRecordAchieved = true;
	}

	public float? getBestTime() {
		return LevelMap.BestTime;
	}

	public string getBestTimeAchievedBy() {
		return LevelMap.BestTimeHolder;
	}

	public void resetForFreeRunMode() {
		RunMode = RunMode.FREEMODE;
		LevelLauncher.setLevelMap(LevelMaps.l1.getLevelMapFor(1));
	}
}
