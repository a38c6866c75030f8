/*
 * Titles the run-over menu with the current map's grade as a number and its access id.
 */
using UnityEngine;
using UnityEngine.UI;

public class RunOverMenuTitle : MonoTextUi
{

		// Use this for initialization
		void Start ()
		{
				string text = "GRADE " + GradeComparator.gradeToInt (Level.LevelMap.Grade) + " ACCESS " + Level.LevelMap.AccessId;
				value = text;
		}

}
