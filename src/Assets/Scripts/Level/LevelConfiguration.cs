/// <summary>
/// Water speed multiplier rising 0.25 per grade: ONE gives 1, THREE gives 1.5.
/// </summary>
public class LevelConfiguration {
	public float WaterSpeedMultiplier { get; private set; }

	private LevelConfiguration(float waterSpeedMultiplier) {
		WaterSpeedMultiplier = waterSpeedMultiplier;
	}

	public static LevelConfiguration getConfiguration(Grade grade, int access) {
		return new LevelConfiguration(1f + 0.25f * (int)grade);
	}
}
