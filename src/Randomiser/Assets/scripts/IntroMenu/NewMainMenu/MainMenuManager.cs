/*
 * Main menu component whose Start does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainMenuManager : MonoBehaviour {
	void Start () {
	}
}
