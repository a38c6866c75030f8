/*
 * Base for the stat labels: player calls PlayerStats.getInstance on each read, and setText writes
 * to the Text on this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class StatUiInfo_Generic : MonoBehaviour {

	protected PlayerStats player {
		get {
			return PlayerStats.getInstance ();
		}
	}

	protected void setText(string text) 
	{
		GetComponent<Text> ().text = text;
	}

}
