using UnityEngine;

/// <summary>
/// Added by RunManager to a free run. NewLevelCollider sets LevelChangeBlockHit; RunManager moves the grade on.
/// </summary>
public class FreemodeRunManager : MonoBehaviour {
	public bool LevelChangeBlockHit;

	void Start() {
		RunRewardManager.instantiate();
	}
}
