using UnityEngine;

public class NewLevelCollider : MonoBehaviour
{

	public static NewLevelCollider instantiate() {
		GameObject endLevelColliderGO = (GameObject)Instantiate (Resources.Load ("Prefabs/Water/NewLevelCollider"));
		return endLevelColliderGO.GetComponent<NewLevelCollider>();
	}

		void OnTriggerEnter2D (Collider2D col)
		{

				if (col.GetComponent<CharacterController> () != null) {
					FindObjectOfType<FreemodeRunManager>().LevelChangeBlockHit = true;
				}
		}
}
