/*
 * Empty subclass giving the left reverse button its own type for FindObjectOfType lookups.
 */
using UnityEngine;



public class GoReverseLeftButton : GoReverseLeftOrRightButton {
}
