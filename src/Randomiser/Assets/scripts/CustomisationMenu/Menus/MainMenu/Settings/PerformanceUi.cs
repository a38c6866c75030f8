/*
 * Binds a Toggle to Constants.PerformanceIssues: Start reads the setting, clicked writes it back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace menus.mainmenu.settings {
	public class PerformanceUi : MonoBehaviour {
		
		void Start () {
			this.GetComponent<Toggle>().isOn = Constants.PerformanceIssues;
		}

		public void clicked() {
			Constants.PerformanceIssues = this.GetComponent<Toggle>().isOn;
		}
	}
}
