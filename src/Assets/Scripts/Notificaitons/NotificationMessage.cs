/*
 * Slot index from 0 to 2 that NotificationFactory checks when it picks a free notification prefab.
 */
using UnityEngine;

public class NotificationMessage : MonoBehaviour {
	public int index;
}
