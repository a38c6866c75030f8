/*
 * At start, logs a line and plays the default clip of the Animation on this object.
 */
using UnityEngine;

public class PlayAnimationScript : MonoBehaviour
{
	
	void Start ()
	{
		Debug.Log ("Hopefully playing animation...");
		Animation a = this.GetComponent<Animation> ();
		a.Play ();
	}
}
