/*
 * Fixed catalogue of six kayaks, each with a type, display name, colour, an optional unlocking
 * grade (null for River Runner) and a description that ToString returns. getKayak returns the
 * first entry of a type and throws if there is none; equals compares types only. KayakInUse keeps
 * the chosen type as an int in PlayerPrefs under KayakInUse; when nothing is saved, GetInt gives 0
 * and the kayak whose type has value 0 is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Kayak {
	public KayakType KayakType { get; private set; }
	public string FriendlyName { get; private set; }
	public Color BoatColour { get; private set; }
	public Nullable<Grade> UnlocksOnGrade { get; private set; }
	private string description;

	private Kayak(KayakType kayakType, string friendlyName, Color boatColour, Nullable<Grade> unlocksOnGrade, string description) {
		KayakType = kayakType;
		FriendlyName = friendlyName;
		BoatColour = boatColour;
		UnlocksOnGrade = unlocksOnGrade;
		this.description = description;
	}

	public static readonly List<Kayak> AllKayaks = new List<Kayak> {
		new Kayak(KayakType.RIVER_RUNNER, "River Runner", new Color(0.9f, 0.3f, 0.2f), null, "A steady all-rounder for any river."),
		new Kayak(KayakType.PLAYBOAT, "Playboat", new Color(0.2f, 0.6f, 0.9f), Grade.ONE, "Short and spinny: turns on the spot."),
		new Kayak(KayakType.CREEK_BOAT, "Creek Boat", new Color(0.3f, 0.8f, 0.3f), Grade.TWO, "Big volume to punch through steep drops."),
		new Kayak(KayakType.SLALOM, "Slalom", new Color(0.9f, 0.8f, 0.2f), Grade.THREE, "Light and quick between the gates."),
		new Kayak(KayakType.WILDWATER_RACER, "Wildwater Racer", new Color(0.6f, 0.3f, 0.8f), Grade.FOUR, "Long and fast on the straights."),
		new Kayak(KayakType.SQUIRT_BOAT, "Squirt Boat", new Color(0.2f, 0.2f, 0.2f), Grade.FIVE, "Slices under the water for the brave.")
	};

	public override string ToString() {
		return description;
	}

	public static Kayak getKayak(KayakType kayakType) {
		return AllKayaks.First(k => k.KayakType == kayakType);
	}

	public static bool equals(Kayak a, Kayak b) {
		return a.KayakType == b.KayakType;
	}

	public static Kayak KayakInUse {
		get { return getKayak((KayakType)PlayerPrefs.GetInt("KayakInUse")); }
		set { PlayerPrefs.SetInt("KayakInUse", (int)value.KayakType); }
	}
}
