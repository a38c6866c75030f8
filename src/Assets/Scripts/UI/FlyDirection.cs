/// <summary>
/// The side from which FlyOnDelayRectTransformUi flies its object onto the screen.
/// </summary>
public enum FlyDirection {
	FROM_BOTTOM,
	FROM_RIGHT
}
