/*
 * Label showing the total count of small, medium and massive rapids, summed as numbers before
 * conversion to text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class RapidsValue : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			value = String.Empty + (stats.getAchievement(Feature.SMALL_RAPID) + stats.getAchievement(Feature.MEDIUM_RAPID) + stats.getAchievement(Feature.MASSIVE_RAPID));
		}
	}
}
