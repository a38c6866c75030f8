public partial class MainMenuButton {

	/// <summary>
	/// Each click handler here only asks the ScreenLoader singleton to load one screen.
	/// </summary>
	private void clickCredits() {
		ScreenLoader.getInstance().loadCredits();
	}

	private void clickMultiplayer() {
		ScreenLoader.getInstance().loadMultiplayer();
	}

	private void clickSettings() {
		ScreenLoader.getInstance().loadSettings();
	}
}
