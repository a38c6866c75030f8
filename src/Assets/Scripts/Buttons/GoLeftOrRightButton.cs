/*
 * Shared rule for the left and right forward buttons: on each change it counts the selected
 * buttons of this type and its subclasses, and tells every one to show the go-straight frame only
 * when exactly two are held.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;

public class GoLeftOrRightButton: GoDirButton {
	private static System.Func<GoLeftOrRightButton, bool> eq = (GoLeftOrRightButton g) => g.Selected;
	public override void updateUiImgDirectionCheck()
	{
		GoLeftOrRightButton[] goDirButtons = FindObjectsOfType<GoLeftOrRightButton> ();

		int buttonsSelected = goDirButtons.Count (eq);

		bool canGoStraight = (2 == buttonsSelected) ? true : false;

		// This will display the images accodring to the player state LIVE.
		foreach (GoLeftOrRightButton goDirButton in goDirButtons) {
			goDirButton.updateUiToShowPlayerCanGoStraight (canGoStraight);
		}
	}
}
