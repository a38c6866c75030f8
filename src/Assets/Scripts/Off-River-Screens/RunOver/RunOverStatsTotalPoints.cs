/*
 * Shows "(swam)" when the player is swimming, otherwise the final score from the Score singleton.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class TotalPoints : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			if(Constants.isPlayerSwimming) {
				value = "(swam)";
			} else {
				value = String.Empty + Score.getInstance ().getFinalScore ();
			}
		}
	}
}
