using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.UI;

public class NotificationFactory : MonoBehaviour
{
	/// <summary>
	/// We only have the prefabs:
	/// NotificationCanvas0.prefab
	/// NotificationCanvas1.prefab
	/// NotificationCanvas2.prefab
	/// 
	/// This is the maximum amount of notifications that can be on screen at any one time.
	/// 
	/// Therefore, there has to exist a mechanism to find an appropriate gap.
	/// </summary>
	public static void generateNotifiation (string message)
	{

		string nameSuffix = getSuffix ();

		// With all three slots busy, the notification is dropped rather than queued.
		if (nameSuffix == null) {
			return;
		}

		GameObject go = (GameObject)GameObject.Instantiate (Resources.Load ("Prefabs/UI/NotificationCanvas/NotificationCanvas" + nameSuffix));
		go.GetComponentInChildren<Text> ().text = message;
	}

	private static string getSuffix ()
	{
		// In theory this could be done with Arrays more simpler.
		// However, this is for if in the future we want to allow more messages on.
		List<NotificationMessage> messages = GameObject.FindObjectsOfType<NotificationMessage> ().ToList();

		// With none on screen, slot 1 is used, not 0.
		if (messages.Count == 0) {
			return "1";
		}

		// Otherwise picks the lowest index 0 to 2 that no NotificationMessage uses. For example,
		// with 0 and 1 taken it returns "2".
		for (int i = 0; i < 3; i++) {
			// By default we assume yes!
			bool noMatches = true;

			messages.ForEach (msg => {
				if (msg.index == i) {
					noMatches = false;
				}
			});

			if (noMatches) {
				return string.Empty + i;
			}
		}

		Debug.LogWarning ("Unable to find a free place to put a Notification message :(");
		return null;
	}

}
