/// <summary>
/// Holds one static KayakType that persists across scene loads.
/// </summary>
public class UnlockedBoatManager {

	public static KayakType kayakUnlocked;
}
