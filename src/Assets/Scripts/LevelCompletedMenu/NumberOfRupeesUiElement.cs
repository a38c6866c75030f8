/*
 * Shows the wallet's rupee count, read once at Start, in this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class NumberOfRupeesUiElement : MonoBehaviour {

	void Start () {
		int numberOfRupees = Stats.getInstance().RupeesInWallet;

		GetComponent<Text>().text = numberOfRupees.ToString();
	}

}
