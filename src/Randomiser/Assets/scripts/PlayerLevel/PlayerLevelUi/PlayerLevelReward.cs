/*
 * Run-over component whose Start does nothing.
 */
using UnityEngine;

namespace Menu.RunOver {
	public class PlayerLevelReward : MonoBehaviour {
		void Start () {
		}
	}
}
