/*
 * Cycles the on-screen controls through three opacity levels and keeps the choice in
 * SaveLoadManager. Start loads the saved name and applies it. Each click moves OFF to LIGHT to
 * DARK and back to OFF, sets the alpha on each SVGImage child, then saves the enum name.
 */
using UnityEngine;
using UnityEngine.UI;
using SVGImporter;

public enum Transparancy {
	OFF,
	LIGHT,
	DARK
}

public class ToggleButtonTransparancy : MonoBehaviour
{
	private Transparancy transparancy;

	// Use this for initialization
	void Start()
	{
		transparancy = loadTransparancy();

		setTransparancy(transparancy);
	}

	/// <summary>
	/// Gets called when the (invisible) button is clicked.
	/// </summary>
	public void clicked()
	{
		transparancy = getNextTransparancyState(transparancy);
		
		setTransparancy(transparancy);

		saveTransparancy();
	}

	private void saveTransparancy()
	{
		SaveLoadManager.buttonTransparancy = transparancy.ToString ();
	}

	private Transparancy loadTransparancy()
	{
		string transparancy = SaveLoadManager.buttonTransparancy;
		
		// Matches the names written by saveTransparancy; a null or unknown string falls back to
		// DARK.
		switch (transparancy)
		{
		case "OFF":
			return Transparancy.OFF;
		case "LIGHT":
			return Transparancy.LIGHT;
		case "DARK":
			return Transparancy.DARK;
		default:
			return Transparancy.DARK;
		}
	}

	private Transparancy getNextTransparancyState(Transparancy forTransparancy) 
	{
		switch(forTransparancy) 
		{
		case Transparancy.OFF:
			return Transparancy.LIGHT;
		case Transparancy.LIGHT:
			return Transparancy.DARK;
		case Transparancy.DARK:
			return Transparancy.OFF;
		default:
			return Transparancy.DARK;
		}
	}

	private void setTransparancy(Transparancy setTo) 
	{
		
		int transparancyValue = getTransparancyFor(setTo);
		
		foreach (SVGImage img in gameObject.GetComponentsInChildren<SVGImage>())
		{
			// Values are out of 255, so LIGHT's 30 gives an alpha of about 0.118 and DARK's 90
			// about 0.353.
			float new_a = transparancyValue / (float) 255;
			img.color = new Color(img.color.r, img.color.g, img.color.b, new_a);	
		}
	}

	private int getTransparancyFor(Transparancy forTransparancy)
	{
		switch(forTransparancy)
		{
		case Transparancy.OFF:
			return 10;
		case Transparancy.LIGHT:
			return 30;
		case Transparancy.DARK:
			return 90;
		default:
			return 60;
		}
	}
}
