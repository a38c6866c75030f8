/*
 * Shows "LOCKED" when the parent RunOverMenu reports the next level locked and an empty string
 * otherwise; setting visible rewrites the Text at once.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
	public class InsufficientPointsForNextLevelLabel : MonoBehaviour {

		private bool _visible;

		private string text;

		public bool visible {
			get {
				return _visible;
			}
			set {
				_visible = value;
				if (visible) {
					this.field.text = text;
				} else {
					this.field.text = string.Empty;
				}
			}
		}

		public void toggle() {
			visible = !visible;
		}

		/// <summary>
		/// field and text must be set before visible, because the setter writes through field.
		/// </summary>
		void Start () {
			this.field = GetComponent<UnityEngine.UI.Text>();
			this.text = "LOCKED";
			visible = GetComponentInParent<RunOverMenu>().isNextLevelLocked();
		}

		private UnityEngine.UI.Text field;
	}
}
