/*
 * Star icon that destroys itself when the run's score rating is too low for its number.
 */
using UnityEngine;

public class TagRunOverAchievedStatsStar : MonoBehaviour
{
		/// <summary>
		/// Unfinished runs remove every star; bronze keeps numbers up to 1, silver up to 2, and any
		/// other rating keeps all.
		/// </summary>
		public int number;

		// Use this for initialization
		void Start ()
		{
				ScoreRating scoreRating = RunManager.getInstance ().getScoreRating ();
				if (scoreRating == ScoreRating.NOT_FINISHED) {
						Destroy (gameObject);
						return;
				}
				if (scoreRating == ScoreRating.BRONZE && number > 1) {
					Destroy (gameObject);
					return;
				}
				if (scoreRating == ScoreRating.SILVER && number > 2) {
					Destroy (gameObject);
					return;
				}
		}
}
