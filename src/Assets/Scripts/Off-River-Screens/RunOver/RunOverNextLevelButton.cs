/*
 * Component whose Start does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class RunOverNextLevelButton : MonoBehaviour {

	void Start () {
	}
}
