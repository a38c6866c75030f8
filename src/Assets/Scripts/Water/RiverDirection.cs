public enum RiverDirection {
	STRAIGHT
}
