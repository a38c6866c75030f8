using UnityEngine;
using System.Collections;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class PlayerLevelSlider : MonoBehaviour {

		public int awardSpeedModifier = 1;

		private Slider slider;
		private PlayerLevelHistoricSlider historicSlider;

		private int startingPoints;
		private int playerLevel;
		private int remainingPointsToAward;
		
		void Start () {
			int totalPointsForLevel = PlayerLevel.getPointsRequiredOnPlayerLevel();
			int startingMark = PlayerLevel.PlayerLevelPoints;
			this.startingPoints = PlayerLevel.PlayerLevelPoints;
			this.playerLevel = PlayerLevel.PlayerOnLevel;
			this.remainingPointsToAward = 0;
			// Reset in Start, so any inspector value of awardSpeedModifier is replaced by 1.
			this.awardSpeedModifier = 1;

			this.slider = GetComponent<Slider>();
			this.slider.maxValue = totalPointsForLevel;
			this.slider.value = startingMark;

			this.historicSlider = FindObjectOfType<PlayerLevelHistoricSlider>();
			this.historicSlider.setupSliderValues(totalPointsForLevel, startingMark);
		}

		public void notifyOfPointsAwarded(int pointsAwarded) {
			// Overwrites pending points rather than adding to them.
			this.remainingPointsToAward = pointsAwarded;
			this.StartCoroutine(this.awardPointsAnimationCoroutine());
		}

		private IEnumerator awardPointsAnimationCoroutine() {
			while(true) {

				// Speed = The total points required for the level, or the remaining points, which ever is most. (Some speed modifier)
				// Move at target speed but never move past end of bar.
				int speed = Mathf.Max(PlayerLevel.getPointsRequiredOnPlayerLevel(), this.remainingPointsToAward) * this.awardSpeedModifier;
				// CeilToInt keeps the step at least 1 while speed is positive. Example: 1000
				// required and 300 remaining at 60 fps gives ceil(16.67) = 17 a frame.
				int targetMovePerFrame = Mathf.CeilToInt(speed * Time.deltaTime);
				// Clamped to the space left on the bar, so any overflow is awarded on the next bar
				// after the level-up reset.
				targetMovePerFrame = Mathf.Min(targetMovePerFrame, Mathf.FloorToInt(this.slider.maxValue - this.slider.value));


				// We cannot award more points than there are remaining.
				int awardInFrame = Mathf.Min(this.remainingPointsToAward, targetMovePerFrame);

				this.slider.value += awardInFrame;
				this.remainingPointsToAward -= awardInFrame;

				// On level-up the counter increments and the bar max is refreshed, then the value
				// restarts at 0, and leftover points continue on the new bar.
				if (this.slider.value == this.slider.maxValue) {
					this.playerLevel++;
					this.reactToPlayerLevelUp();
					this.slider.value = 0f;

					// Just to add a helpful(?) delay for the player.
					yield return new WaitForSeconds(0.2f);
				} 

				// The remaining check runs after this yield, so an award of zero still takes one
				// frame before the completion notice.
				yield return true;

				if (this.remainingPointsToAward == 0) {
					break;
				}
			}

			notifyThatPlayerLevelSliderAnimationHasStopped();
		}

		private void notifyThatPlayerLevelSliderAnimationHasStopped() {
			FindObjectOfType<PlayerLevelController>().notifyLevelSliderAnimationComplete();
		}

		// Set the new level, and the new bar level for displaying past results.
		private void reactToPlayerLevelUp() {
			this.slider.maxValue = PlayerLevel.getPointsRequiredOnPlayerLevel();
			// The historic bar is emptied (max 1, value 0) when the level goes up.
			this.historicSlider.setupSliderValues(1, 0);
			string reward = PlayerLevelManager.getInstance().award(this.playerLevel);
			FindObjectOfType<PlayerLevelLabel>().notifyUpdate(" / " + reward);
		} 
	}
}
