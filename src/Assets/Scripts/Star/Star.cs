/*
 * Collectible that, while the timer runs, gives 50 times the score multiplier when a
 * CharacterController enters it, records the star in stats and destroys itself.
 */
using UnityEngine;

public class Star : MonoBehaviour
{

		void OnTriggerEnter2D (Collider2D col)
		{

				if (!Timer.Running) {
						return;
				}
				if (col.GetComponent<CharacterController> () != null) {

						int modifier = (50*Constants.ScoreMultiplier);
						Score.increaseScore(modifier, this.transform.position);
						Stats.getInstance().increment(Feature.STAR);
						Stats.getInstance().notifyValueOfFeature(Feature.STAR, modifier);

						Destroy (gameObject);
				}
		}
}
