/*
 * Same pairing rule for the reverse buttons: the go-straight frame shows only when exactly two
 * reverse buttons are held, counted apart from the forward pair.
 */
using UnityEngine;
using System.Linq;


public class GoReverseLeftOrRightButton: GoDirButton {
	private static System.Func<GoReverseLeftOrRightButton, bool> eq = (GoReverseLeftOrRightButton g) => g.Selected;
	public override void updateUiImgDirectionCheck()
	{
		GoReverseLeftOrRightButton[] goDirButtons = FindObjectsOfType<GoReverseLeftOrRightButton> ();

		int buttonsSelected = goDirButtons.Count (eq);

		bool canGoStraight = (2 == buttonsSelected) ? true : false;

		// This will display the images accodring to the player state LIVE.
		foreach (GoReverseLeftOrRightButton goDirButton in goDirButtons) {
			goDirButton.updateUiToShowPlayerCanGoStraight (canGoStraight);
		}
	}
}
