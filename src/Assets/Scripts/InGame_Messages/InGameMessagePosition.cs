/// <summary>
/// Where an in-game message is placed: LOW or MID.
/// </summary>
public enum InGameMessagePosition {
	LOW,
	MID
}
