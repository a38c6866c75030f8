/*
 * Shows the player's stability once at Start; later changes are not redrawn.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatUiInfo_Stability : StatUiInfo_Generic {


	void Start () {

		setText ("Stability: "+player.Stability);
	}
}
