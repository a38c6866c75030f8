/*
 * Ok handler: every InputInitialsManager reloads from memory, then the initials canvas is
 * destroyed.
 */
using UnityEngine;

namespace InputInitials {
	public class InputOk : MonoBehaviour {
		void Start () {
		}

		public void clickOk() {
			InputInitialsManager[] managers = FindObjectsOfType<InputInitialsManager>();
			foreach(InputInitialsManager manager in managers) {
				manager.triggerReloadFromMemory();
			}
			Destroy(FindObjectOfType<InputInitialsCanvas>().gameObject);
		}
	}
}
