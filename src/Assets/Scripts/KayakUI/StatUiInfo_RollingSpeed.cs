using UnityEngine;
using UnityEngine.UI;

public class StatUiInfo_RollingSpeed : StatUiInfo_Generic {


	// Use this for initialization
	void Start () {
		// Set once at Start. Later stat changes are not shown.
		setText ("Rolling Speed: "+player.RollingSpeed);
	} 


}
