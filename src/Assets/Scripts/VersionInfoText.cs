/*
 * Sets the inherited text value to a fixed build label at start.
 */
using UnityEngine;
using UnityEngine.UI;

public class VersionInfoText : MonoTextUi
{
	void Start ()
	{
		value = "Build 3.10";
	}
}
