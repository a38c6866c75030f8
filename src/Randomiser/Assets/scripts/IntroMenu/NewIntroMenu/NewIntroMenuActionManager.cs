/*
 * Button handlers that ask the ScreenLoader singleton for the paddle menu, tutorial or credits.
 */
using UnityEngine;
namespace Menus.NewIntroMenu {
	public class NewIntroMenuActionManager : MonoBehaviour {
		public void clickPaddle() {
			ScreenLoader.getInstance().loadPaddleMenu();
		}

		public void clickTraining() {
			ScreenLoader.getInstance().loadTutorial();
		}

		public void clickCredits() {
			ScreenLoader.getInstance().loadCredits();
		}
	}
}
