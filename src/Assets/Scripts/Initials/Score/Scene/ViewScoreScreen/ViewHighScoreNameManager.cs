/*
 * Shows the name from the level's getBestTimeAchievedBy at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class ViewRecordHolderValue : MonoTextUi {
	void Start () {
		value = Level.getInstance().getBestTimeAchievedBy();
	}
}
