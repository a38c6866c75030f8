/*
 * Sways the intro camera around its start position by device tilt, easing toward the tilted target
 * each frame.
 */
using UnityEngine;

public class IntroCameraController : MonoBehaviour {
	private Vector3 startingCameraLocation;
	void Start () {
		this.startingCameraLocation = Camera.main.transform.position;
	}

	void Update () {
		Vector3 newCameraPosition = this.startingCameraLocation;
		newCameraPosition = new Vector3(newCameraPosition.x += Input.acceleration.x * 12f, newCameraPosition.y += Input.acceleration.y * 1f, this.startingCameraLocation.z); 
		// At 60 fps the factor is 0.96/60, about 0.016, so roughly 1.6% of the gap closes per
		// frame.
		newCameraPosition = Vector3.Lerp(Camera.main.transform.position, newCameraPosition, 0.96f * Time.deltaTime);

		Camera.main.transform.position = newCameraPosition;
	}
}
