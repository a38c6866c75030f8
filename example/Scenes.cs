/*
 * Builds in code the scene objects and prefabs that the game's scripts look up, and hands them to
 * UnityHost: scenes as builder callbacks keyed by scene name, prefabs as root objects keyed by
 * Resources path. The extension helpers chain: child creates a named child, with adds and
 * configures a component, and text adds a Text plus a given script, each returning a GameObject.
 * register runs the scene registrations first, then the level-select and run prefabs.
 */
using System;
using System.Collections.Generic;
using SVGImporter;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What Unity would load from the game's scene and prefab files: the objects and scripts that the scripts
/// look up, with blank placeholders for the art.
/// </summary>
public static class YakinScenes {

	/// <summary>
	/// Creates a named object; a null parent leaves it at the root, which is how the scene builders
	/// call text with null.
	/// </summary>
	public static GameObject child(this GameObject parent, string name) {
		GameObject go = new GameObject(name);
		go.transform.SetParent(parent == null ? null : parent.transform);
		return go;
	}

	/// <summary>
	/// Adds T, runs setup on it at once, and returns the object rather than the component, so
	/// chained with calls stack components on one object; reach the component later with
	/// GetComponent, as the MainMenu buttons do.
	/// </summary>
	public static GameObject with<T>(this GameObject go, Action<T> setup = null) where T : Component, new() {
		T component = go.AddComponent<T>();
		if (setup != null) {
			setup(component);
		}
		return go;
	}

	/// <summary>
	/// Makes a child holding a Text with the given string and a T, and returns that child, not the
	/// parent.
	/// </summary>
	public static GameObject text<T>(this GameObject parent, string name, string text = "") where T : Component, new() {
		return parent.child(name).with<Text>(t => t.text = text).with<T>();
	}

	/// <summary>
	/// The root is named after the last path segment, so Prefabs/UI/LevelSelect/RunSelectPanel
	/// gives RunSelectPanel; a path with no slash keeps its whole text. The object is built before
	/// it is registered.
	/// </summary>
	static GameObject prefab(string path, Action<GameObject> build) {
		GameObject root = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
		build(root);
		UnityHost.RegisterResource(path, root);
		return root;
	}

	static void camera() {
		new GameObject("Main Camera").with<Camera>();
	}

	/// <summary>
	/// Main calls this once before loading any scene; the scene builders load prefabs registered
	/// here by path.
	/// </summary>
	public static void register() {
		registerScenes();
		registerLevelSelectPrefabs();
		registerRunPrefabs();
	}

	static void registerScenes() {
		UnityHost.RegisterScene("NewIntroMenu", () => {
			new GameObject("Main Camera").with<Camera>().with<IntroCameraController>();
			new GameObject("IntroMenuCoordinator").with<Menus.IntroMenu.IntroMenuCoordinator>();
			new GameObject("CharacterPanel").with<Menus.IntroMenu.CharacterPanel>().with<Animator>();
			new GameObject("KayakPanel").with<Menus.IntroMenu.KayakPanel>().with<Animator>();
			new GameObject("Smile").with<Menus.IntroMenu.SmileImage>().with<SVGImage>();
			text<VersionInfoText>(null, "Version");
			text<Menus.NewIntroMenu.NewIntroMenuActionManager>(null, "PaddleButton", "PADDLE");
			text<Menus.IntroMenu.NextScreenButton>(null, "NextScreenButton", "MORE");
			text<Menus.NewIntroMenu.CreditsButton>(null, "CreditsButton", "CREDITS");
		});
		UnityHost.RegisterScene("MainMenu", () => {
			camera();
			new GameObject("MainMenu").with<MainMenuManager>();
			// One button per MainMenuValue, named after the value with Button appended, labelled
			// with the value's name and given that value.
			foreach (MainMenuValue value in Enum.GetValues(typeof(MainMenuValue))) {
				text<MainMenuButton>(null, value + "Button", value.ToString()).GetComponent<MainMenuButton>().mainMenuValue = value;
			}
		});
		UnityHost.RegisterScene("NewSelectLevel", () => {
			camera();
			new GameObject("ProgressionManager").with<ProgressionManager>();
			GameObject canvas = new GameObject("LevelSelectCanvas").with<TagLevelSelectCanvas>().with<SelectLevelScreenUi>().with<SelectLevelSwipeManager>();
			GameObject menuBar = canvas.child("MenuBar").with<MenuBarGradeSelectPanelUi>();
			// Five grade buttons, Grade1 to Grade5 via gradeToInt; Grade.SIX gets none.
			foreach (Grade grade in new[] { Grade.ONE, Grade.TWO, Grade.THREE, Grade.FOUR, Grade.FIVE }) {
				menuBar.child("Grade" + GradeComparator.gradeToInt(grade))
					.with<GradeSelectUiElement>(g => g.grade = grade)
					.with<Image>(i => i.sprite = new Sprite());
			}
			new GameObject("SelectLevelScreen").with<SelectLevelScreen>();
		});
		// Shared by two scene names; both instantiate the confirm panel prefab from
		// registerLevelSelectPrefabs.
		Action confirmScene = () => {
			camera();
			UnityEngine.Object.Instantiate(Resources.Load("Prefabs/UI/LevelSelect/ShortRunStartConfirmPanel"));
		};
		UnityHost.RegisterScene("ConfirmShortRun", confirmScene);
		UnityHost.RegisterScene("ChallengesMenu", confirmScene);
		UnityHost.RegisterScene("Pergatory", registerRun);
		UnityHost.RegisterScene("UnlockedKayak", () => {
			new GameObject("Main Camera").with<Camera>().with<Menu.UnlockedBoat.RotateCamera>();
			new GameObject("BoatImage").with<Menu.UnlockedBoat.BoatImage>();
			text<Menu.UnlockedBoat.BoatName>(null, "BoatName");
			new GameObject("GotoBoatSelection").with<Menu.UnlockedBoat.GotoBoatSelectionButton>();
		});
	}

