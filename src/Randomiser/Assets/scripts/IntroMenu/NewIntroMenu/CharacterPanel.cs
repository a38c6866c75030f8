/*
 * Fires the Animator's FlyIn trigger when asked to fly on.
 */
using UnityEngine;

namespace Menus.IntroMenu {
	public class CharacterPanel : MonoBehaviour {
		public void flyOnPanel() {
			this.GetComponent<Animator>().SetTrigger("FlyIn");
		}
	}
}
