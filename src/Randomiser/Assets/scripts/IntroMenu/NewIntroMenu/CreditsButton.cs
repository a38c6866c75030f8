/*
 * Removes the credits button at start when credits are unavailable.
 */
using UnityEngine;
namespace Menus.NewIntroMenu {
	public class CreditsButton : MonoBehaviour {
		void Start () {
			if (!CreditsManager.CreditsAvailable) {
				GameObject.Destroy(this.gameObject);
			}
		}
	}
}
