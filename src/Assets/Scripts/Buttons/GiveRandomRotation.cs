/*
 * Turns the object once at start about z by step times a random whole number from 1 to 360/step
 * minus 1, so step 90 gives 90, 180 or 270 degrees, never 0.
 */
using UnityEngine;

public class GiveRandomRotation : MonoBehaviour
{
	public int step = 90;

	void Start ()
	{
		int angle = step * Random.Range (1, (360/step));

		this.transform.Rotate(new Vector3(0,0,angle));
	}
}
