/*
 * Challenge progress label: outside challenge mode it destroys itself at start, and otherwise it
 * shows the first challenge's remaining text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UI.InGameOverlay
{
	public class ChallengeText : MonoBehaviour
	{
		
		void Start ()
		{
			if (Level.getInstance ().RunMode != RunMode.CHALLENGE_MODE) {
				Destroy (gameObject);
				return;
			}

			updateText ();
		}
		
		public void updateText ()
		{
			// Reads index 0 only, so an empty challenge list throws.
			string displayText = ChallengeManager.getInstance ().challenges [0].remainingUntilAchievedToString();
			GetComponent<Text> ().text = displayText;
		}

	}
}
