/*
 * Routes a main menu click by its inspector-set MainMenuValue to the matching handler; a value
 * without a case does nothing.
 */
using UnityEngine;
using System.Collections;

public partial class MainMenuButton : MonoBehaviour {
	public MainMenuValue mainMenuValue;

	public void onClick() {
		switch(this.mainMenuValue) {
		case MainMenuValue.CREDITS:
			clickCredits();
			return;
		case MainMenuValue.MULTIPLAYER:
			clickMultiplayer();
			return;
		case MainMenuValue.PADDLE:
			clickPaddle();
			return;
		case MainMenuValue.SETTINGS:
			clickSettings();
			return;
		case MainMenuValue.TRAIN:
			clickTraining();
			return;
		case MainMenuValue.TUTORIAL:
			clickTutorial();
			return;
	default:
			return;
	}
}

	private void clickTutorial() {
		// The transition cover is created before the tutorial load is requested.
		TrainingTransitionCover.instantiate();
		ScreenLoader.getInstance().loadTutorial();
	}

	private void clickPaddle() {
		ScreenLoader.getInstance().loadPaddleMenu();
	}

	private void clickTraining() {
		ScreenLoader.getInstance().loadTrainingMenu();
	}

	/// <summary>
	/// Waits t seconds, then invokes a; it only runs when started with StartCoroutine.
	/// </summary>
	private IEnumerator callActionAfterDurationCoroutine(System.Action a, float t) {
		yield return new WaitForSeconds(t);
		a();
	}

}
