/*
 * Empty marker component with no data or behaviour.
 */
using UnityEngine;

public class TagUiPanelSelectRunOnLevelSelect : MonoBehaviour {
}
