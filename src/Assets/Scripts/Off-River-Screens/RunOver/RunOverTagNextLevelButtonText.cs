/*
 * Blanks this object's Text at start when the parent RunOverMenu reports the next level locked.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class TagNextLevelButtonText : MonoBehaviour {

	void Start () {
		if(GetComponentInParent<RunOverMenu>().isNextLevelLocked()) {
			GetComponent<Text>().text = String.Empty;
		}
	}
}
