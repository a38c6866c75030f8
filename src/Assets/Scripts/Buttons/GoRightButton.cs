/*
 * Empty subclass giving the right forward button its own type for FindObjectOfType lookups.
 */
using UnityEngine;

public class GoRightButton : GoLeftOrRightButton {
}
