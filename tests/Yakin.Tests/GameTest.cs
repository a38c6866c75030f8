using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game keeps static state: each test starts from an empty scene, no saved progress and grade one, access one.
/// Scenes and prefabs are the example's, as Unity would load them.
/// </summary>
public abstract class GameTest {
	static GameTest() {
		YakinScenes.register();
	}

	protected GameTest() {
		load("");
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1f;
		Constants.isPlayerSwimming = false;
		Level.WorldRecordAchieved = false;
		Timer.Running = false;
		LevelLauncher.selectedGrade = Grade.ONE;
		Level.getInstance().RunMode = RunMode.RACE_SMALL;
		LevelLauncher.setLevelMap(LevelMaps.l1.getLevelMapFor(1));
	}

	protected static void load(string scene) {
		Application.LoadLevel(scene);
		UnityHost.Step(0.05f);
	}

	protected static void run(float seconds) {
		UnityHost.Run(seconds);
	}

	protected static T find<T>() where T : Object {
		return Object.FindObjectOfType<T>();
	}

	protected static string text(string name) {
		return Object.FindObjectsOfType<Text>().Single(t => t.gameObject.name == name).text;
	}

	protected static void trigger(Component target) {
		target.gameObject.SendMessage("OnTriggerEnter2D", find<CharacterController>().GetComponent<Collider2D>());
	}

	/// <summary>A run of the current map: the countdown, the given stars, paddling for that long, then the end.</summary>
	protected static void finishRun(float paddling = 0f, int stars = 0) {
		load("Pergatory");
		run(3f);
		foreach (Star star in Object.FindObjectsOfType<Star>().Take(stars)) {
			trigger(star);
		}
		run(paddling);
		trigger(find<EndLevelCollider>());
		run(0.5f);
	}
}
