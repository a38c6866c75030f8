/// <summary>
/// Immutable pairing of a Feature with integer x and y coordinates, built through Create.
/// </summary>
public class FeatureLocation {
	public Feature feature { get; private set; }
	public int x { get; private set; }
	public int y { get; private set; }

	public static FeatureLocation Create(Feature feature, int x, int y) {
		FeatureLocation location = new FeatureLocation();
		location.feature = feature;
		location.x = x;
		location.y = y;
		return location;
	}
}
