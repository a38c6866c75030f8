/*
 * Marker component whose only content is an order number.
 */
using UnityEngine;

public class TagDontGoIcon : MonoBehaviour {
	public int order;
}
