/*
 * Initials underscore component holding a location index; Start does nothing.
 */
using UnityEngine;

namespace InputInitials {
	public class Underscore : MonoTextUi {
		public int location;
		void Start() {
		}
	}
}
