/*
 * Describes one river block: a direction, feature placements, a finish-line flag, a size and an
 * optional in-game message. Builder methods change this same instance and return it, so calls
 * chain. Nothing removes duplicates, so calling a boulder method twice adds its boulders twice.
 */
using System.Collections.Generic;

public class RiverBlockProperties {
	public RiverDirection direction { get; private set; }
	public List<FeatureLocation> features { get; private set; }
	public bool finishLine { get; private set; }
	public float size { get; private set; }

	public InGameMessageContent InGameMessage { get; private set; }
	public RiverBlockProperties DisplayMessage(string message, InGameMessagePosition position)  {
		InGameMessageContent content = new InGameMessageContent(message, position);
		InGameMessage = content;
		return this;
	}

	public RiverBlockProperties (RiverDirection direction, bool finishLine = false)
	{
		this.direction = direction;
		this.features = new List<FeatureLocation> ();
		this.finishLine = finishLine;
		// Size stays 1 unless AtSize changes it.
		this.size = 1f;
	}

	public RiverBlockProperties With(FeatureLocation featureLocation) {
		features.Add (featureLocation);
		return this;
	}

	public RiverBlockProperties AtSize(float f) {
		size = f;
		return this;
	}

	/// <summary>
	/// Adds both sides, six boulders in total.
	/// </summary>
	public RiverBlockProperties WithBoulders() {
		WithBoulders_Left ();
		WithBoulders_Right ();
		return this;
	}

	public RiverBlockProperties WithBoulders_Left() {
		// Left boulders sit at first coordinates 12 and 13, right ones at -2 and -3.
		With (FeatureLocation.Create (Feature.BOULDERS, 12, 12));
		With (FeatureLocation.Create (Feature.BOULDERS, 12, -2));
		With (FeatureLocation.Create (Feature.BOULDERS, 13, 5));
		return this;
	}

	public RiverBlockProperties WithBoulders_Right() {
		With (FeatureLocation.Create (Feature.BOULDERS, -2, -2));
		With (FeatureLocation.Create (Feature.BOULDERS, -3, 5));
		With (FeatureLocation.Create (Feature.BOULDERS, -2, 12));
		return this;
	}
}
