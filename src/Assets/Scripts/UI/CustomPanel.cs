/*
 * Moves a panel by setting both of its offsets each frame along a line between an off-screen point
 * and zero. When the move finishes, it can destroy the panel, and it then clears Animating.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// A panel that flies on and off the screen by moving its offsets.
/// </summary>
public class CustomPanel : MonoBehaviour {
	protected const float offScreenDistance = 2000f;
	private const float flyDuration = 0.3f;

	public bool Animating { get; set; }

	public IEnumerator movePanelCoroutine(RectTransform rt, Vector2 from, Vector2 to, float duration, bool destroyOnEnd) {
		float time = 0f;
		// Time grows by deltaTime after each yielded frame, so the last lerp stops short of 1; the
		// setOffset after the loop lands exactly on the target.
		while (time < duration) {
			setOffset(rt, Vector2.Lerp(from, to, time / duration));
			yield return true;
			time += Time.deltaTime;
		}
		setOffset(rt, to);
		if (destroyOnEnd) {
			Destroy(rt.gameObject);
		}
		Animating = false;
	}

	public void flyInPanel(RectTransform rt, bool isFlyingLeft) {
		// With isFlyingLeft true, the panel starts at +2000, off the right edge, and ends at zero.
		StartCoroutine(movePanelCoroutine(rt, offScreen(!isFlyingLeft), Vector2.zero, flyDuration, false));
	}

	public void flyOutPanel(RectTransform rt, bool isFlyingLeft, bool destroyOnEnd) {
		StartCoroutine(movePanelCoroutine(rt, Vector2.zero, offScreen(isFlyingLeft), flyDuration, destroyOnEnd));
	}

	private static Vector2 offScreen(bool left) {
		return new Vector2(left ? -offScreenDistance : offScreenDistance, 0f);
	}

	private static void setOffset(RectTransform rt, Vector2 offset) {
		rt.offsetMin = offset;
		rt.offsetMax = offset;
	}
}
