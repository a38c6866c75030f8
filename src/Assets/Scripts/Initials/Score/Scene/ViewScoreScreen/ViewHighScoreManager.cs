/*
 * Record view manager that destroys itself immediately when Level.WorldRecordAchieved is true.
 */
using UnityEngine;

namespace ViewInitials {
	public class ViewRecordManager : MonoBehaviour {
		private string recordHolder;
		private float recordTime;

		void Start () {
			if (Level.WorldRecordAchieved) {
				DestroyImmediate(this.gameObject);
				return;
			}
		}
	}
}
