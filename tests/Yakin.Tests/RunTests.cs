/*
 * Plays runs in the Pergatory scene from the opening countdown to the run-over screen. It checks
 * timing, scoring, saved records, unlocks, analytics output and the scene each run-over button
 * loads. Most tests reach the end through finishRun and then step a frame so the run-over UI
 * exists before it is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RunTests : GameTest {
	/// <summary>
	/// These values are handed to finishRun. Going by the star assertions, they produce a silver
	/// and a bronze result, while the default call produces gold.
	/// </summary>
	const float silverPaddling = 7.5f, bronzePaddling = 11.5f;

	static bool stillThere(string name) {
		return UnityEngine.Object.FindObjectsOfType<Transform>().Any(t => t.gameObject.name == name);
	}

	[Fact]
	public void CountdownHoldsThePaddlerThenStartsTheClock() {
		load("Pergatory");
		Rigidbody2D paddler = find<CharacterController>().GetComponent<Rigidbody2D>();
		Assert.True(paddler.isKinematic);
		run(0.75f);
		// At 0.75 seconds two don't-go icons are up, ordered 1 and 2. By 2.2 seconds both are gone
		// but the clock is still stopped, and it is running by 2.95 seconds.
		Assert.Equal(new[] { 1, 2 }, UnityEngine.Object.FindObjectsOfType<TagDontGoIcon>().Select(i => i.order).OrderBy(o => o));
		run(1.45f);
		Assert.Empty(UnityEngine.Object.FindObjectsOfType<TagDontGoIcon>());
		Assert.False(Timer.Running);
		run(0.75f);
		Assert.True(Timer.Running);
		Assert.False(paddler.isKinematic);
		Assert.True(find<ResetLevelButton>().GetComponent<Button>().enabled);
		Assert.Null(find<RunCountdown>());
	}

	[Fact]
	public void CountdownWithoutItsIconsFails() {
		load("Pergatory");
		foreach (TagDontGoIcon icon in UnityEngine.Object.FindObjectsOfType<TagDontGoIcon>()) {
			UnityEngine.Object.DestroyImmediate(icon.gameObject);
		}
		// With the icons destroyed, the countdown throws UnityException within its first 0.7
		// seconds.
		Assert.Throws<UnityException>(() => run(0.7f));
	}

	[Fact]
	public void ResetRestartsTheRunUnlessItIsComplete() {
		load("Pergatory");
		RunManager first = find<RunManager>();
		find<ResetLevelButton>().resetLevelButtonClicked();
		UnityHost.Step(0.05f);
		RunManager restarted = find<RunManager>();
		// Before completion, a reset builds a fresh RunManager within one 0.05-second step.
		Assert.NotSame(first, restarted);

		run(3f);
		trigger(find<EndLevelCollider>());
		find<ResetLevelButton>().resetLevelButtonClicked();
		UnityHost.Step(0.05f);
		// Once the end collider has been hit, reset leaves the same RunManager in place.
		Assert.Same(restarted, find<RunManager>());
	}

	[Fact]
	public void StarsScoreOnlyOnceTheClockRuns() {
		LevelLauncher.setLevelMap(LevelMaps.getMapsFor(Grade.TWO).getLevelMapFor(1));
		Star star = null;
		// A star hit during the countdown scores 0, and the same star hit after 3 seconds scores
		// 100. After a reset the score is back at 0, so the helper works for both runs.
		void meetAStarInAndAfterTheCountdown() {
			star = find<Star>();
			trigger(star);
			UnityHost.Step(0.05f);
			Assert.Equal(0, Score.getInstance().score);
			run(3f);
			trigger(star);
			UnityHost.Step(0.05f);
			Assert.Equal(100, Score.getInstance().score);
		}
		load("Pergatory");
		meetAStarInAndAfterTheCountdown();
		Assert.Equal((1, 100), (Stats.getInstance().getAchievement(Feature.STAR), Stats.getInstance().getAchievementPoints(Feature.STAR)));
		// Unity's overloaded comparison makes a destroyed star compare equal to null, so this
		// checks that the star was consumed.
		Assert.False(star != null);

		find<ResetLevelButton>().resetLevelButtonClicked();
		UnityHost.Step(0.05f);
		meetAStarInAndAfterTheCountdown();
	}

	[Fact]
	public void ReachingTheEndCompletesTheRun() {
		// Console output is captured to read the analytics line. The finally block restores the
		// console even if loading or triggering throws.
		TextWriter console = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try {
			load("Pergatory");
			run(3f);
			trigger(find<Star>());
			trigger(find<EndLevelCollider>());
		} finally {
			Console.SetOut(console);
		}
		Assert.False(Timer.Running);
		// The clock stops as soon as the end is hit, and the menu appears between 0.3 and 0.5
		// seconds later.
		run(0.3f);
		Assert.Null(find<RunOverMenu>());
		run(0.2f);
		Assert.NotNull(find<RunOverMenu>());

		Stats stats = Stats.getInstance();
		// The first completion sets the best time with holder AAA and a world record, rates gold,
		// and makes map 2 of grade one playable.
		Assert.Equal(650, stats.AllTimePoints);
		Assert.Equal(1, stats.allTimeRunsComplete.Value);
		Assert.Equal(Timer.RunDuration, stats.AllTimeRunning);
		Assert.Equal((Timer.RunDuration, "AAA"), (Level.LevelMap.BestTime.Value, Level.LevelMap.BestTimeHolder));
		Assert.True(Level.WorldRecordAchieved);
		Assert.Equal(ScoreRating.GOLD, Level.LevelMap.BestScoreRating);
		Assert.True(LevelMaps.l1.getLevelMapFor(2).LevelPlayable);
		Assert.Contains("Analytics event RunOver: grade=ONE, access=1, time=" + Timer.RunDuration + ", score=650, rating=GOLD", log.ToString());
	}

	[Fact]
	public void ARunWithoutAMedalUnlocksNothing() {
		// A swimming player finishes without a medal. Nothing unlocks, no best time is stored and
		// the completed-run count stays 0.
		Constants.isPlayerSwimming = true;
		finishRun();
		Assert.False(LevelMaps.l1.getLevelMapFor(2).LevelPlayable);
		Assert.Null(Level.LevelMap.BestTime);
		Assert.Equal(0, Stats.getInstance().allTimeRunsComplete.Value);
		UnityHost.Step(0.05f);
		Assert.Equal(("DnF", "LOCKED", ""), (text("DnF"), text("LockedLabel"), text("NextLevelText")));
		Assert.Null(find<RunOverAchievedStats>());
		Assert.False(stillThere("RecordTimeValue"));
		find<RunOverMenu>().clickNextLevel();
		// Clicking next level on a locked river clears the locked label and stays in Pergatory.
		Assert.Equal("", text("LockedLabel"));
		Assert.Equal("Pergatory", Application.loadedLevelName);
	}

	[Fact]
	public void RunOverShowsTheRunsFiguresAndOneStarForBronze() {
		finishRun(bronzePaddling, 1);
		UnityHost.Step(0.05f);
		Assert.Equal("GRADE 1 ACCESS 1", text("Title"));
		Assert.Equal(("1", "50", "0", "0"), (text("StarsValue"), text("StarsPoints"), text("GatesValue"), text("RapidsPoints")));
		Assert.Equal(Timer.formatString(Timer.RunDuration), text("TimeValue"));
		// Worked total: 50 star points plus 300 time points gives 350.
		Assert.Equal(("300", "350"), (text("TimePoints"), text("TotalPoints")));
		Assert.Equal(new[] { 1 }, UnityEngine.Object.FindObjectsOfType<TagRunOverAchievedStatsStar>().Select(s => s.number));
		Assert.Null(find<RunOverAchievedChallenges>());
	}

	[Fact]
	public void SilverShowsTwoStarsAndGoldThree() {
		finishRun(silverPaddling);
		UnityHost.Step(0.05f);
		// Silver shows stars numbered 1 and 2, and the gold run that follows shows three.
		Assert.Equal(new[] { 1, 2 }, UnityEngine.Object.FindObjectsOfType<TagRunOverAchievedStatsStar>().Select(s => s.number).OrderBy(n => n));
		finishRun();
		UnityHost.Step(0.05f);
		Assert.Equal(3, UnityEngine.Object.FindObjectsOfType<TagRunOverAchievedStatsStar>().Length);
	}

	[Fact]
	public void AnUnlockedRiverPlaysItsAnimationOnce() {
		finishRun();
		Image riverLock = find<RunOverRiverLocked>().GetComponent<Image>();
		run(5f);
		Assert.Equal("Unlocked", riverLock.sprite.name);
		Assert.False(riverLock.enabled);
		Assert.True(LevelMaps.getNextMap().UnlockedLevelAnimationPlayed);
		Assert.NotNull(find<Menu.RunOver.LevelSelect>().GetComponent<FlyOnDelayRectTransformUi>());
		Assert.Equal(Vector2.zero, find<Menu.RunOver.NextLevel>().GetComponent<RectTransform>().offsetMin);

		// On the second gold finish the lock image has no sprite and stays hidden, so the unlock
		// animation does not replay.
		finishRun();
		run(5f);
		Assert.True(find<RunOverRiverLocked>().GetComponent<Image>().sprite == null);
		Assert.False(find<RunOverRiverLocked>().GetComponent<Image>().enabled);
	}

	[Fact]
	public void RunOverButtonsLoadTheirScreens() {
		finishRun();
		find<RunOverMenu>().clickNextLevel();
		UnityHost.Step(0.05f);
		Assert.Equal(("ConfirmShortRun", 2), (Application.loadedLevelName, Level.LevelMap.AccessId));
		Assert.Equal("GRADE 1 RIVER 2", text("Title"));

		finishRun();
		find<RunOverMenu>().clickRunAgain();
		UnityHost.Step(0.05f);
		// Run again loads the confirm screen and leaves WorldRecordAchieved false.
		Assert.Equal(("ConfirmShortRun", false), (Application.loadedLevelName, Level.WorldRecordAchieved));

		finishRun();
		find<RunOverMenu>().clickLevelSelect();
		UnityHost.Step(0.05f);
		Assert.Equal("NewSelectLevel", Application.loadedLevelName);
	}

	[Fact]
	public void PassingTheLastMapOffersTheCredits() {
		// On grade five map 9, the run-over menu offers credits instead of a next level.
		LevelLauncher.setLevelMap(LevelMaps.getMapsFor(Grade.FIVE).getLevelMapFor(9));
		finishRun();
		UnityHost.Step(0.05f);
		Assert.NotNull(find<Menu.RunOver.ViewCredits>());
		Assert.Null(find<Menu.RunOver.NextLevel>());
		find<RunOverMenu>().clickedViewCredits();
		UnityHost.Step(0.05f);
		Assert.Equal("Credits", Application.loadedLevelName);
	}

	[Fact]
	public void AllGoldOnAGradeUnlocksItsKayak() {
		// Maps 2 to 9 of grade one are preset to gold, so a gold finish on the first map completes
		// the grade and swaps next level and run again for the boat button.
		for (int i = 2; i <= 9; i++) {
			LevelMaps.l1.getLevelMapFor(i).BestScoreRating = ScoreRating.GOLD;
		}
		finishRun();
		UnityHost.Step(0.05f);
		Assert.True(Constants.boatUnlockedInRun);
		Assert.Equal(KayakType.PLAYBOAT, UnlockedBoatManager.kayakUnlocked);
		Assert.Null(find<Menu.RunOver.NextLevel>());
		Assert.Null(find<Menu.RunOver.RunAgain>());
		find<Menu.RunOver.BoatUnlocked>().onClick();
		UnityHost.Step(0.05f);
		Assert.Equal("UnlockedKayak", Application.loadedLevelName);
	}

	[Fact]
	public void SkillLevelRisesWithTheRunsScore() {
		// Starting from 7900 points, the speed-up click sets the award speed to 10. Within 2
		// seconds the player reaches level 2 with 500 points carried over out of 9000, and rolling
		// speed becomes 1.3.
		PlayerLevel.PlayerLevelPoints = 7900;
		finishRun();
		find<Menu.RunOver.SpeedUpRunOverStats>().onClick();
		Assert.Equal(10, find<Menu.RunOver.PlayerLevelSlider>().awardSpeedModifier);
		run(2f);
		Assert.Equal((2, 500), (PlayerLevel.PlayerOnLevel, PlayerLevel.PlayerLevelPoints));
		Assert.Equal("SKILL LEVEL 2 / Rolling improved!", text("SkillLevel"));
		Assert.Equal(1.3f, PlayerStats.getInstance().RollingSpeed, 3);
		Slider bar = find<Menu.RunOver.PlayerLevelSlider>().GetComponent<Slider>();
		Assert.Equal((500f, 9000f), (bar.value, bar.maxValue));
		Assert.NotNull(find<Menu.RunOver.LevelSelect>().GetComponent<FlyOnDelayRectTransformUi>());
	}

	[Fact]
	public void ARecordFlashesAndOtherwiseTheHolderShows() {
		finishRun();
		UnityHost.Step(0.05f);
		Assert.Null(find<ViewInitials.ViewRecordManager>());
		Text label = find<InputInitials.RecordTimeLabel>().GetComponent<Text>();
		HashSet<float> alphas = new HashSet<float>();
		for (int frame = 0; frame < 20; frame++) {
			UnityHost.Step(0.05f);
			alphas.Add(label.color.a);
		}
		// Across 20 frames the new-record label's alpha takes only two values, 0.2 and 1, which
		// shows it flashing.
		Assert.Equal(new[] { 0.2f, 1f }, alphas.OrderBy(a => a));

		// A slower silver run sets no record, so the stored holder and best time show instead.
		finishRun(silverPaddling);
		UnityHost.Step(0.05f);
		Assert.Null(find<InputInitials.RecordTimeLabel>());
		Assert.Equal("AAA", text("RecordHolder"));
		Assert.Equal(Timer.formatString(Level.LevelMap.BestTime.Value), text("RecordTimeValue"));
	}

	[Fact]
	public void EditedInitialsShowOnceConfirmed() {
		Constants.isPlayerSwimming = true;
		finishRun();
		UnityHost.Step(0.05f);
		find<InputInitials.EditInitialsButton>().clickEdit();
		UnityHost.Step(0.05f);
		// Setting the initials directly stands in for typing them. The letters update as soon as
		// OK is clicked, and the canvas is gone one step later.
		SaveLoadManager.initials = "XYZ";
		find<InputInitials.InputOk>().clickOk();
		Assert.Equal(("X", "Y", "Z"), (text("Letter0"), text("Letter1"), text("Letter2")));
		UnityHost.Step(0.05f);
		Assert.Null(find<InputInitials.InputInitialsCanvas>());
	}
}
