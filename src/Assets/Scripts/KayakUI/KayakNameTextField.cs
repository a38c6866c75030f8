/*
 * Writes a string into the Text on this object; KayakUiElement uses it for the kayak's name.
 */
using UnityEngine;
using UnityEngine.UI;

public class KayakNameTextField : MonoBehaviour {

	public void setText(string message)
	{
		Text t = GetComponent<Text> ();
		t.text = message;
	}

}
