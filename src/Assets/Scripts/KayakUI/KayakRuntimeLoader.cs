using UnityEngine;

/// <summary>
/// Puts the kayak in use on screen under this object.
/// </summary>
public class KayakRuntimeLoader : MonoBehaviour {

	void Start() {
		GameObject kayak = (GameObject)Instantiate(Resources.Load("Prefabs/Kayaks/" + Kayak.KayakInUse.KayakType));
		kayak.transform.SetParent(this.transform, false);
	}
}
