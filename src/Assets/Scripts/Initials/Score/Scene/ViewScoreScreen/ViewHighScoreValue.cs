/*
 * Shows the formatted best time, or removes itself when none exists.
 */
using UnityEngine;

public class ViewRecordTimeValue : MonoTextUi {
	void Start () {
		float? t = Level.getInstance().getBestTime();
		if (!t.HasValue) {
			Destroy(this.gameObject);
			return;
		}
		this.value = Timer.formatString(t.Value);
	}
}
