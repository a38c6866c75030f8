using UnityEngine;
using Xunit;

public class FreeModeTests : GameTest {

	static Challenge starChallenge(int progress) {
		Challenge challenge = ChallengeManager.getInstance().challenges.Find(c => c.feature == Feature.STAR);
		challenge.progress = progress;
		challenge.rewarded = false;
		return challenge;
	}

	static void freeRun() {
		Level.getInstance().resetForFreeRunMode();
		load("Pergatory");
		run(3f);
	}

	[Fact]
	public void FreeModeFromTheLevelSelectMovesOnAGradeAtEachNewLevelCollider() {
		LevelLauncher.setLevelMap(LevelMaps.getMapsFor(Grade.THREE).getLevelMapFor(5));
		load("NewSelectLevel");
		find<RunSelectPanelUiElement>().clickFreeModeRun();
		UnityHost.Step(0.05f);
		Assert.Equal((RunMode.FREEMODE, Grade.ONE, 1), (Level.getInstance().RunMode, Level.getInstance().grade, Level.LevelMap.AccessId));
		Assert.Equal("ChallengesMenu", Application.loadedLevelName);
		find<ShortRunChallengeConfirmPanelUi>().clickLaunch();
		UnityHost.Step(0.05f);
		Assert.Equal("Pergatory", Application.loadedLevelName);
		run(3f);
		Assert.NotNull(find<FreemodeRunManager>());
		Assert.NotNull(find<RunRewardManager>());
		trigger(find<Star>());
		NewLevelCollider collider = find<NewLevelCollider>();
		trigger(collider);
		UnityHost.Step(0.05f);
		Assert.Equal(Grade.TWO, Level.getInstance().grade);
		Assert.Equal(1.25f, Level.getInstance().levelConfiguration.WaterSpeedMultiplier);
		UnityHost.Step(0.05f);
		Assert.Equal(Grade.TWO, Level.getInstance().grade);
		run(5.1f);
		Assert.Equal(LocationTheme.L2.backgroundColor.r, Camera.main.backgroundColor.r, 1);
		Assert.Equal(LocationTheme.L2.backgroundColor.b, Camera.main.backgroundColor.b, 1);
		trigger(collider);
		UnityHost.Step(0.05f);
		Assert.Equal(Grade.THREE, Level.getInstance().grade);
		trigger(find<EndLevelCollider>());
		run(0.5f);
		Assert.NotNull(find<RunOverAchievedChallenges>());
	}

	[Fact]
	public void ChallengeTextShowsWhatIsStillNeededInChallengeMode() {
		starChallenge(7);
		Level.getInstance().RunMode = RunMode.CHALLENGE_MODE;
		load("Pergatory");
		run(3f);
		trigger(find<Star>());
		find<UI.InGameOverlay.ChallengeText>().updateText();
		Assert.Equal("2 STARS TO GO", text("Challenge"));

		freeRun();
		Assert.Null(find<UI.InGameOverlay.ChallengeText>());
	}

	[Fact]
	public void ReachedChallengesArePaidOnceAtTheEnd() {
		Challenge challenge = starChallenge(8);
		freeRun();
		trigger(find<Star>());
		run(5f);
		Assert.Equal(0, Stats.getInstance().RupeesInWallet);
		trigger(find<Star>());
		run(5f);
		Assert.Equal(challenge.reward, Stats.getInstance().RupeesInWallet);
		Assert.Equal("CHALLENGE COMPLETE! +50 RUPEES", find<NotificationMessage>().GetComponentInChildren<UnityEngine.UI.Text>().text);
		trigger(find<EndLevelCollider>());
		run(0.5f);
		Assert.Equal((10, challenge.reward), (challenge.progress, Stats.getInstance().RupeesInWallet));
		Assert.NotNull(find<RunOverAchievedChallenges>());
		Assert.Null(find<RunOverAchievedStats>());
		UnityHost.Step(0.05f);
		Assert.Contains("Stars: 2", text("ChallengesText"));
		Assert.Null(find<RunOverRiverLocked>());

		LevelLauncher.setLevelMap(LevelMaps.getMapsFor(Grade.FOUR).getLevelMapFor(2));
		find<RunOverMenu>().clickRunAgain();
		Assert.Equal((Grade.ONE, 1), (Level.getInstance().grade, Level.LevelMap.AccessId));
	}
}
