/*
 * Edit button that opens a new initials input canvas when clicked.
 */
using UnityEngine;

namespace InputInitials {
	public class EditInitialsButton : MonoBehaviour {
		public void clickEdit() {
			InputInitialsCanvas.instantiate();
		}
	}
}