	/// <summary>
	/// Lays out the run along y at x 0: Star1 at 10, a NewLevelCollider at 15 only in free mode,
	/// Star2 at 20, EndLevel at 30, so Program.physics meets them in order of y as the paddler's y
	/// rises. The Paddler carries the CharacterController, Rigidbody2D and Collider2D that physics
	/// looks up.
	/// </summary>
	static void registerRun() {
		camera();
		new GameObject("WorldFxMgr").with<WorldVisualEffectsManager>();
		new GameObject("Paddler").with<CharacterController>().with<Rigidbody2D>().with<Collider2D>();
		GameObject buttons = new GameObject("Buttons").with<ToggleButtonTransparancy>();
		buttons.child("GoLeft").with<GoLeftButton>().with<SVGImage>().child("Frames").with<SVGFrameAnimator>();
		buttons.child("GoRight").with<GoRightButton>().with<SVGImage>().child("Frames").with<SVGFrameAnimator>();
		buttons.child("GoReverseLeft").with<GoReverseLeftButton>().with<SVGImage>().child("Frames").with<SVGFrameAnimator>();
		buttons.child("GoReverseRight").with<GoReverseRightButton>().with<SVGImage>().child("Frames").with<SVGFrameAnimator>();
		new GameObject("InputController").with<InputController>();
		GameObject overlay = new GameObject("InGameUiOverlay").with<TagInGameUiOverlay>();
		overlay.text<UI.InGameOverlay.ChallengeText>("Challenge");
		GameObject countdown = overlay.child("Countdown").with<RunCountdown>();
		for (int order = 1; order <= 3; order++) {
			// A fresh variable per pass, since a for loop shares one variable across iterations;
			// the icons get order 1, 2 and 3.
			int o = order;
			countdown.child("DontGo" + order).with<TagDontGoIcon>(t => t.order = o);
		}
		// The reset button's Button starts disabled.
		overlay.child("ResetLevel").with<ResetLevelButton>().with<Button>(b => b.enabled = false);
		new GameObject("RunManager").with<RunManager>();
		new GameObject("TrainingBuddy").with<Run1TrainingBuddy>();
		new GameObject("Star1").with<Star>().with<Collider2D>().transform.position = new Vector3(0f, 10f, 0f);
		// Read when this builder runs, so RunMode must be set before Pergatory loads;
		// Level.resetForFreeRunMode sets FREEMODE.
		if (Level.getInstance().RunMode == RunMode.FREEMODE) {
			NewLevelCollider.instantiate().transform.position = new Vector3(0f, 15f, 0f);
		}
		new GameObject("Star2").with<Star>().with<Collider2D>().transform.position = new Vector3(0f, 20f, 0f);
		new GameObject("Water").with<WaterMovement>().with<AreaEffector2D>(a => a.forceMagnitude = 10f)
			.with<WaterForceModifier>().with<ParticleSystem>().with<WaterDownstreamFlowParticles>();
		new GameObject("EndLevel").with<EndLevelCollider>().with<Collider2D>().transform.position = new Vector3(0f, 30f, 0f);
	}

