/*
 * Label showing time points from the static calculate, which returns 0 while the player is
 * swimming.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class TimePoints : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			value = String.Empty + calculate();
		}

		public static int calculate() {
			if(Constants.isPlayerSwimming) { return 0; }
			int points = Mathf.CeilToInt (Timer.RunDuration);
			// Points are 25 minus whole seconds, times the multiplier, halved if positive or a
			// fifth if not, then times 50; 20.3 s with multiplier 1 gives 21, 4, 2, 100.
			points = points-25;
				points *= -1;
				points *= Level.getInstance().getScoreMultiplier();
				if(points > 0) {
					points = Mathf.RoundToInt(points*0.5f);
				} else {
					points = Mathf.RoundToInt(points*0.2f);
				}
			points *= 50;
			return points;
		}
	}
}
