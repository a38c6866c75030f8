using UnityEngine;

public class LockRotation : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
		Update ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		Vector3 rotationOfParent = this.transform.parent.transform.eulerAngles;
		// Needs a parent. Each frame z is mirrored and offset by -90.
		this.gameObject.transform.localEulerAngles = new Vector3 (rotationOfParent.x, rotationOfParent.y, -rotationOfParent.z-90);
	}
}
