using System.Linq;
using SVGImporter;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenusTests : GameTest {

	/// <summary>
	/// Single throws when no panel element, or more than one, carries the given kayak type.
	/// </summary>
	static KayakUiElement kayakElement(KayakType type) {
		return Object.FindObjectsOfType<KayakUiElement>().Single(k => k.kayakType == type);
	}

	/// <summary>
	/// Each half-second run lets the scene, then the kayak panel, finish appearing before the test
	/// reads them.
	/// </summary>
	static void openKayakPanel() {
		load("NewSelectLevel");
		run(0.5f);
		find<SelectLevelScreenUi>().clickSelectYakButton();
		run(0.5f);
	}

	[Fact]
	public void KayakPanelHighlightsTheKayakInUseAndSelectsAnother() {
		// All nine grade one maps at gold is what leaves the playboat open to be picked below.
		for (int i = 1; i <= 9; i++) {
			LevelMaps.l1.getLevelMapFor(i).BestScoreRating = ScoreRating.GOLD;
		}
		openKayakPanel();
		Kayak riverRunner = Kayak.getKayak(KayakType.RIVER_RUNNER);
		// The kayak in use is tinted with its own boat colour and every other kayak stays white.
		Assert.Equal(riverRunner.BoatColour, kayakElement(KayakType.RIVER_RUNNER).GetComponent<Image>().color);
		Assert.Equal(Color.white, kayakElement(KayakType.PLAYBOAT).GetComponent<Image>().color);
		Assert.Equal((riverRunner.FriendlyName, riverRunner.ToString()), (text("KayakName"), text("KayakDescription")));

		kayakElement(KayakType.PLAYBOAT).onClick();
		Assert.Equal(KayakType.PLAYBOAT, Kayak.KayakInUse.KayakType);
		Assert.Equal(Color.white, kayakElement(KayakType.RIVER_RUNNER).GetComponent<Image>().color);
		Assert.Equal(Kayak.getKayak(KayakType.PLAYBOAT).BoatColour, kayakElement(KayakType.PLAYBOAT).GetComponent<Image>().color);
		Assert.Equal("Playboat", text("KayakName"));
	}

	[Fact]
	public void AKayakStaysLockedUntilItsGradeIsAllGold() {
		for (int i = 1; i <= 9; i++) {
			LevelMaps.l1.getLevelMapFor(i).BestScoreRating = ScoreRating.GOLD;
		}
		openKayakPanel();
		KayakUiLocked creekLock = kayakElement(KayakType.CREEK_BOAT).GetComponentInChildren<KayakUiLocked>();
		// A locked kayak's label names the grade whose maps must all reach gold.
		Assert.Equal("GRADE\nTWO", creekLock.GetComponentInChildren<Text>().text);
		// The locked kayak's button is disabled so it cannot be chosen.
		Assert.False(kayakElement(KayakType.CREEK_BOAT).GetComponent<Button>().enabled);
		foreach (KayakType open in new[] { KayakType.RIVER_RUNNER, KayakType.PLAYBOAT }) {
			KayakUiLocked unlocked = kayakElement(open).GetComponentInChildren<KayakUiLocked>();
			Assert.False(unlocked.GetComponent<Image>().enabled);
			Assert.Equal("", unlocked.GetComponentInChildren<Text>().text);
			Assert.True(kayakElement(open).GetComponent<Button>().enabled);
		}
	}

	[Fact]
	public void UnlockedKayakScreenShowsTheNewKayak() {
		// Set before loading because the scene takes the new kayak from this field and makes it
		// the one in use.
		UnlockedBoatManager.kayakUnlocked = KayakType.CREEK_BOAT;
		load("UnlockedKayak");
		Assert.Equal(KayakType.CREEK_BOAT, Kayak.KayakInUse.KayakType);
		Assert.Equal("Creek Boat", text("BoatName"));
		// The boat sprite only appears after a delay; 2.1 seconds is enough for the prefab clone
		// to be built under the runtime loader.
		Assert.Null(find<SpriteRenderer>());
		run(2.1f);
		Assert.Equal("CREEK_BOAT(Clone)", find<SpriteRenderer>().gameObject.name);
		Assert.NotNull(find<SpriteRenderer>().GetComponentInParent<KayakRuntimeLoader>());
		// A positive z angle shows the camera has been tilted.
		Assert.True(Camera.main.transform.localEulerAngles.z > 0f);

		find<Menu.UnlockedBoat.GotoBoatSelectionButton>().onClick();
		run(0.5f);
		Assert.Equal("NewSelectLevel", Application.loadedLevelName);
		Assert.NotNull(find<SelectKayakPanel>());
		// The flag reads false once the select screen has opened the boat panel.
		Assert.False(SelectLevelScreen.displayBoatSelectPanelOnLoad);
	}

	[Fact]
	public void IntroMenuBringsItsPanelsOnInTurn() {
		load("NewIntroMenu");
		// No credits button yet, because grade five map nine has no rating; the button test sets
		// one first.
		Assert.Null(find<Menus.NewIntroMenu.CreditsButton>());
		Animator character = find<Menus.IntroMenu.CharacterPanel>().GetComponent<Animator>();
		Animator kayak = find<Menus.IntroMenu.KayakPanel>().GetComponent<Animator>();
		// The panels arrive about 1.1 seconds apart: the character first, then the kayak, then the
		// character's smile graphic.
		run(1.1f);
		Assert.Equal(("FlyIn", null), (character.trigger, kayak.trigger));
		run(1.1f);
		Assert.Equal("FlyIn", kayak.trigger);
		Assert.NotNull(find<Lightening>());
		Assert.Null(find<SVGImage>().vectorGraphics);
		run(1.1f);
		Assert.Equal("character_smile_svg", find<SVGImage>().vectorGraphics.name);
		Assert.Equal(10f, find<Lightening>().interval);
		run(2.5f);
		// Compared to one decimal place, because the fade may still be settling.
		Assert.Equal(Constants.BackgroundMenuColour.b, Camera.main.backgroundColor.b, 1);
		float brightest = 0f;
		// Forty 0.05 second frames sample two seconds of background colour; the lightning flash
		// must push red to at least 0.9 within them.
		for (int frame = 0; frame < 40; frame++) {
			UnityHost.Step(0.05f);
			brightest = System.Math.Max(brightest, Camera.main.backgroundColor.r);
		}
		Assert.InRange(brightest, 0.9f, 1f);
	}

	[Fact]
	public void IntroCameraFollowsTheTilt() {
		load("NewIntroMenu");
		// Tilting right must move the camera along positive x. Acceleration is put back to zero
		// before asserting so the tilt does not stay set.
		Input.acceleration = new Vector3(1f, 0f, 0f);
		run(1f);
		Input.acceleration = new Vector3();
		Assert.InRange(Camera.main.transform.position.x, 0.5f, 12f);
	}

	[Fact]
	public void MenuButtonsLoadTheirScreens() {
		// A bronze on the last map of grade five is what makes the credits button appear on the
		// intro menu.
		LevelMaps.getMapsFor(Grade.FIVE).getLevelMapFor(9).BestScoreRating = ScoreRating.BRONZE;
		load("NewIntroMenu");
		Assert.NotNull(find<Menus.NewIntroMenu.CreditsButton>());
		find<Menus.IntroMenu.NextScreenButton>().clickNext();
		UnityHost.Step(0.05f);
		Assert.Equal("MainMenu", Application.loadedLevelName);
		// Each button starts from a freshly loaded main menu, because a click leaves that scene.
		foreach ((MainMenuValue value, string scene) in new[] {
			(MainMenuValue.SETTINGS, "Settings"), (MainMenuValue.MULTIPLAYER, "Multiplayer"), (MainMenuValue.CREDITS, "Credits"),
			(MainMenuValue.TRAIN, "TrainingMenu"), (MainMenuValue.PADDLE, "NewSelectLevel") }) {
			load("MainMenu");
			Object.FindObjectsOfType<MainMenuButton>().Single(b => b.mainMenuValue == value).onClick();
			UnityHost.Step(0.05f);
			Assert.Equal(scene, Application.loadedLevelName);
		}
		load("MainMenu");
		Object.FindObjectsOfType<MainMenuButton>().Single(b => b.mainMenuValue == MainMenuValue.TUTORIAL).onClick();
		UnityHost.Step(0.05f);
		Assert.Equal("Tutorial", Application.loadedLevelName);
		// The tutorial opens under a transition cover that is gone within 1.1 seconds.
		Assert.NotNull(find<TrainingTransitionCover>());
		run(1.1f);
		Assert.Null(find<TrainingTransitionCover>());

		load("NewIntroMenu");
		find<Menus.NewIntroMenu.NewIntroMenuActionManager>().clickTraining();
		UnityHost.Step(0.05f);
		Assert.Equal("Tutorial", Application.loadedLevelName);
	}

	[Fact]
	public void SettingsShowAndSaveTheirValues() {
		Constants.Music = false;
		Constants.PerformanceIssues = true;
		load("NewSelectLevel");
		run(0.5f);
		find<SelectLevelScreenUi>().clickShowSettingsButton();
		UnityHost.Step(0.05f);
		// Sfx, vibrate and ghost start on; music and performance show the values set above.
		Assert.Equal((false, true, true, true, true), (find<menus.mainmenu.settings.MusicUi>().GetComponent<Toggle>().isOn,
			find<menus.mainmenu.settings.PerformanceUi>().GetComponent<Toggle>().isOn, find<menus.mainmenu.settings.SfxUi>().GetComponent<Toggle>().isOn,
			find<menus.mainmenu.settings.VibrateUi>().GetComponent<Toggle>().isOn, find<menus.mainmenu.settings.GhostUi>().GetComponent<Toggle>().isOn));
		// Every toggle is flipped first; each clicked() call then copies its toggle's state into
		// Constants.
		foreach (Toggle toggle in Object.FindObjectsOfType<Toggle>()) {
			toggle.isOn = !toggle.isOn;
		}
		find<menus.mainmenu.settings.MusicUi>().clicked();
		find<menus.mainmenu.settings.PerformanceUi>().clicked();
		find<menus.mainmenu.settings.SfxUi>().clicked();
		find<menus.mainmenu.settings.VibrateUi>().clicked();
		find<menus.mainmenu.settings.GhostUi>().clicked();
		Assert.Equal((true, false, false, false, false), (Constants.Music, Constants.PerformanceIssues, Constants.Sfx, Constants.Vibrate, Constants.ShowGhost));
		// Sfx is persisted as 0 for off.
		Assert.Equal(0, PlayerPrefs.GetInt("Sfx"));
	}
}
