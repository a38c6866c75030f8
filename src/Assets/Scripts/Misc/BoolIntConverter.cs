/*
 * Strict conversion between bool and int: intToBool accepts only 0 and 1, and any other value such
 * as 2 or -1 throws UnityException; boolToInt returns 1 or 0.
 */
using UnityEngine;

public class BoolIntConverter {

	public static bool intToBool(int input) {
		if (input == 0) {
			return false;
		}
		
		if (input == 1) {
			return true;
		}
		
		throw new UnityException ("Unable to convert value to bool. Value: " + input);
	}

public static int boolToInt (bool input)
{
	if (input) {
		// true
		return 1;
	}

	return 0;
}


}
