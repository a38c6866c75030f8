/*
 * Logs, then fires the Animator's FlyIn trigger.
 */
using UnityEngine;

namespace Menus.IntroMenu {
	public class KayakPanel : MonoBehaviour {
		public void flyOnPanel() {
			Debug.Log("Telling Kayak Panel to fly in");
			this.GetComponent<Animator>().SetTrigger("FlyIn");
		}
	}
}
