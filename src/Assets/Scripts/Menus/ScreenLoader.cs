/*
 * Singleton whose methods each load one screen. Most call Application.LoadLevel with a scene name;
 * loadPaddleMenu goes through SelectLevelScreen.loadLevelSelectScreen instead, and
 * loadPaddleMenuToSelectBoatView sets SelectLevelScreen.displayBoatSelectPanelOnLoad to true
 * before that call, so the flag is in place before the load starts.
 */
using UnityEngine;

public class ScreenLoader {
	private static ScreenLoader instance;

	private ScreenLoader() {
	}

	public static ScreenLoader getInstance() {
		if (instance == null) {
			instance = new ScreenLoader();
		}
		return instance;
	}

	public void loadNewIntroMenu() {
		Application.LoadLevel("NewIntroMenu");
	}

	public void loadMainMenu() {
		Application.LoadLevel("MainMenu");
	}

	public void loadPaddleMenu() {
		SelectLevelScreen.loadLevelSelectScreen();
	}

	public void loadPaddleMenuToSelectBoatView() {
		SelectLevelScreen.displayBoatSelectPanelOnLoad = true;
		loadPaddleMenu();
	}

	public void loadCredits() {
		Application.LoadLevel("Credits");
	}

	public void loadUnlockedKayakScreen() {
		Application.LoadLevel("UnlockedKayak");
	}

	public void loadTutorial() {
		Application.LoadLevel("Tutorial");
	}

	public void loadTrainingMenu() {
		Application.LoadLevel("TrainingMenu");
	}

	public void loadSettings() {
		Application.LoadLevel("Settings");
	}

	public void loadMultiplayer() {
		Application.LoadLevel("Multiplayer");
	}
}
