/*
 * Label showing the count stored in stats for Feature.STAR.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class StarsValue : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			value = String.Empty + stats.getAchievement(Feature.STAR);
		}
	}
}
