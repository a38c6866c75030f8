/*
 * Empty subclass giving the right reverse button its own type for FindObjectOfType lookups.
 */
using UnityEngine;

public class GoReverseRightButton : GoReverseLeftOrRightButton {
}
