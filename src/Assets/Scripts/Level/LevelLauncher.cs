/*
 * Static holder for the chosen grade's maps and the current map. setLevelMap keeps levelMap,
 * Level.LevelMap and the Level's grade, access and configuration in step; launchNextLevel and
 * unlockNextLevel both step from Level.LevelMap, so a map must already be set.
 */
using UnityEngine;

public class LevelLauncher {
	public static LevelMaps levelMaps;
	public static LevelMap levelMap;
	public static Grade selectedGrade;

	public static void setLevelMaps(Grade grade) {
		levelMaps = LevelMaps.getMapsFor(grade);
	}

	public static void setLevelMap(LevelMap map) {
		levelMap = map;
		Level.LevelMap = map;
		Level level = Level.getInstance();
		level.grade = map.Grade;
		level.access = map.AccessId;
		level.levelConfiguration = LevelConfiguration.getConfiguration(map.Grade, map.AccessId);
	}

	public static void launchGame() {
		RandomHelper.resetSeed();
		SelectLevelScreen.launchGameViaPergatory();
	}

	public static void launchRunViaConfirmScreen() {
		Application.LoadLevel("ConfirmShortRun");
	}

	public static void launchNextLevel() {
		setLevelMap(LevelMaps.getNextMap());
		launchRunViaConfirmScreen();
	}

	public static void unlockNextLevel() {
		LevelMaps.getNextMap().LevelPlayable = true;
	}
}
