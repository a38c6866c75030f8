/*
 * Drives the end-of-run menu. A static guard keeps one instance, and on Start the menu removes the
 * in-game overlay and adds the challenges panel in free mode or the stats panel otherwise. Button
 * handlers lead to level select, a restart, the next level, credits or the unlocked-boat screen.
 * Child scripts ask isNextLevelLocked and hasNextLevelUnlockAnimationPlayed, both read from
 * LevelMaps.getNextMap. When the level slider animation finishes,
 * notifyLevelSliderAnimationComplete makes the child buttons fly in with staggered timings.
 */
using Menu.RunOver;
using UnityEngine;

public class RunOverMenu : MonoBehaviour
{
	public static void instantiate ()
	{
		// Returns without loading when a RunOverMenu already exists, so repeated calls do not
		// stack menus.
		if(FindObjectOfType<RunOverMenu> () != null) {
			return;
		}
		Instantiate (Resources.Load ("Prefabs/Menus/RunOverMenu"));
	}

	void Start() {
		// Needs a TagInGameUiOverlay in the scene; its whole game object is destroyed, not just
		// the component.
		Destroy(FindObjectOfType<TagInGameUiOverlay>().gameObject);
		if (Level.getInstance ().RunMode == RunMode.FREEMODE) {
			RunOverAchievedChallenges.instantiate ();
		} else {
			RunOverAchievedStats.instantiate ();
		}
	}



	public void clickLevelSelect ()
	{
		SelectLevelScreen.loadLevelSelectScreen ();
	}

	public void clickRunAgain ()
	{
		// set back to start
		if (Level.getInstance ().RunMode == RunMode.FREEMODE) {
			Level.getInstance ().resetForFreeRunMode ();
		}
		// Cleared before the relaunch so this run's record flag does not carry into the next run.
		Level.WorldRecordAchieved = false;
		LevelLauncher.launchRunViaConfirmScreen ();
	}

	public void clickNextLevel ()
	{
		if(!isNextLevelLocked()) {
			LevelLauncher.launchNextLevel ();
		} else {
			// A locked next level only toggles the insufficient-points label, and does nothing if
			// that label is absent.
			if(FindObjectOfType<InsufficientPointsForNextLevelLabel>() == null) { return; }
			FindObjectOfType<InsufficientPointsForNextLevelLabel>().toggle();
		}
	}

	public void clickedViewCredits () {
		if(CreditsManager.CreditsAvailable) {
			ScreenLoader.getInstance().loadCredits();
		}
	}

	public void clickGotoUnlockedBoatPage() {
		ScreenLoader.getInstance().loadUnlockedKayakScreen();
	}

	public bool isNextLevelLocked() {
		return !nextLevel().LevelPlayable;
	}

	public bool hasNextLevelUnlockAnimationPlayed () {
		return nextLevel ().UnlockedLevelAnimationPlayed;
	}

	LevelMap nextLevel() {
		return LevelMaps.getNextMap();
	}

	public void notifyLevelSliderAnimationComplete () 
	{
		Menu.RunOver.LevelSelect levelSelect = GetComponentInChildren<Menu.RunOver.LevelSelect> ();
		Menu.RunOver.NextLevel nextLevel = GetComponentInChildren<Menu.RunOver.NextLevel>();
		Menu.RunOver.ViewCredits viewCredits = GetComponentInChildren<Menu.RunOver.ViewCredits>();
		Menu.RunOver.RunAgain runAgain = GetComponentInChildren<Menu.RunOver.RunAgain>();
		Menu.RunOver.BoatUnlocked boatUnlocked = GetComponentInChildren<Menu.RunOver.BoatUnlocked>();

		// Level select has no null check, so the prefab must contain it; level select, run again
		// and next level come from the bottom with growing first values, while boat unlocked and
		// credits come from the right.
		FlyOnDelayRectTransformUi.ConstructOnGameObject (levelSelect.gameObject, 0, .03f, FlyDirection.FROM_BOTTOM);
		if(runAgain != null) {
			FlyOnDelayRectTransformUi.ConstructOnGameObject (runAgain.gameObject, .03f, .03f, FlyDirection.FROM_BOTTOM);
		}
		if(nextLevel != null) {
			FlyOnDelayRectTransformUi.ConstructOnGameObject (nextLevel.gameObject, .06f, .03f, FlyDirection.FROM_BOTTOM);
		}
		if(boatUnlocked != null) {
			FlyOnDelayRectTransformUi.ConstructOnGameObject (boatUnlocked.gameObject, .03f, .03f, FlyDirection.FROM_RIGHT);
		}
		if(viewCredits != null) {
			FlyOnDelayRectTransformUi.ConstructOnGameObject (viewCredits.gameObject, .03f, .03f, FlyDirection.FROM_RIGHT);
		}
	}
}
