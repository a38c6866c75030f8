/*
 * The parentheses add the small, medium and massive rapid points as numbers first; without them
 * each total would be appended as separate digits.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class RapidsPoints : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			value = String.Empty + (stats.getAchievementPoints(Feature.SMALL_RAPID) + stats.getAchievementPoints(Feature.MEDIUM_RAPID) + stats.getAchievementPoints(Feature.MASSIVE_RAPID));
		}
	}
}
