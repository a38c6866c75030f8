/*
 * Initials character component holding a location index; Start does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace InputInitials {
	public class Character : MonoTextUi {
		public int location;
		void Start() {
		}
	}
}
