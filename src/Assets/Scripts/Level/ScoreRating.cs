/// <summary>
/// Order matters: ratings compare as ints, NONE lowest, GOLD highest.
/// </summary>
public enum ScoreRating {
	NONE,
	NOT_FINISHED,
	BRONZE,
	SILVER,
	GOLD
}