	static void registerLevelSelectPrefabs() {
		prefab("Prefabs/UI/LevelSelect/RunSelectPanel", panel => {
			panel.with<TagUiPanel>().with<TagUiPanelSelectRunOnLevelSelect>().with<RunSelectPanelUiElement>();
			// Nine maps numbered 1 to 9, matching LevelMaps' access range; each has record name
			// and time texts and a Lock image that Program.show checks for lock state.
			for (int i = 1; i <= 9; i++) {
				int mapNumber = i;
				GameObject map = panel.child("Map" + i).with<LevelMapUiElement>(m => m.MapNumber = mapNumber);
				map.text<LevelSelect.ResultName>("RecordHolder" + i);
				map.text<LevelSelect.ResultRecord>("RecordTime" + i);
				map.child("Lock" + i).with<Image>().with<SelectRunLockedUiElement>();
			}
		});
		// Four star prefabs, SelectLevelStars0 to SelectLevelStars3, whose names show reads back
		// from a map's child images.
		for (int stars = 0; stars <= 3; stars++) {
			prefab("Prefabs/Menus/LevelSelect/SelectLevelStars" + stars, s => s.with<Image>());
		}
		prefab("Prefabs/UI/LevelSelect/ShortRunStartConfirmPanel", panel => {
			panel.with<ShortRunChallengeConfirmPanelUi>();
			panel.text<ShortRunChallengeConfirmTitle>("Title");
			// Three score texts, one each for BRONZE, SILVER and GOLD.
			panel.text<ShortRunChallengeConfirmInfoTextUi>("Bronze").GetComponent<ShortRunChallengeConfirmInfoTextUi>().displayForScore = ScoreRating.BRONZE;
			panel.text<ShortRunChallengeConfirmInfoTextUi>("Silver").GetComponent<ShortRunChallengeConfirmInfoTextUi>().displayForScore = ScoreRating.SILVER;
			panel.text<ShortRunChallengeConfirmInfoTextUi>("Gold").GetComponent<ShortRunChallengeConfirmInfoTextUi>().displayForScore = ScoreRating.GOLD;
			panel.child("Ghost").with<Toggle>().with<ConfirmRun.ShowGhost>();
			panel.child("Go").with<ShortRunChallengeConfirmGoUi>().child("GoLabel").with<Text>(t => t.text = "GO");
		});
		prefab("Prefabs/UI/LevelSelect/PaddlerInfoPanel", panel => {
			panel.with<TagUiPanel>().with<TagUiPanelPaddlerInfoOnLevelSelect>();
			panel.text<LevelScoreStats.Title>("RiverName");
			panel.text<LevelSecectStatsScoreTextUi>("HighScore");
			panel.text<NumberOfRupeesUiElement>("Rupees");
			panel.text<StatUiInfo_Stability>("Stability");
			panel.text<StatUiInfo_Strength>("Strength");
			panel.text<StatUiInfo_TurningAbility>("TurningAbility");
			panel.text<StatUiInfo_RollingSpeed>("RollingSpeed");
		});
		prefab("Prefabs/UI/LevelSelect/SettingsPanel", panel => {
			panel.with<TagUiPanel>();
			panel.child("Ghost").with<Toggle>().with<menus.mainmenu.settings.GhostUi>();
			panel.child("Music").with<Toggle>().with<menus.mainmenu.settings.MusicUi>();
			panel.child("Performance").with<Toggle>().with<menus.mainmenu.settings.PerformanceUi>();
			panel.child("Sfx").with<Toggle>().with<menus.mainmenu.settings.SfxUi>();
			panel.child("Vibrate").with<Toggle>().with<menus.mainmenu.settings.VibrateUi>();
		});
		prefab("Prefabs/UI/LevelSelect/SelectYakPanel", panel => {
			panel.with<TagUiPanel>().with<SelectKayakPanel>();
			panel.text<KayakNameTextField>("KayakName");
			panel.text<KayakDescriptionTextField>("KayakDescription");
			// One entry per kayak in AllKayaks, such as Kayak_PLAYBOAT; chained child calls nest,
			// so LockText sits under Lock under the entry.
			foreach (Kayak kayak in Kayak.AllKayaks) {
				panel.child("Kayak_" + kayak.KayakType)
					.with<Image>().with<Button>().with<KayakUiElement>(k => k.kayakType = kayak.KayakType)
					.child("Lock").with<Image>().with<KayakUiLocked>()
					.child("LockText").with<Text>();
			}
		});
		UnityHost.RegisterResource("img/IntroMenu/character_smile_svg", new SVGAsset { name = "character_smile_svg" });
		// One prefab per KayakType at Prefabs/Kayaks/ plus the type name, the path
		// KayakRuntimeLoader loads for KayakInUse.
		foreach (KayakType type in Enum.GetValues(typeof(KayakType))) {
			prefab("Prefabs/Kayaks/" + type, k => k.with<SpriteRenderer>());
		}
		prefab("Prefabs/UI/TrainingTransitionCover", cover => cover.with<TrainingTransitionCover>().with<Image>());
	}

