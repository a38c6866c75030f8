/*
 * Added to a UI object with a delay, a duration and a direction. On Start, it parks the object off
 * screen, waits out the delay, then moves it to zero using CustomPanel's coroutine.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Waits, then flies its object in from one side.
/// </summary>
public class FlyOnDelayRectTransformUi : CustomPanel {
	public float delay;
	public float duration;
	private FlyDirection direction;

	public static FlyOnDelayRectTransformUi ConstructOnGameObject(GameObject go, float delay, float duration, FlyDirection direction) {
		FlyOnDelayRectTransformUi fly = go.AddComponent<FlyOnDelayRectTransformUi>();
		fly.delay = delay;
		fly.duration = duration;
		fly.direction = direction;
		return fly;
	}

	void Start() {
		StartCoroutine(flyCoroutine());
	}

	private IEnumerator flyCoroutine() {
		Vector2 from = (direction == FlyDirection.FROM_BOTTOM)
			? new Vector2(0f, -offScreenDistance)
			: new Vector2(offScreenDistance, 0f);
		RectTransform rt = GetComponent<RectTransform>();
		// The offsets are set before the wait so that the object stays hidden for the whole delay.
		rt.offsetMin = from;
		rt.offsetMax = from;
		yield return new WaitForSeconds(delay);
		StartCoroutine(movePanelCoroutine(rt, from, Vector2.zero, duration, false));
	}
}
