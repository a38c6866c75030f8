/*
 * Asks the ScreenLoader singleton to load the main menu when clicked.
 */
using UnityEngine;
namespace Menus.IntroMenu {
	public class NextScreenButton : MonoBehaviour {
		public void clickNext() {
			ScreenLoader.getInstance().loadMainMenu();
		}
	}
}
