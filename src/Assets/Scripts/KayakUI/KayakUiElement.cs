using System;
using UnityEngine;
using UnityEngine.UI;

public class KayakUiElement : MonoBehaviour {

	public KayakType kayakType;
	Kayak kayak;

	bool highlighted;

	// Use this for initialization
	void Start () {
		kayak = Kayak.getKayak (kayakType);
		// Only the element for the kayak in use starts highlighted and fills the text fields.
		if (Kayak.equals (kayak, Kayak.KayakInUse)) {
			highlighted = true;
		}
		displayVisualHighlight (highlighted);

		if (highlighted) {
			populateTextFields ();
		}
	}


	public void onClick ()
	{
		highlighted = true;

		// Clearing every other element keeps at most one kayak highlighted.
		KayakUiElement[] kayakUiElements = FindObjectsOfType<KayakUiElement>();
		// for each one who isnt me.
		foreach (KayakUiElement kue in kayakUiElements) {
			 //if there is an element here (which will be the previously selected elements) and its not us.
			if (kue != null && kue != this) {
				// Give us highlight, vice verse
				kue.removeHighlight();
			}
		}

		displayVisualHighlight (true);
		Kayak.KayakInUse = Kayak.getKayak(kayakType);
		populateTextFields ();
	}

	public void removeHighlight()
	{
		this.highlighted = false;
		displayVisualHighlight (false);
	}

	public Nullable<Grade> unlocksOnGrade()
	{
		// Null means no grade requirement, and KayakUiLocked then shows the kayak unlocked.
		Nullable<Grade> toReturn = Kayak.getKayak(kayakType).UnlocksOnGrade;
		return toReturn;
	}

	private void displayVisualHighlight (bool enabled)
	{
		Image i = GetComponentInChildren<Image> ();
		
		if (enabled) {
			// The highlight tints with the kayak's colour. Unhighlighting reverts to white.
			i.color = kayak.BoatColour;
		} else {
			i.color = Color.white;
		}
	}

	private void populateTextFields ()
	{

		FindObjectOfType<KayakNameTextField> ().setText (kayak.FriendlyName);

		var description = kayak.ToString ();

		FindObjectOfType<KayakDescriptionTextField> ().setText (description);
	}
}
