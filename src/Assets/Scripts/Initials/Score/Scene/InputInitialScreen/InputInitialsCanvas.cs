/*
 * Loads the initials input canvas prefab from Resources and returns it unparented.
 */
using UnityEngine;

namespace InputInitials {
	public class InputInitialsCanvas : MonoBehaviour {
		public static GameObject instantiate() {
			GameObject prefab = (GameObject) Instantiate(Resources.Load("Prefabs/UI/Initials/InputInitialsCanvas"));
			return prefab;
		}
	}
}
