/*
 * At start, moves the log to the scene root, schedules its destruction after
 * keepAliveSecondsDuration seconds through Suicide, and gives it a random whole-degree z rotation
 * from 0 to 169.
 */
using UnityEngine;

public class Log : MonoBehaviour {

	public int keepAliveSecondsDuration = 300;

	// Use this for initialization
	void Start () {
		this.transform.SetParent (null);
		
		this.gameObject.AddComponent<Suicide> ().GetComponent<Suicide> ().seconds = keepAliveSecondsDuration;

		this.gameObject.transform.localRotation = Quaternion.Euler (new Vector3 (0f, 0f, Random.Range (0, 170)));
	}
}