	static void registerRunPrefabs() {
		prefab("Prefabs/Menus/RunOverMenu", menu => {
			menu.with<RunOverMenu>();
			menu.text<RunOverMenuTitle>("Title");
			menu.text<RunOverDnFText>("DnF");
			menu.child("LevelSelect").with<Menu.RunOver.LevelSelect>();
			menu.child("RunAgain").with<Menu.RunOver.RunAgain>();
			GameObject nextLevel = menu.child("NextLevel").with<Menu.RunOver.NextLevel>().with<RunOverNextLevelButton>();
			// ImageChanger gets two sprites, Locked at index 0 and Unlocked at index 1.
			nextLevel.child("RiverLock").with<Image>()
				.with<ImageChanger>(i => i.images = new List<Sprite> { new Sprite { name = "Locked" }, new Sprite { name = "Unlocked" } })
				.with<RunOverRiverLocked>();
			nextLevel.text<TagNextLevelButtonText>("NextLevelText", "NEXT LEVEL");
			menu.child("ViewCredits").with<Menu.RunOver.ViewCredits>();
			menu.child("BoatUnlocked").with<Menu.RunOver.BoatUnlocked>();
			menu.text<Menu.RunOver.InsufficientPointsForNextLevelLabel>("LockedLabel");
			menu.child("SpeedUp").with<Menu.RunOver.SpeedUpRunOverStats>();
			// The level bar, historic bar and skill label sit under PlayerLevel.
			GameObject playerLevel = menu.child("PlayerLevel").with<Menu.RunOver.PlayerLevelController>();
			playerLevel.child("LevelBar").with<Slider>().with<Menu.RunOver.PlayerLevelSlider>();
			playerLevel.child("HistoricBar").with<Slider>().with<Menu.RunOver.PlayerLevelHistoricSlider>();
			playerLevel.text<Menu.RunOver.PlayerLevelLabel>("SkillLevel");
			menu.text<InputInitials.RecordTimeLabel>("NewRecord", "NEW RECORD!");
			GameObject record = menu.child("Record").with<ViewInitials.ViewRecordManager>();
			record.text<ViewRecordHolderValue>("RecordHolder");
			record.text<ViewRecordTimeValue>("RecordTimeValue");
			record.child("EditInitials").with<InputInitials.EditInitialsButton>();
		});
		prefab("Prefabs/Menus/RunOverAchievedStatsPanel", panel => {
			panel.with<RunOverAchievedStats>();
			panel.text<Menu.RunOver.StarsValue>("StarsValue");
			panel.text<Menu.RunOver.StarsPoints>("StarsPoints");
			panel.text<Menu.RunOver.GatesValue>("GatesValue");
			panel.text<Menu.RunOver.GatesPoints>("GatesPoints");
			panel.text<Menu.RunOver.RapidsValue>("RapidsValue");
			panel.text<Menu.RunOver.RapidsPoints>("RapidsPoints");
			panel.text<Menu.RunOver.TimeValue>("TimeValue");
			panel.text<Menu.RunOver.TimePoints>("TimePoints");
			panel.text<Menu.RunOver.TotalPoints>("TotalPoints");
			// Rating stars numbered 1 to 3.
			for (int i = 1; i <= 3; i++) {
				int number = i;
				panel.child("RatingStar" + i).with<Image>().with<TagRunOverAchievedStatsStar>(s => s.number = number);
			}
		});
		prefab("Prefabs/Menus/RunOverAchievedChallengesPanel", panel => {
			panel.with<RunOverAchievedChallenges>();
			panel.text<RunOverAchievedChallengesText>("ChallengesText");
		});
		// Two message prefabs, InGameMessage_Low and InGameMessage_Mid.
		foreach (string position in new[] { "Low", "Mid" }) {
			prefab("Prefabs/UI/InGameMessages/InGameMessage_" + position, message => message.with<InGameMessage>().child("MessageText").with<Text>());
		}
		// Three notification prefabs whose index 0, 1 or 2 matches the number in their path.
		for (int i = 0; i < 3; i++) {
			int index = i;
			prefab("Prefabs/UI/NotificationCanvas/NotificationCanvas" + i, n => n.with<NotificationMessage>(m => m.index = index).child("NotificationText").with<Text>());
		}
		prefab("Prefabs/Water/EndLevelCollider", c => c.with<EndLevelCollider>().with<Collider2D>());
		prefab("Prefabs/Water/NewLevelCollider", c => c.with<NewLevelCollider>().with<Collider2D>());
		prefab("Prefabs/UI/Initials/InputInitialsCanvas", canvas => {
			canvas.with<InputInitials.InputInitialsCanvas>();
			GameObject manager = canvas.child("Initials").with<InputInitials.InputInitialsManager>();
			// Three letters at locations 0 to 2; InputInitialsManager reads the saved initials at
			// each location, so those initials need at least three characters.
			for (int i = 0; i < 3; i++) {
				int location = i;
				manager.text<InputInitials.Character>("Letter" + i).GetComponent<InputInitials.Character>().location = location;
			}
			canvas.child("Ok").with<InputInitials.InputOk>();
		});
	}
}
