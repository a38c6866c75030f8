using UnityEngine;

public class WaterForceModifier : MonoBehaviour {

	// Use this for initialization
	void Start () {
		setEffector ();
	}

	private void setEffector() {
		AreaEffector2D aef = GetComponent<AreaEffector2D> ();
		PointEffector2D pef = GetComponent<PointEffector2D> ();

		// may be null

		float speedMulti = Level.getInstance ().levelConfiguration.WaterSpeedMultiplier;

		// Scales whichever effectors exist, once at Start.
		if (aef != null) {
			aef.forceMagnitude *= speedMulti;
		}

		if (pef != null) {
			pef.forceMagnitude *= speedMulti;
		}

		// If they are both null - something went wrong
		if ((pef == null) && (aef == null)) {
			throw new UnityException ("This was used badly");
		}
	}
}
