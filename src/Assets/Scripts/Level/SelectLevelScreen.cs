/*
 * Drives the level select screen through static state on LevelLauncher and the Level singleton.
 * Start loads the selected grade's maps, sets up a small race with configuration 1 and opens the
 * boat or paddler panel. Handlers write the chosen grade or map back to LevelLauncher and ask
 * SelectLevelScreenUi to switch panels; static helpers load scenes by name.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SelectLevelScreen : MonoBehaviour 
{
	private bool preventUserClicking = false;
	private SelectLevelScreenUi selectLevelUi;
	public static bool TESTONLY_gradeSet = false;
	
	public static bool displayBoatSelectPanelOnLoad = false;

	private Level level {
		get { return Level.getInstance(); }
	}

	void Start() 
	{
		// Time.timeScale persists across scene loads, so this undoes any pause or slowdown left
		// behind.
		Time.timeScale = 1f;

		LevelLauncher.levelMaps = LevelMaps.getMapsFor(LevelLauncher.selectedGrade);

		level.RunMode = RunMode.RACE_SMALL;
		level.grade = LevelLauncher.selectedGrade;
		level.levelConfiguration = LevelConfiguration.getConfiguration(LevelLauncher.selectedGrade, 1);

		selectLevelUi = FindObjectOfType<SelectLevelScreenUi>();

		if(displayBoatSelectPanelOnLoad) {
			selectLevelUi.showSelectYakPanel();
			// One-shot flag: cleared so later loads show the default pane unless it is set again.
			displayBoatSelectPanelOnLoad = false;
		} else {
			selectLevelUi.showDefaultPaddlerPane();
		}
	}


	public static void overrideTestMapsForTesting(LevelMaps maps, LevelMap map) {
		LevelLauncher.levelMaps = maps;
		LevelLauncher.levelMap = map;
	}


	public void clickShortRunButton(int mapNumber) {
		// Unplayable maps are logged and ignored, leaving levelMap unchanged.
		if (!LevelLauncher.levelMaps.getLevelMapFor(mapNumber).LevelPlayable) {
			Debug.Log("Map not playable. Number: " + mapNumber);
			return;
		}

		LevelLauncher.levelMap = LevelLauncher.levelMaps.getLevelMapFor(mapNumber);
		LevelLauncher.setLevelMap(LevelLauncher.levelMap);

		showShortRunChallengePanel();
	}

	private void setSeed() {
		// The seed is the current hour, so races started within one hour get the same seed.
		int seed = System.DateTime.Now.Hour;
		RandomHelper.setSeed(seed);
	}

	public static void loadLevelSelectScreen() {
		Application.LoadLevel("NewSelectLevel");
	}

	public static void launchGameViaPergatory() {
		Application.LoadLevel("Pergatory");
	}

	public static void launchSelectChallengeScreen() {
		Application.LoadLevel("ChallengesMenu");
	}

	public static SelectLevelScreen getInstance() {
		SelectLevelScreen selectLevelScreen = (SelectLevelScreen) FindObjectOfType (typeof(SelectLevelScreen));
		return selectLevelScreen;
	}
		

	public void showLevelPanel(Grade grade) {

		//If there is a selected map, the panel does not need to be reloaded.
		if (FindObjectOfType<RunSelectPanelUiElement>() != null && LevelLauncher.selectedGrade == grade) {
			return;
		}

		selectLevel(grade);
		// Clearing the map means a map must be chosen again for the newly shown grade.
		LevelLauncher.levelMap = null;

		selectLevelUi.showLevelSelectPanel(grade);
	}

	private void selectLevel(Grade grade) {
		LevelLauncher.selectedGrade = grade;
		LevelLauncher.setLevelMaps(grade);
		level.grade = grade;
	}

	public void showLevelPanel() {
		showLevelPanel(LevelLauncher.selectedGrade);
	}

	public void selectFreeMode() {
		level.resetForFreeRunMode();
		launchSelectChallengeScreen();
	}

	public void selectSmallRace()  {
		setSeed();
		level.RunMode = RunMode.RACE_SMALL;
	}

	private void showShortRunChallengePanel() {
		selectLevelUi.showShortRaceChallengeInfoPanel();
	}
}
