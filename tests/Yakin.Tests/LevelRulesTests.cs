using UnityEngine;
using Xunit;

public class LevelRulesTests : GameTest {

	[Fact]
	public void NextMapFollowsTheAccessThenTheNextGrade() {
		Level.LevelMap = new LevelMap(Grade.ONE, 3);
		Assert.Equal((Grade.ONE, 4), (LevelMaps.getNextMap().Grade, LevelMaps.getNextMap().AccessId));
		Level.LevelMap = new LevelMap(Grade.ONE, 9);
		Assert.Equal((Grade.TWO, 1), (LevelMaps.getNextMap().Grade, LevelMaps.getNextMap().AccessId));
		Level.LevelMap = new LevelMap(Grade.FIVE, 9);
		Assert.Equal((Grade.SIX, 1), (LevelMaps.getNextMap().Grade, LevelMaps.getNextMap().AccessId));
	}

	[Fact]
	public void ScoreRatingFollowsTheMapsThresholds() {
		LevelLauncher.setLevelMap(LevelMaps.getMapsFor(Grade.TWO).getLevelMapFor(1));
		Level level = Level.getInstance();
		Assert.Equal(ScoreRating.NOT_FINISHED, level.getScoreRating(399));
		Assert.Equal(ScoreRating.BRONZE, level.getScoreRating(400));
		Assert.Equal(ScoreRating.SILVER, level.getScoreRating(800));
		Assert.Equal(ScoreRating.GOLD, level.getScoreRating(1200));
		Constants.isPlayerSwimming = true;
		Assert.Equal(ScoreRating.NOT_FINISHED, level.getScoreRating(5000));
	}

	[Fact]
	public void SetScoreKeepsTheBestMedalAndTheHighScore() {
		Level level = Level.getInstance();
		level.setScore(100);
		Assert.Equal(ScoreRating.NONE, Level.LevelMap.BestScoreRating);
		level.setScore(450);
		level.setScore(250);
		Assert.Equal(ScoreRating.SILVER, Level.LevelMap.BestScoreRating);
		Assert.True(Level.LevelMap.LevelPassed);
		Assert.Equal(450, SaveLoadManager.highScore);
	}

	[Fact]
	public void OnlyAFasterTimeBecomesTheRecord() {
		Level level = Level.getInstance();
		SaveLoadManager.initials = "JOE";
		level.setTimeRecordRating(20f);
		Assert.True(Level.WorldRecordAchieved);
		SaveLoadManager.initials = "ANN";
		level.setTimeRecordRating(25f);
		Assert.False(Level.WorldRecordAchieved);
		Assert.Equal((20f, "JOE"), (level.getBestTime().Value, level.getBestTimeAchievedBy()));
		level.setTimeRecordRating(15f);
		Assert.True(Level.WorldRecordAchieved);
		Assert.Equal((15f, "ANN"), (level.getBestTime().Value, level.getBestTimeAchievedBy()));
	}

	[Fact]
	public void MapProgressIsSavedUnderTheMapsKeys() {
		LevelMap map = LevelMaps.getMapsFor(Grade.THREE).getLevelMapFor(4);
		Assert.Null(map.BestTime);
		Assert.Null(map.BestTimeHolder);
		map.LevelPlayable = true;
		map.BestScoreRating = ScoreRating.BRONZE;
		map.BestTime = 12.5f;
		map.BestTimeHolder = "KAY";
		map.UnlockedLevelAnimationPlayed = true;

		LevelMap again = LevelMaps.getMapsFor(Grade.THREE).getLevelMapFor(4);
		Assert.True(again.LevelPlayable && again.UnlockedLevelAnimationPlayed);
		Assert.Equal((ScoreRating.BRONZE, 12.5f, "KAY"), (again.BestScoreRating, again.BestTime.Value, again.BestTimeHolder));
		Assert.Equal(12.5f, PlayerPrefs.GetFloat("g3l4_best_time"));
		Assert.False(LevelMaps.getMapsFor(Grade.THREE).getLevelMapFor(5).LevelPlayable);
	}

	[Fact]
	public void AllStarsOnAGradeNeedsGoldOnEveryMap() {
		for (int i = 1; i <= 8; i++) {
			LevelMaps.l1.getLevelMapFor(i).BestScoreRating = ScoreRating.GOLD;
		}
		LevelMaps.l1.getLevelMapFor(9).BestScoreRating = ScoreRating.SILVER;
		Assert.False(LevelMaps.isAllStarsAchievedOnGrade(Grade.ONE));
		LevelMaps.l1.getLevelMapFor(9).BestScoreRating = ScoreRating.GOLD;
		Assert.True(LevelMaps.isAllStarsAchievedOnGrade(Grade.ONE));
	}

	[Fact]
	public void TimerCountsGameTimeUntilStopped() {
		load("");
		Timer.notifyRunStarted();
		run(1f);
		Assert.InRange(Timer.RunDuration, 0.99f, 1.01f);
		Timer.Running = false;
		run(1f);
		Assert.InRange(Timer.RunDuration, 0.99f, 1.01f);
		Assert.Equal("0:12.34", Timer.formatString(12.34f));
		Assert.Equal("1:05.00", Timer.formatString(65f));
	}

	[Fact]
	public void StatsCountFeaturesAndTheirPoints() {
		Stats stats = Stats.getInstance();
		stats.increment(Feature.DOWN_GATE);
		stats.increment(Feature.DOWN_GATE);
		stats.notifyValueOfFeature(Feature.DOWN_GATE, 30);
		stats.notifyValueOfFeature(Feature.DOWN_GATE, 20);
		Assert.Equal((2, 50), (stats.getAchievement(Feature.DOWN_GATE), stats.getAchievementPoints(Feature.DOWN_GATE)));
		Assert.True(stats.hasAchievement(Feature.DOWN_GATE));
		Assert.False(stats.hasAchievement(Feature.STAR));
		load("");
		Assert.Equal(0, Stats.getInstance().getAchievement(Feature.DOWN_GATE));
	}

	[Fact]
	public void PlayerLevelRisesWhenThePointsReachTheLevelsNeed() {
		PlayerLevel.addPoints(-50);
		Assert.Equal(0, PlayerLevel.PlayerLevelPoints);
		PlayerLevel.addPoints(8000);
		Assert.Equal((2, 0), (PlayerLevel.PlayerOnLevel, PlayerLevel.PlayerLevelPoints));
		PlayerLevel.addPoints(500);
		Assert.Equal((2, 500), (PlayerLevel.PlayerOnLevel, PlayerLevel.PlayerLevelPoints));
		Assert.Equal(9000, PlayerLevel.getPointsRequiredOnPlayerLevel());
	}
}
