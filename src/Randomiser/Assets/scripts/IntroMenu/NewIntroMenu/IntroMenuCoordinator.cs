/*
 * Times the intro in one coroutine: the character panel flies in at 1 s, and the kayak panel at 2
 * s with a 3 s world colour change and a new Lightening object. At 3 s the lightning interval
 * becomes 10 and the character smiles.
 */
using UnityEngine;
using System.Collections;

namespace Menus.IntroMenu {
	public class IntroMenuCoordinator : MonoBehaviour {
		void Start () {
			StartCoroutine(introCoroutine());
		}

		private IEnumerator introCoroutine() {
			yield return new WaitForSeconds(1f);
			FindObjectOfType<CharacterPanel>().flyOnPanel();
			yield return new WaitForSeconds(1f);
			FindObjectOfType<KayakPanel>().flyOnPanel();

			WorldVisualEffectsManager.getInstance().changeWorldColour(Constants.BackgroundMenuColour, 3f);
			Lightening l = new GameObject().AddComponent<Lightening>();
			l.gameObject.name = "Lightening";
			l.updateBackgroundColour(Constants.BackgroundMenuColour);

			yield return new WaitForSeconds(1f);

			l.interval = 10f;
			FindObjectOfType<SmileImage>().smile();

			yield return new WaitForSeconds(2f);

		}
		

	}
}
