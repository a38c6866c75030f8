using UnityEngine;

public class WaterMovement : MonoBehaviour {

	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves 0.01 units down per frame, so speed depends on frame rate.
		this.transform.position = this.transform.position + new Vector3 (0, -0.01f, 0);
	}

}
