/*
 * Lists every Feature value and maps each one to a display label.
 */
using System;

public class FeatureList {

	public static Feature[] allFeatures() {
		return (Feature[])Enum.GetValues(typeof(Feature));
	}

	public static string ToString(Feature feature) {
		switch (feature) {
			case Feature.STAR:
				return "Stars";
			case Feature.DOWN_GATE:
				return "Gates";
			case Feature.SMALL_RAPID:
				return "Small rapids";
			case Feature.MEDIUM_RAPID:
				return "Medium rapids";
			case Feature.MASSIVE_RAPID:
				return "Massive rapids";
			// Every Feature value without its own case is labelled Boulders.
			default:
				return "Boulders";
		}
	}
}
