/*
 * Creates the nine maps of a grade, access 1 to 9, afresh on each call; getLevelMapFor is
 * one-based, so 1 gives maps[0]. getNextMap steps from Level.LevelMap to the next access, or from
 * access 9 to access 1 of the next grade.
 */
using System.Linq;

/// <summary>
/// The nine maps of a grade.
/// </summary>
public class LevelMaps {
	private LevelMap[] maps;

	private LevelMaps(Grade grade) {
		maps = Enumerable.Range(1, 9).Select(access => new LevelMap(grade, access)).ToArray();
	}

	public static LevelMaps getMapsFor(Grade grade) {
		return new LevelMaps(grade);
	}

	public static LevelMaps l1 {
		get { return getMapsFor(Grade.ONE); }
	}

	public LevelMap getLevelMapFor(int mapNumber) {
		return maps[mapNumber - 1];
	}

	public static LevelMap getNextMap() {
		LevelMap current = Level.LevelMap;
		if (current.AccessId < 9) {
			return getMapsFor(current.Grade).getLevelMapFor(current.AccessId + 1);
		}
		return getMapsFor(current.Grade + 1).getLevelMapFor(1);
	}

	public static bool isAllStarsAchievedOnGrade(Grade grade) {
		return getMapsFor(grade).maps.All(map => map.BestScoreRating == ScoreRating.GOLD);
	}
}
