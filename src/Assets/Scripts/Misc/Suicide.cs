/*
 * Destroys its GameObject seconds after Start; set seconds before Start runs, because the wait
 * reads it only once.
 */
using UnityEngine;
using System.Collections;

public class Suicide : MonoBehaviour {

	public float seconds;

	// Use this for initialization
	void Start () {
		StartCoroutine (suicideCoroutine ());
	}

	IEnumerator suicideCoroutine() {
		yield return new WaitForSeconds (this.seconds);
		Destroy (this.gameObject);
	}

}
