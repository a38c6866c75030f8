/*
 * Empty marker component with no data or behaviour.
 */
using UnityEngine;

public class TagInGameUiOverlay : MonoBehaviour {
}
