/*
 * Gives the sprite a random sorting order from 1 to 998 at start, since the integer upper bound is
 * excluded.
 */
using UnityEngine;

public class GiveSpriteRandomZ : MonoBehaviour {

	
	void Start () {
			GetComponent<SpriteRenderer>().sortingOrder = UnityEngine.Random.Range (1, 999);
	}
}
