using UnityEngine;

namespace InputInitials {
	/// <summary>
	/// Shows the saved initials, letter by letter, on the Characters under it.
	/// </summary>
	public class InputInitialsManager : MonoBehaviour {
		public void triggerReloadFromMemory() {
			string initials = SaveLoadManager.initials;
			foreach (Character character in GetComponentsInChildren<Character>()) {
				character.value = initials[character.location].ToString();
			}
		}
	}
}
