/*
 * Binds a Toggle to Constants.Vibrate: Start reads the setting, clicked writes it back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace menus.mainmenu.settings {
	public class VibrateUi : MonoBehaviour {
		
		void Start () {
			this.GetComponent<Toggle>().isOn = Constants.Vibrate;
		}

		public void clicked() {
			Constants.Vibrate = this.GetComponent<Toggle>().isOn;
		}
	}
}
