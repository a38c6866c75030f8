/*
 * Binds a Toggle to Constants.ShowGhost: Start reads the setting, clicked writes it back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace menus.mainmenu.settings {
	public class GhostUi : MonoBehaviour {
		
		void Start () {
			this.GetComponent<Toggle>().isOn = Constants.ShowGhost;
		}

		public void clicked() {
			Constants.ShowGhost = this.GetComponent<Toggle>().isOn;
		}
	}
}
