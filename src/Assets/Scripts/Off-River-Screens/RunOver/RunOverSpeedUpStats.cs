/*
 * Button handler that resets time scale to 1 and sets the level slider's award speed modifier to
 * 10.
 */
using UnityEngine;

namespace Menu.RunOver {
public class SpeedUpRunOverStats : MonoBehaviour
{

		// Use this for initialization
		void Start ()
		{
				
		}

	public void onClick() {
		Time.timeScale = 1;
		FindObjectOfType<PlayerLevelSlider>().awardSpeedModifier = 10;
	}
}
}
