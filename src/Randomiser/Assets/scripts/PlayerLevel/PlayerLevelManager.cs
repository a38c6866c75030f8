/*
 * After 1 s, adds the run's final score to the player level and passes the same points to the
 * slider to animate; the slider's completion is forwarded to RunOverMenu.
 */
using UnityEngine;
using System.Collections;

namespace Menu.RunOver {
	public class PlayerLevelController : MonoBehaviour {
		void Start () {
			StartCoroutine(levelUpCoroutine());
		}

		private IEnumerator levelUpCoroutine() {
			yield return new WaitForSeconds(1f);

			int points = Score.getInstance().getFinalScore();
			PlayerLevel.addPoints(points);
			FindObjectOfType<PlayerLevelSlider>().notifyOfPointsAwarded(points);
		}

		public void notifyLevelSliderAnimationComplete() {
			FindObjectOfType<RunOverMenu>().notifyLevelSliderAnimationComplete();
		}
	}
}
