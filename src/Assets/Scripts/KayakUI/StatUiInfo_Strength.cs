using UnityEngine;
using UnityEngine.UI;

public class StatUiInfo_Strength : StatUiInfo_Generic {

	// Use this for initialization
	void Start () {
		// Set once at Start. Later stat changes are not shown.
		setText ("Strength: "+player.Strength);
	}
}
