/*
 * Keeps the credits button only in grade five, access id 9, passed, with credits available; it
 * then removes the next-level button instead.
 */
using UnityEngine;

namespace Menu.RunOver {
	public class ViewCredits : MonoBehaviour {
		void Start () {
			if (Level.getInstance().grade == Grade.FIVE && Level.LevelMap.AccessId == 9 && CreditsManager.CreditsAvailable && Level.LevelMap.LevelPassed) {
				Destroy(FindObjectOfType<NextLevel>().gameObject);
				return;
			}
			Destroy(this.gameObject);
		}
	}
}
