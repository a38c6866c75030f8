/*
 * Loads the end-level collider prefab; when an object with a CharacterController enters it, the
 * scripted run is marked complete.
 */
using UnityEngine;

public class EndLevelCollider : MonoBehaviour
{

	public static EndLevelCollider instantiate() {
		GameObject endLevelColliderGO = (GameObject)Instantiate (Resources.Load ("Prefabs/Water/EndLevelCollider"));
		return endLevelColliderGO.GetComponent<EndLevelCollider>();
	}

		void OnTriggerEnter2D (Collider2D col)
		{

				if (col.GetComponent<CharacterController> () != null) {
					ScriptedRunManager.getInstance().RunComplete = true;
				}
		}
}
