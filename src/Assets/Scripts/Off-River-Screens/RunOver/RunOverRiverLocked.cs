/*
 * Controls the lock icon beside the next-level button. In free mode it removes its parent.
 * Otherwise, if the next level is playable, it either hides the lock at once or, the first time
 * only, plays an unlock sequence: wait for the parent fly-in, shake twice, swap the image, then
 * hide it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RunOverRiverLocked : MonoBehaviour
{

		// Use this for initialization
		void Start ()
		{
		if(Level.getInstance().RunMode == RunMode.FREEMODE) { Destroy(gameObject.transform.parent.gameObject); return; }

			bool locked = GetComponentInParent<RunOverMenu> ().isNextLevelLocked ();
				// While the next level stays locked nothing runs, so the lock keeps the state the
				// prefab gave it.
				if (!locked) {
						
						
						if (!GetComponentInParent<RunOverMenu> ().hasNextLevelUnlockAnimationPlayed ()) {
								StartCoroutine (awesomeUnlockCoroutine ());
								// Marked as soon as the coroutine starts, so later visits skip the
								// animation even if it is cut short.
								LevelMaps.getNextMap ().UnlockedLevelAnimationPlayed = true;
						} else {
								setLockVisible (locked);
						}
				}
		}

		IEnumerator awesomeUnlockCoroutine ()
		{
				yield return true;
				RectTransform rt = gameObject.GetComponent<RectTransform> ();
				Vector2 rtOffsetMinStart = rt.offsetMin;
				Vector2 rtOffsetMaxStart = rt.offsetMax;
				
				float shakeTime = .06f;
				float pauseTime = .3f;
				// Polls each frame until a parent gains the fly-in component, then waits its delay
				// plus duration in ten steps.
				while (GetComponentInParent<FlyOnDelayRectTransformUi>() == null) {
					yield return true;
				}
				float introDelay = GetComponentInParent<FlyOnDelayRectTransformUi>().delay + GetComponentInParent<FlyOnDelayRectTransformUi>().duration;
				for(int i=0; i<10; i++) {
					yield return new WaitForSeconds(introDelay/10f);
				}
				yield return new WaitForSeconds(.3f*getTimeDeltaFactor());
				for (int x=0; x<2; x++) {
						screenShake (rt, rtOffsetMinStart, rtOffsetMaxStart);
						
						for (int i=0; i<4; i++) {
								yield return new WaitForSeconds (shakeTime*getTimeDeltaFactor());
								screenShake (rt, rtOffsetMinStart, rtOffsetMaxStart);
						}
						yield return new WaitForSeconds(pauseTime*getTimeDeltaFactor());
				}
				yield return new WaitForSeconds(.4f*getTimeDeltaFactor());
				GetComponent<ImageChanger>().visibleImage = 1;
				yield return new WaitForSeconds(.6f*getTimeDeltaFactor());
				GetComponent<Image> ().enabled = false;
		}

		/// <summary>
		/// WaitForSeconds counts scaled time, so multiplying by Time.timeScale keeps these pauses
		/// fixed in real time: at scale 2, .3 becomes .6 scaled seconds, still .3 real ones.
		/// </summary>
		float getTimeDeltaFactor() {
			return Time.timeScale;
		}

		void screenShake (RectTransform rt, Vector2 rtOffsetMinStart, Vector2 rtOffsetMaxStart)
		{
				int randValue = 3;
				rt.offsetMin = new Vector2 (UnityEngine.Random.Range (rtOffsetMinStart.x - randValue, rtOffsetMinStart.x + randValue), UnityEngine.Random.Range (rtOffsetMinStart.y - randValue, rtOffsetMinStart.y + randValue));
				rt.offsetMax = new Vector2 (UnityEngine.Random.Range (rtOffsetMaxStart.x - randValue, rtOffsetMaxStart.x + randValue), UnityEngine.Random.Range (rtOffsetMaxStart.y - randValue, rtOffsetMaxStart.y + randValue));
				rt.Rotate (new Vector3 (0, 0, UnityEngine.Random.Range (-5, 5)));
		}

		void setLockVisible (bool visible)
		{
				GetComponent<Image> ().enabled = visible;
		}
}
