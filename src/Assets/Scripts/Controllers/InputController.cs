/*
 * Polls the four direction buttons every frame and turns their Pressed flags into instructions for
 * CharacterController. The forward and reverse pairs are handled in two independent blocks, so one
 * frame can issue several instructions, and stopPaddling goes out only when all four are released.
 * The button and controller references are looked up once in Start and then read every frame
 * without null checks, so each must be in the scene when this starts.
 */
using UnityEngine;

public class InputController : MonoBehaviour
{
	GoLeftButton leftButton;
	GoRightButton rightButton;
	GoReverseLeftButton leftReverseButton;
	GoReverseRightButton rightReverseButton;
	CharacterController characterController;
	
	void Start ()
	{
		leftButton = FindObjectOfType<GoLeftButton> ();
		rightButton = FindObjectOfType<GoRightButton>();
		leftReverseButton = FindObjectOfType<GoReverseLeftButton> ();
		rightReverseButton = FindObjectOfType<GoReverseRightButton> ();
		characterController = FindObjectOfType<CharacterController> ();
	}

	void Update ()
	{
		// Both forward buttons give UP; the left button alone sends TURN_RIGHT and the right one
		// alone TURN_LEFT.
		if (leftButton.Pressed && rightButton.Pressed) {
			playerInstruction_ContinuousHoldTapDirection (Direction.UP); // Tested Up Boost Print:ControlScheme_Jan_17
		} else if (leftButton.Pressed) {
			playerInstruction_ContinuousHoldTapDirection (Direction.TURN_RIGHT); // Tested Turn Right

			// The opposite reverse button adds two more TURN_RIGHT, and the reverse block below
			// also sends TURN_LEFT, so left forward plus right reverse sends three TURN_RIGHT and
			// one TURN_LEFT in one frame.
			if (rightReverseButton.Pressed) {
				playerInstruction_ContinuousHoldTapDirection (Direction.TURN_RIGHT);
				playerInstruction_ContinuousHoldTapDirection (Direction.TURN_RIGHT);
			}
		} else if (rightButton.Pressed) {
			playerInstruction_ContinuousHoldTapDirection (Direction.TURN_LEFT); // Tested Turn Left

			if (leftReverseButton.Pressed) {
				playerInstruction_ContinuousHoldTapDirection (Direction.TURN_LEFT);
				playerInstruction_ContinuousHoldTapDirection (Direction.TURN_LEFT);
			}
		}


		// Not chained to the forward block, so holding all four buttons sends UP and then DOWN in
		// the same frame.
		if (leftReverseButton.Pressed && rightReverseButton.Pressed) {
			playerInstruction_ContinuousHoldTapDirection (Direction.DOWN); // Tested Down Boost Print:ControlScheme_Jan_17
		}else if (rightReverseButton.Pressed) {
			playerInstruction_ContinuousHoldTapDirection(Direction.TURN_LEFT); // Tested Turn Left
		}else if (leftReverseButton.Pressed) {
			playerInstruction_ContinuousHoldTapDirection(Direction.TURN_RIGHT); // Tested Turn Right
		}

		// We have to check last as the logic above sets the velocity.
		// Otherwise chaos ensues :>
		if (!leftReverseButton.Pressed && !rightReverseButton.Pressed && !leftButton.Pressed && !rightButton.Pressed) {				
			playerInstruction_stopPaddling (); // Tested Slow Down Print:ControlScheme_Jan_17
		}
	}

	/// <summary>
	/// Returns while a forward button is held; otherwise stopping still needs all four released,
	/// because playerInstruction_stopPaddling checks them again.
	/// </summary>
	private void playerInstruction_stopPaddlingForwards ()
	{
		if (leftButton.Pressed || rightButton.Pressed) {
			return;
		}
		playerInstruction_stopPaddling ();
	}

	private void playerInstruction_stopPaddlingReverse ()
	{
		if (leftReverseButton.Pressed || rightReverseButton.Pressed) {
			return;
		}
		playerInstruction_stopPaddling ();
	}

	private void playerInstruction_stopPaddling ()
	{
		if (leftButton.Pressed || rightButton.Pressed || leftReverseButton.Pressed || rightReverseButton.Pressed) {
			return;
		}
		characterController.stopPaddling ();
	}

	private void playerInstruction_ContinuousHoldTapDirection (Direction direction)
	{
		characterController.inputUserHoldingInstruction (direction);
	}

	private void playerInstruction_BarrelRoll ()
	{
		characterController.barrelRoll ();
	}

}
