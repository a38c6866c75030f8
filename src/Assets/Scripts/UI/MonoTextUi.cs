using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A script that shows one value in the Text beside it.
/// </summary>
public class MonoTextUi : MonoBehaviour {

	public string value {
		get { return GetComponent<Text>().text; }
		set { GetComponent<Text>().text = value; }
	}

	protected Stats stats {
		get { return Stats.getInstance(); }
	}
}
