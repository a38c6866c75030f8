/*
 * Empty marker; ViewCredits and BoatUnlocked find it to destroy its GameObject.
 */
using UnityEngine;

namespace Menu.RunOver {
	public class NextLevel : MonoBehaviour {
		void Start () {
		}
	}
}
