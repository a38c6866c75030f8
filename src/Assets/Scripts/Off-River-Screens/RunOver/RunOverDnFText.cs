using UnityEngine;

public class RunOverDnFText : MonoTextUi {

	// Use this for initialization
	void Start () {
		// Only a run that ended with the player swimming counts as did-not-finish.
		if(Constants.isPlayerSwimming) {
			value = "DnF";
		} else {
			value = string.Empty;
		}
	}
}
