/*
 * Click handler that asks the screen loader for the boat selection view.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Menu.UnlockedBoat {
	public class GotoBoatSelectionButton : MonoBehaviour
	{

		public void onClick() {
			ScreenLoader.getInstance().loadPaddleMenuToSelectBoatView();
		}
	}
}
