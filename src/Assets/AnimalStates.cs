/*
 * Enum of three states, IDLE, RUNNING and RAN, visible only within this assembly.
 */
using UnityEngine;

enum AnimalStates {
	IDLE,
	RUNNING,
	RAN
}
