/// <summary>
/// Read-only pairing of a display text with the action that grants a reward.
/// </summary>
public class RewardBlob {
	public string RewardText { get; private set; }
	public System.Action RewardAction { get; private set; }

	public RewardBlob(string rewardText, System.Action rewardAction) {
		RewardText = rewardText;
		RewardAction = rewardAction;
	}
}
