/*
 * Loads the new-level collider prefab; when an object with a CharacterController enters it,
 * LevelChangeBlockHit is set on the scene's FreemodeRunManager.
 */
using UnityEngine;

public class NewLevelCollider : MonoBehaviour
{

	public static NewLevelCollider instantiate() {
		GameObject newLevelColliderGO = (GameObject)Instantiate (Resources.Load ("Prefabs/Water/NewLevelCollider"));
		return newLevelColliderGO.GetComponent<NewLevelCollider>();
	}

		void OnTriggerEnter2D (Collider2D col)
		{

				if (col.GetComponent<CharacterController> () != null) {
					FindObjectOfType<FreemodeRunManager>().LevelChangeBlockHit = true;
				}
		}
}
