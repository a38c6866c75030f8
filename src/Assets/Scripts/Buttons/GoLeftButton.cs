/*
 * Empty subclass giving the left forward button its own type for FindObjectOfType lookups.
 */
using UnityEngine;

public class GoLeftButton : GoLeftOrRightButton {
}
