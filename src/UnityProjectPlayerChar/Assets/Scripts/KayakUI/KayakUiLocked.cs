using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The lock text will show the Grade (if any) that you have to reach to unlock the kayak.
/// </summary>
public class KayakUiLocked: MonoBehaviour
{
	Nullable<Grade> unlocksOnGrade;

	void Start ()
	{
		// Needs a KayakUiElement on a parent.
		unlocksOnGrade = GetComponentInParent<KayakUiElement> ().unlocksOnGrade ();

		//  Always display lock. If null, remove lock.
		if (!unlocksOnGrade.HasValue) {
			setupUnlocked ();
			return;
		}

		// Unlocked only when every star on the required grade is achieved.
		if (LevelMaps.isAllStarsAchievedOnGrade(unlocksOnGrade.Value)) {
			setupUnlocked ();
		} else {
			setupLocked ();
		}
	}

	private void setupLocked ()
	{
		// Disables the parent Button, so a locked kayak cannot be selected.
		this.GetComponentInParent<Button>().enabled = false;

		GetComponentInChildren<Text> ().text = "GRADE\n" + unlocksOnGrade.Value.ToString();
	}

	private void setupUnlocked ()
	{
		//LOCK IMAGE
		GetComponent<Image>().enabled = false;

		//Text
		GetComponentInChildren<Text> ().text = string.Empty;
	}
}
