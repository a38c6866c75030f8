/*
 * Restart button: clicks are ignored once the run is complete, and otherwise the game relaunches
 * through SelectLevelScreen.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResetLevelButton : MonoBehaviour {

	public void setVisible(bool visible) 
	{
		// Disables only the Button component, so clicks stop but the graphics stay on screen.
		gameObject.GetComponent<Button>().enabled = visible;
	}

	public void resetLevelButtonClicked() {
		if (RunManager.getInstance ().RunComplete) {
			return;
		}

		SelectLevelScreen.launchGameViaPergatory ();
	}
}
