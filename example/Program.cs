/*
 * Runs a scripted play-through against UnityHost: registers the scenes, loads the intro menu, then
 * calls a UI handler found in the current scene, steps frames with play, and prints the screen
 * with show, in turn. play advances the host in fixed steps and after each one calls physics,
 * which moves the paddler and sends OnTriggerEnter2D to colliders it reaches. Each
 * FindObjectOfType call in Main relies on the previous play having loaded the scene that holds
 * that object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Plays Yakin' as Unity would host it: loads the first scene and steps frames, acting only for the
/// player's touches and for the physics engine (moving the paddler, and OnTriggerEnter2D when it meets
/// a star or the end). Progress is saved in PlayerPrefs.txt in the working folder.
/// </summary>
public static class Program {
	/// <summary>
	/// Fixed step in seconds; play(1f) runs about twenty such steps.
	/// </summary>
	const float frame = 0.05f;
	/// <summary>
	/// Colliders already sent OnTriggerEnter2D; never cleared, so each collider fires once for the
	/// whole program, across scene loads.
	/// </summary>
	static readonly HashSet<Collider2D> met = new HashSet<Collider2D>();

	public static void Main() {
		YakinScenes.register();
		Application.LoadLevel("NewIntroMenu");
		play(3.5f);
		show("Intro menu");

		UnityEngine.Object.FindObjectOfType<Menus.NewIntroMenu.NewIntroMenuActionManager>().clickPaddle();
		play(1f);
		show("Level select");

		UnityEngine.Object.FindObjectOfType<RunSelectPanelUiElement>().clickRun(1);
		play(1f);
		show("Run confirm");

		UnityEngine.Object.FindObjectOfType<ShortRunChallengeConfirmGoUi>().onClick();
		UnityEngine.Object.FindObjectOfType<ShortRunChallengeConfirmPanelUi>().clickLaunch();
		play(1f);
		show("Countdown");
		play(2f);

		Console.WriteLine("-- Holding both forward buttons");
		UnityEngine.Object.FindObjectOfType<GoLeftButton>().mouseDown();
		UnityEngine.Object.FindObjectOfType<GoRightButton>().mouseDown();
		play(3f);
		show("Run over");
		play(3f);
		show("Run over, skill level");

		UnityEngine.Object.FindObjectOfType<RunOverMenu>().clickLevelSelect();
		play(1f);
		show("Level select");
	}

	/// <summary>Steps frames for that long, moving the paddler as the physics engine would.</summary>
	static void play(float seconds) {
		for (float t = 0f; t < seconds; t += frame) {
			UnityHost.Step(frame);
			physics();
		}
	}

	/// <summary>
	/// Only a non-kinematic paddler is moved. A collider fires once the paddler is at or past it in
	/// y and within 2 of it in x: Star1 at (0, 10) fires when the paddler reaches y 10 with |x|
	/// under 2. The paddler's own object is skipped.
	/// </summary>
	static void physics() {
		CharacterController paddler = UnityEngine.Object.FindObjectOfType<CharacterController>();
		if (paddler == null) {
			return;
		}
		Rigidbody2D body = paddler.GetComponent<Rigidbody2D>();
		if (!body.isKinematic) {
			paddler.transform.position = paddler.transform.position + (Vector3)(body.velocity * Time.deltaTime);
			paddler.transform.Rotate(new Vector3(0f, 0f, body.angularVelocity * Time.deltaTime));
		}
		foreach (Collider2D trigger in UnityEngine.Object.FindObjectsOfType<Collider2D>()) {
			Vector3 gap = trigger.transform.position - paddler.transform.position;
			if (trigger.gameObject != paddler.gameObject && gap.y <= 0f && Math.Abs(gap.x) < 2f && met.Add(trigger)) {
				trigger.gameObject.SendMessage("OnTriggerEnter2D", paddler.GetComponent<Collider2D>());
			}
		}
	}

	static void show(string screen) {
		Console.WriteLine("== " + screen + " (" + Application.loadedLevelName + ")");
		foreach (Text text in UnityEngine.Object.FindObjectsOfType<Text>().Where(t => t.text != string.Empty)) {
			Console.WriteLine("  " + text.gameObject.name + ": " + text.text.Replace("\n", " / "));
		}
		foreach (Slider slider in UnityEngine.Object.FindObjectsOfType<Slider>()) {
			Console.WriteLine("  " + slider.gameObject.name + ": " + slider.value + " / " + slider.maxValue);
		}
		foreach (LevelMapUiElement map in UnityEngine.Object.FindObjectsOfType<LevelMapUiElement>()) {
			string stars = map.GetComponentsInChildren<Image>().Select(i => i.gameObject.name).FirstOrDefault(n => n.StartsWith("SelectLevelStars"));
			bool locked = map.GetComponentInChildren<SelectRunLockedUiElement>().GetComponent<Image>().enabled;
			Console.WriteLine("  Map " + map.MapNumber + ": " + (locked ? "locked" : "open") + (stars == null ? string.Empty : ", " + stars.Replace("(Clone)", "")));
		}
	}
}
