/*
 * Shows the friendly name of the kayak picked by UnlockedBoatManager.kayakUnlocked as this label's
 * text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Menu.UnlockedBoat {
	public class BoatName : MonoTextUi
	{

		// Use this for initialization
		void Start ()
		{
			string value = Kayak.getKayak(UnlockedBoatManager.kayakUnlocked).FriendlyName;
			this.value = value;
		}
	}
}
