/// <summary>
/// Credits unlock once level map 9 of grade five is passed.
/// </summary>
public class CreditsManager {

	public static bool CreditsAvailable {
		get { return LevelMaps.getMapsFor(Grade.FIVE).getLevelMapFor(9).LevelPassed; }
	}
}
