/*
 * Declares an empty component in the run-over menu namespace.
 */
using UnityEngine;

namespace Menu.RunOver {
	public class LevelSelect : MonoBehaviour {

	}
}
