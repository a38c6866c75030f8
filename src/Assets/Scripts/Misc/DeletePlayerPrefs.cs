/*
 * Erases every PlayerPrefs key each time an object carrying this component starts.
 */
using UnityEngine;

public class DeletePlayerPrefs : MonoBehaviour {

	void Start () {
		PlayerPrefs.DeleteAll();
	}
}
