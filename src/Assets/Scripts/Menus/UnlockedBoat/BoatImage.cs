/*
 * Makes the unlocked kayak the one in use, then two seconds later spawns a KayakRuntimeLoader on a
 * new object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Menu.UnlockedBoat {
	public class BoatImage : MonoBehaviour
	{

		// Use this for initialization
		void Start ()
		{
			// WaitForSeconds counts scaled time, so a time scale left at zero by an earlier screen
			// would stall the delayed spawn.
			Time.timeScale = 1;
			Kayak kayak = Kayak.getKayak(UnlockedBoatManager.kayakUnlocked);
			Kayak.KayakInUse = kayak;
			StartCoroutine(bringOnKayakCoroutine());
		}
	
		IEnumerator bringOnKayakCoroutine()
		{
			yield return new WaitForSeconds(2);
			new GameObject().AddComponent<KayakRuntimeLoader>();
		}
	}
}
