/*
 * Flashes the record time label only while Level.WorldRecordAchieved is set; otherwise it destroys
 * itself before the coroutine starts.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace InputInitials {
	public class RecordTimeLabel : MonoBehaviour {
		void Start () {
			if (!Level.WorldRecordAchieved) {
				DestroyImmediate(this.gameObject);
				return;
			}

			StartCoroutine(flashTextCoroutine());
		}

		/// <summary>
		/// Loops forever: 0.3 s at full alpha, then 0.1 s at 0.2 alpha.
		/// </summary>
		private IEnumerator flashTextCoroutine() {
			while (true) {
				yield return new WaitForSeconds(0.3f);
				flash(false);
				yield return new WaitForSeconds(0.1f);
				flash(true);
			}
		}

		/// <summary>
		/// Only alpha changes; the current RGB is kept.
		/// </summary>
		private void flash(bool flash) {
			float alpha = flash ? 1f : 0.2f;
			Text text = GetComponent<Text>();
			text.color = new Color(text.color.r, text.color.g, text.color.b, alpha);
		}
	}
}
