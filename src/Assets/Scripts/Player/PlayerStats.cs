/*
 * Singleton whose five attributes live in PlayerPrefs under PlayerStats_ plus the attribute's enum
 * name, such as PlayerStats_STRENGTH, reading 1 when unset. increaseAttribute reads, adds and
 * writes back: STRENGTH unset plus 0.5 gives 1.5. Nothing is cached, so each read reflects the
 * latest write.
 */
using UnityEngine;

/// <summary>
/// The paddler's saved abilities, each 1 at first.
/// </summary>
public class PlayerStats {
	private static PlayerStats instance;

	private PlayerStats() {
	}

	public static PlayerStats getInstance() {
		if (instance == null) {
			instance = new PlayerStats();
		}
		return instance;
	}

	public float Stability {
		get { return getAttribute(PlayerStatsAttributes.STABILITY); }
	}

	public float Fitness {
		get { return getAttribute(PlayerStatsAttributes.FITNESS); }
	}

	public float Strength {
		get { return getAttribute(PlayerStatsAttributes.STRENGTH); }
	}

	public float TurningAbility {
		get { return getAttribute(PlayerStatsAttributes.TURNING_ABILITY); }
	}

	public float RollingSpeed {
		get { return getAttribute(PlayerStatsAttributes.ROLLING_ABILITY); }
	}

	public void increaseAttribute(PlayerStatsAttributes attribute, float amount) {
		PlayerPrefs.SetFloat("PlayerStats_" + attribute, getAttribute(attribute) + amount);
	}

	private float getAttribute(PlayerStatsAttributes attribute) {
		return PlayerPrefs.GetFloat("PlayerStats_" + attribute, 1f);
	}
}
