using UnityEngine;

public class CustomLerp {

	// Lerp unclamped
	// Look *sorta* like Mathf.Lerp
	// Value isnt clamped.
	public static float Lerp (float a, float b, float percentComplete) {
		// Unclamped, so Lerp(2, 4, 1.5) returns 5, beyond b.
		float gap = b - a;
		float prop = gap * percentComplete;
		prop += a;
				return prop;
	} 

}
