/*
 * Label showing the achievement points stored for stars.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class StarsPoints : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			value = String.Empty + stats.getAchievementPoints(Feature.STAR);
		}
	}
}
