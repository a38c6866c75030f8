/// <summary>
/// Held-input directions: forward or backward force, or left or right torque.
/// </summary>
public enum Direction {
	UP,
	DOWN,
	TURN_LEFT,
	TURN_RIGHT
}
