/*
 * Turns held directions into forces on the Rigidbody2D, scaled by PlayerStats: UP pushes along
 * transform.up by Strength, DOWN the other way, TURN_LEFT adds positive torque by TurningAbility,
 * TURN_RIGHT negative. stopPaddling zeroes spin and keeps 90% of velocity; barrelRoll sets spin to
 * 360 times RollingSpeed.
 */
using UnityEngine;

/// <summary>
/// The paddler: turns the player's instructions into forces on its Rigidbody2D.
/// </summary>
public class CharacterController : MonoBehaviour {

	private Rigidbody2D body {
		get { return GetComponent<Rigidbody2D>(); }
	}

	private PlayerStats stats {
		get { return PlayerStats.getInstance(); }
	}

	public void inputUserHoldingInstruction(Direction direction) {
		Vector2 forwards = transform.up;
		switch (direction) {
			case Direction.UP:
				body.AddForce(forwards * stats.Strength);
				break;
			case Direction.DOWN:
				body.AddForce(forwards * -stats.Strength);
				break;
			case Direction.TURN_LEFT:
				body.AddTorque(stats.TurningAbility);
				break;
			case Direction.TURN_RIGHT:
				body.AddTorque(-stats.TurningAbility);
				break;
		}
	}

	public void stopPaddling() {
		body.angularVelocity = 0f;
		body.velocity = body.velocity * 0.9f;
	}

	public void barrelRoll() {
		body.angularVelocity = 360f * stats.RollingSpeed;
	}
}
