/*
 * Label showing the count stored in stats for Feature.DOWN_GATE.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class GatesValue : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			value = String.Empty + stats.getAchievement(Feature.DOWN_GATE);
		}
	}
}
