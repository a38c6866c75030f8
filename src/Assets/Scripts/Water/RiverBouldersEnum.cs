public enum RiverBouldersEnum {
	NONE,
	FEW,
	LOTS,
	LEFT,
	RIGHT
}
