/// <summary>
/// A ghost exists only if the current level map has a best time.
/// </summary>
public class GhostLoadSaveManager {

	public static bool hasGhost() {
		return Level.LevelMap != null && Level.LevelMap.BestTime.HasValue;
	}
}
