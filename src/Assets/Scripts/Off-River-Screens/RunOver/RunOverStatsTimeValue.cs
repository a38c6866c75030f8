/*
 * Shows "Swam" when the player is swimming, otherwise the run duration formatted by
 * Timer.formatString.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class TimeValue : MonoTextUi
	{
		// Use this for initialization
		void Start ()
		{
			if(Constants.isPlayerSwimming) {
				value = "Swam";
			} else {
				value = String.Empty + Timer.formatString (Timer.RunDuration);
			}
		}
	}
}
