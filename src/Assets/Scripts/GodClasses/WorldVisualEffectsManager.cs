/*
 * Colour effects on the main camera's background, run as coroutines on a manager object created on
 * first request. changeWorldColour fades from the current background to a target colour, and
 * flashWorldColour chains such fades through three fixed tints before fading back to the colour it
 * started from.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class WorldVisualEffectsManager : MonoBehaviour {
	public void changeWorldColour(Color targetCol, float duration) {
		StartCoroutine (changeWorldColourCoroutine(targetCol, duration));
	}

	public static WorldVisualEffectsManager getInstance() {
		if (GameObject.FindObjectOfType<WorldVisualEffectsManager> () == null) {
			new GameObject().AddComponent<WorldVisualEffectsManager>().name = "WorldFxMgr";
		}
		
		return GameObject.FindObjectOfType<WorldVisualEffectsManager> ();
	}

	IEnumerator changeWorldColourCoroutine(Color targetCol, float duration) {
		float time = 0f;
		Color startingCol = Camera.main.backgroundColor;
		// The last fraction applied is the last sampled time over duration, e.g. duration 0.1 with
		// 0.03 s frames applies 0, 0.3, 0.6 and 0.9 and then exits.
		while (time <= duration) {
			Camera.main.backgroundColor = Color.Lerp(startingCol, targetCol, (time/duration));
			yield return true;
			time += Time.deltaTime;
		}
	}

	public void flashWorldColour(float duration) {
		StartCoroutine (flashWorldColourCoroutine (duration));
	}

	IEnumerator flashWorldColourCoroutine(float duration) {
		float time = 0f;
		float timeBetween = 0.1f;
		Color originalCol = Camera.main.backgroundColor;
		while(true) {
			if(time > duration) {
				break;
			}
			
			changeWorldColour(new Color(0.9019608f, 0.78431374f, 0.78431374f), timeBetween);
			yield return new WaitForSeconds(timeBetween);
			changeWorldColour(new Color(0.78431374f, 0.9019608f, 0.78431374f), timeBetween);
			yield return new WaitForSeconds(timeBetween);
			changeWorldColour(new Color(0.78431374f, 0.78431374f, 0.9019608f), timeBetween);
			yield return new WaitForSeconds(timeBetween);

			// Each cycle counts as 0.3 s, so duration 0.5 runs cycles at 0 and 0.3, stops at 0.6
			// and fades back.
			time += timeBetween * 3;
		}
		changeWorldColour(originalCol, timeBetween);
	}

}
