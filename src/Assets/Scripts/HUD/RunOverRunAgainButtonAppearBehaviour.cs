/*
 * Empty marker whose GameObject BoatUnlocked finds and destroys.
 */
using UnityEngine;

namespace Menu.RunOver {
	public class RunAgain : MonoBehaviour {
	}
}
