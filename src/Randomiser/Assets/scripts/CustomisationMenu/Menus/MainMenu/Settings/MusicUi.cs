/*
 * Binds a Toggle to Constants.Music: Start reads the setting, clicked writes it back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace menus.mainmenu.settings {
	public class MusicUi : MonoBehaviour {
		
		void Start () {
			this.GetComponent<Toggle>().isOn = Constants.Music;
		}

		public void clicked() {
			Constants.Music = this.GetComponent<Toggle>().isOn;
		}
	}
}
