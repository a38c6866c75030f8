using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelSelectTests : GameTest {

	static bool locked(int mapNumber) {
		return Object.FindObjectsOfType<LevelMapUiElement>().Single(m => m.MapNumber == mapNumber).GetComponentInChildren<SelectRunLockedUiElement>().GetComponent<Image>().enabled;
	}

	static void openLevelSelect() {
		load("NewSelectLevel");
		run(0.5f);
	}

	[Fact]
	public void LevelSelectShowsTheGradesMaps() {
		LevelMap first = LevelMaps.l1.getLevelMapFor(1);
		first.BestTime = 12.34f;
		first.BestTimeHolder = "JOE";
		first.BestScoreRating = ScoreRating.SILVER;
		openLevelSelect();
		Assert.Equal(9, Object.FindObjectsOfType<LevelMapUiElement>().Length);
		Assert.Equal(("JOE", "0:12.34"), (text("RecordHolder1"), text("RecordTime1")));
		Assert.False(locked(1));
		Assert.True(locked(2));
		Assert.Equal("SelectLevelStars2(Clone)", Object.FindObjectsOfType<LevelMapUiElement>().Single(m => m.MapNumber == 1).GetComponentsInChildren<Image>().Last().gameObject.name);
		Assert.Equal(new[] { Grade.ONE }, Object.FindObjectsOfType<GradeSelectUiElement>().Where(g => g.GetComponent<Image>().sprite != null).Select(g => g.grade));
	}

	[Fact]
	public void GradesChangeByButtonAndBySwipe() {
		openLevelSelect();
		find<SelectLevelScreenUi>().selectNextGrade();
		run(0.5f);
		Assert.Equal(Grade.TWO, LevelLauncher.selectedGrade);
		Assert.Single(Object.FindObjectsOfType<RunSelectPanelUiElement>());
		Assert.True(locked(1));

		SelectLevelSwipeManager swipe = find<SelectLevelSwipeManager>();
		Input.touches[0].deltaPosition = new Vector2(40f, 0f);
		swipe.mouseDown();
		swipe.drag();
		Assert.Equal(40f / 75f, find<TagUiPanel>().GetComponent<RectTransform>().anchorMin.x, 3);
		run(0.5f);
		Assert.Equal(Grade.ONE, LevelLauncher.selectedGrade);
		find<SelectLevelScreenUi>().selectPreviousGrade();
		run(0.5f);
		Assert.Equal(Grade.ONE, LevelLauncher.selectedGrade);
	}

	[Fact]
	public void OnlyAPlayableMapOpensTheConfirmPanel() {
		openLevelSelect();
		find<RunSelectPanelUiElement>().clickRun(2);
		UnityHost.Step(0.05f);
		Assert.Null(find<ShortRunChallengeConfirmPanelUi>());
		find<RunSelectPanelUiElement>().clickRun(1);
		UnityHost.Step(0.05f);
		Assert.NotNull(find<ShortRunChallengeConfirmPanelUi>());
		Assert.All(Object.FindObjectsOfType<GradeSelectUiElement>(), g => Assert.Null(g.GetComponent<Image>().sprite));
	}

	[Fact]
	public void SidePanelsAndHomeButton() {
		SaveLoadManager.highScore = 1234;
		openLevelSelect();
		find<SelectLevelScreenUi>().clickViewPlayerStatsButton();
		UnityHost.Step(0.05f);
		Assert.NotNull(find<TagUiPanelPaddlerInfoOnLevelSelect>());
		Assert.Equal(("GRADE 1 RIVER", "Highest Score: 1234", "0"), (text("RiverName"), text("HighScore"), text("Rupees")));
		Assert.Equal(("Stability: 1", "Strength: 1", "Turning ability: 1", "Rolling Speed: 1"), (text("Stability"), text("Strength"), text("TurningAbility"), text("RollingSpeed")));
		run(0.5f);
		find<SelectLevelScreenUi>().clickShowSettingsButton();
		run(0.5f);
		Assert.NotNull(find<menus.mainmenu.settings.MusicUi>());
		Assert.Null(find<TagUiPanelPaddlerInfoOnLevelSelect>());
		find<SelectLevelScreenUi>().clickSelectYakButton();
		run(0.5f);
		Assert.NotNull(find<SelectKayakPanel>());
		find<SelectLevelScreenUi>().clickHomeButton();
		UnityHost.Step(0.05f);
		Assert.Equal("NewIntroMenu", Application.loadedLevelName);
	}

	[Fact]
	public void ConfirmPanelShowsTheMapAndLaunchesTheRun() {
		openLevelSelect();
		find<RunSelectPanelUiElement>().clickRun(1);
		run(0.5f);
		Assert.Equal(("GRADE 1 RIVER 1", "200", "400", "600"), (text("Title"), text("Bronze"), text("Silver"), text("Gold")));
		Assert.Null(find<ConfirmRun.ShowGhost>());
		find<ShortRunChallengeConfirmGoUi>().onClick();
		Assert.Equal("LOADING...", text("GoLabel"));
		find<ShortRunChallengeConfirmPanelUi>().clickLaunch();
		UnityHost.Step(0.05f);
		Assert.Equal("Pergatory", Application.loadedLevelName);
	}

	[Fact]
	public void ConfirmPanelOffersTheGhostAndGoesBack() {
		LevelMaps.l1.getLevelMapFor(1).BestTime = 20f;
		openLevelSelect();
		find<RunSelectPanelUiElement>().clickRun(1);
		run(0.5f);
		ConfirmRun.ShowGhost ghost = find<ConfirmRun.ShowGhost>();
		Assert.True(ghost.GetComponent<Toggle>().isOn);
		ghost.GetComponent<Toggle>().isOn = false;
		ghost.clickedOn();
		Assert.False(Constants.ShowGhost);
		find<ShortRunChallengeConfirmPanelUi>().clickGoBack();
		run(0.5f);
		Assert.Null(find<ShortRunChallengeConfirmPanelUi>());
		Assert.NotNull(find<RunSelectPanelUiElement>());
		Assert.Equal("NewSelectLevel", Application.loadedLevelName);

		LevelLauncher.setLevelMap(LevelMaps.l1.getLevelMapFor(1));
		LevelLauncher.launchRunViaConfirmScreen();
		UnityHost.Step(0.05f);
		find<ShortRunChallengeConfirmPanelUi>().clickGoBack();
		UnityHost.Step(0.05f);
		Assert.Equal("NewSelectLevel", Application.loadedLevelName);
	}
}
