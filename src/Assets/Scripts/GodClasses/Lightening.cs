using System.Collections;
using UnityEngine;

/// <summary>
/// Every interval, flashes the world white and back to its background colour.
/// </summary>
public class Lightening : MonoBehaviour {
	public float interval = 5f;
	private Color backgroundColour;

	public void updateBackgroundColour(Color colour) {
		backgroundColour = colour;
	}

	void Start() {
		StartCoroutine(lighteningCoroutine());
	}

	private IEnumerator lighteningCoroutine() {
		while (true) {
			yield return new WaitForSeconds(interval);
			WorldVisualEffectsManager.getInstance().changeWorldColour(Color.white, 0.05f);
			yield return new WaitForSeconds(0.1f);
			WorldVisualEffectsManager.getInstance().changeWorldColour(backgroundColour, 0.5f);
		}
	}
}
