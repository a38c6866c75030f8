using UnityEngine;

namespace Menu.UnlockedBoat {
public class RotateCamera : MonoBehaviour
{
	Transform transform;

		// Use this for initialization
		void Start ()
		{
		transform = GetComponent<Camera>().transform;
		}
		
		// Update is called once per frame
		void Update ()
		{
		// Spins about the view axis at 2.9 degrees per second, whatever the frame rate.
		transform.Rotate(new Vector3(0, 0, 2.9f*Time.deltaTime));
		}
}
}
