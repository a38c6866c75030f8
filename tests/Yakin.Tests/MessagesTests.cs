/*
 * Drives messages and notifications through a loaded scene, stepping time and reading back the
 * Text of every live InGameMessage, so each assertion sees all messages on screen at that moment.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MessagesTests : GameTest {

	static string[] shownMessages() {
		return Object.FindObjectsOfType<InGameMessage>().Select(m => m.GetComponentInChildren<Text>().text).ToArray();
	}

	[Fact]
	public void MessagesShowOneAtATimeOnTheOverlay() {
		load("Pergatory");
		InGameMessageManager.getInstance().addMessage("FIRST", InGameMessagePosition.LOW);
		InGameMessageManager.getInstance().addMessage("SECOND", InGameMessagePosition.MID);
		// The second message queues behind the first rather than showing beside it.
		Assert.Equal(new[] { "FIRST" }, shownMessages());
		Assert.Same(find<TagInGameUiOverlay>().transform, find<InGameMessage>().transform.parent);
		// These run calls place the switch to SECOND between 7.5 and 8.5 seconds after it was
		// added, and show both gone by 17.
		run(7.5f);
		Assert.Equal(new[] { "FIRST" }, shownMessages());
		run(1f);
		Assert.Equal(new[] { "SECOND" }, shownMessages());
		run(8.5f);
		Assert.Empty(shownMessages());
	}

	[Fact]
	public void NoMessageWithoutTheOverlay() {
		load("");
		Assert.Null(InGameMessage.instantiate("LOST", InGameMessagePosition.LOW));
	}

	[Fact]
	public void TrainingBuddyCountsAttemptsOnTheFirstRiver() {
		// A completed-run count of 40 brings up the review prompt on the first river. A count of
		// 41 brings up the paddling hint, which first appears between 1.9 and 2.1 seconds after
		// load.
		StatsRecords.AllTimeRunsComplete.getInstance().Value = 40;
		load("Pergatory");
		run(2.1f);
		Assert.Equal(new[] { "ENJOYING YAKIN'? PLEASE TAKE A MOMENT TO REVIEW IT ON THE APP STORE" }, shownMessages());
		Assert.Equal(1, PlayerPrefs.GetInt("g1l1_attempted_count"));
		StatsRecords.AllTimeRunsComplete.getInstance().Value = 41;
		load("Pergatory");
		run(1.9f);
		Assert.Empty(shownMessages());
		run(0.2f);
		Assert.Equal(new[] { "HOLD THIS LEFT + THIS RIGHT BUTTON TO GO FORWARDS" }, shownMessages());

		// After two first-river loads the count is 2, and loading map 2 of grade one leaves it
		// there, with no training buddy spawned.
		LevelLauncher.setLevelMap(LevelMaps.l1.getLevelMapFor(2));
		load("Pergatory");
		run(2.1f);
		Assert.Null(find<Run1TrainingBuddy>());
		Assert.Empty(shownMessages());
		Assert.Equal(2, PlayerPrefs.GetInt("g1l1_attempted_count"));
	}

	[Fact]
	public void NotificationsFillUpToThreeFreeSlots() {
		load("");
		for (int i = 0; i < 4; i++) {
			NotificationFactory.generateNotifiation("NOTE " + i);
		}
		NotificationMessage[] shown = Object.FindObjectsOfType<NotificationMessage>();
		// Only three of the four requests get a slot. The indices come back as 1, 0, 2, so NOTE 0
		// sits in slot 1 and NOTE 1 in slot 0.
		Assert.Equal(new[] { 1, 0, 2 }, shown.Select(n => n.index));
		Assert.Equal(new[] { "NOTE 0", "NOTE 1", "NOTE 2" }, shown.Select(n => n.GetComponentInChildren<Text>().text));
	}
}
