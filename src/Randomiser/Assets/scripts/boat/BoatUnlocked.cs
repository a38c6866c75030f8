/*
 * Kept only when a boat was unlocked in the run and not in grade five, map 9, with ViewCredits
 * present; it then removes the next-level and run-again buttons and opens the unlocked kayak
 * screen on click.
 */
using UnityEngine;

namespace Menu.RunOver {
	public class BoatUnlocked : MonoBehaviour {

		void Start () {
			if (!Constants.boatUnlockedInRun) {
				Destroy(this.gameObject);
				return;
			}
			if (Level.getInstance().grade == Grade.FIVE && Level.LevelMap.AccessId == 9 && FindObjectOfType<ViewCredits>() != null) {
				Destroy(this.gameObject);
				return;
			}
			Destroy(FindObjectOfType<NextLevel>().gameObject);
			Destroy(FindObjectOfType<RunAgain>().gameObject);
		}

		public void onClick() {
			ScreenLoader.getInstance().loadUnlockedKayakScreen();
		}

	}
}
