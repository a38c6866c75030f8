using UnityEngine;
using UnityEngine.UI;

public class StatUiInfo_TurningAbility : StatUiInfo_Generic {

	// Use this for initialization
	void Start () {
		// Set once at Start. Later stat changes are not shown.
		setText ("Turning ability: "+player.TurningAbility);
	}
}
