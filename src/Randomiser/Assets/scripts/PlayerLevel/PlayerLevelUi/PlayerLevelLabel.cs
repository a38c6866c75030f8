/*
 * Shows "SKILL LEVEL n" plus an optional suffix. An update runs movePanelCoroutine from zero to 60
 * up over 0.2 s, swaps the text, then runs it from 60 below back to zero.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class PlayerLevelLabel : CustomPanel {

		private string suffix = string.Empty;

		void Start () {
			setText();
		}

		public void notifyUpdate() {
			StartCoroutine(updateCoroutine());
		}

		public void notifyUpdate(string labelSuffix) {
			// The suffix persists for later updates until it is replaced.
			this.suffix = labelSuffix;
			notifyUpdate();
		}

		private IEnumerator updateCoroutine() {
			float duration = 0.2f;
			int yOffset = 60;

			RectTransform rt = GetComponent<RectTransform>();
			this.StartCoroutine(this.movePanelCoroutine(rt, Vector2.zero, new Vector2(0f, yOffset), duration, false));
			yield return new WaitForSeconds(duration);
			// The text changes only after the first move's duration has elapsed.
			setText();
			this.StartCoroutine(this.movePanelCoroutine(rt, new Vector2(0f, -yOffset), Vector2.zero, duration, false));
		}

		private void setText() {
			this.Value = "SKILL LEVEL " + PlayerLevel.PlayerOnLevel + this.suffix;
		}

		private string Value {
			set { this.GetComponent<Text>().text = value; }
		}
	}
}
