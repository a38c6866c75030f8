/*
 * Label showing the achievement points stored for Feature.DOWN_GATE in the inherited stats.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class GatesPoints : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			value = String.Empty + stats.getAchievementPoints(Feature.DOWN_GATE);
		}
	}
}
