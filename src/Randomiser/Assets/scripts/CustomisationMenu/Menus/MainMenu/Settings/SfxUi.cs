/*
 * Binds a Toggle to Constants.Sfx: Start reads the setting, clicked writes it back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace menus.mainmenu.settings {
	public class SfxUi : MonoBehaviour {
		
		void Start () {
			this.GetComponent<Toggle>().isOn = Constants.Sfx;
		}

		public void clicked() {
			Constants.Sfx = this.GetComponent<Toggle>().isOn;
		}
	}
}
