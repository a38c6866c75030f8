/*
 * Checks that river generation repeats from a seed and that fluently built blocks keep what they
 * were given. The river helper turns each generated straight block into its feature count and
 * joins the counts with bars, so whole rivers compare as strings.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RiverTests : GameTest {

	static string river(int blocks) {
		load("");
		RandomHelper.resetSeed();
		RiverBoulders boulders = RiverBoulders.getInstance();
		// Calling resetSeed before building restarts the sequence from the seed last given to
		// setSeed, which is what makes two seed-7 rivers match.
		return string.Join("|", Enumerable.Range(0, blocks).Select(i => boulders.addAttribute(new RiverBlockProperties(RiverDirection.STRAIGHT)).features.Count));
	}

	[Fact]
	public void TheSameSeedGivesTheSameRiver() {
		RandomHelper.setSeed(7);
		string first = river(200);
		Assert.Equal(first, river(200));
		Assert.StartsWith("0|", first);
		Assert.Contains("|3|", first);
		Assert.Contains("|10|", first);
		RandomHelper.setSeed(8);
		Assert.NotEqual(first, river(200));
	}

	[Fact]
	public void BlocksCarryTheirFeaturesSizeAndMessage() {
		RiverBlockProperties block = new RiverBlockProperties(RiverDirection.STRAIGHT, true)
			.With(FeatureLocation.Create(Feature.STAR, 5, 6))
			.WithBoulders()
			.AtSize(2f)
			.DisplayMessage("RAPIDS AHEAD", InGameMessagePosition.MID);
		Assert.True(block.finishLine);
		Assert.Equal(2f, block.size);
		// One star plus the six boulders that WithBoulders adds makes seven features, and the star
		// stays first.
		Assert.Equal(7, block.features.Count);
		Assert.Equal((Feature.STAR, 5, 6), (block.features[0].feature, block.features[0].x, block.features[0].y));
		Assert.Equal(6, block.features.Count(f => f.feature == Feature.BOULDERS));
		Assert.Equal(("RAPIDS AHEAD", InGameMessagePosition.MID), (block.InGameMessage.Message, block.InGameMessage.Position));
	}
}
