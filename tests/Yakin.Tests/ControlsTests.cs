using System.Linq;
using SVGImporter;
using UnityEngine;
using Xunit;

public class ControlsTests : GameTest {
	Rigidbody2D paddler;

	/// <summary>Holds the given buttons for one frame after the countdown; the paddler starts still.</summary>
	void hold(params GoDirButton[] buttons) {
		foreach (GoDirButton button in UnityEngine.Object.FindObjectsOfType<GoDirButton>()) {
			button.mouseUp();
		}
		paddler.velocity = Vector2.zero;
		paddler.angularVelocity = 0f;
		foreach (GoDirButton button in buttons) {
			button.mouseDown();
		}
		UnityHost.Step(0.05f);
	}

	static T button<T>() where T : GoDirButton {
		return find<T>();
	}

	void startRun() {
		load("Pergatory");
		paddler = find<CharacterController>().GetComponent<Rigidbody2D>();
		run(3f);
	}

	[Fact]
	public void BothForwardButtonsPaddleForwards() {
		startRun();
		hold(button<GoLeftButton>(), button<GoRightButton>());
		Assert.Equal(1f, paddler.velocity.y, 3);
		Assert.Equal(0f, paddler.angularVelocity);
		Assert.Equal(1f, button<GoLeftButton>().GetComponent<SVGImage>().color.a);
		Assert.Equal(0.5f, button<GoReverseLeftButton>().GetComponent<SVGImage>().color.a);
		Assert.Equal(new[] { 1, 1 }, new GoDirButton[] { button<GoLeftButton>(), button<GoRightButton>() }.Select(b => b.GetComponentInChildren<SVGFrameAnimator>().frameIndex));
		Assert.Equal(0, button<GoReverseLeftButton>().GetComponentInChildren<SVGFrameAnimator>().frameIndex);
	}

	[Fact]
	public void EachButtonCombinationTurnsOrSlowsThePaddler() {
		startRun();
		hold(button<GoLeftButton>());
		Assert.Equal(-1f, paddler.angularVelocity);
		Assert.Equal(0, button<GoLeftButton>().GetComponentInChildren<SVGFrameAnimator>().frameIndex);
		hold(button<GoLeftButton>(), button<GoReverseRightButton>());
		Assert.Equal(-2f, paddler.angularVelocity);
		hold(button<GoRightButton>());
		Assert.Equal(1f, paddler.angularVelocity);
		hold(button<GoRightButton>(), button<GoReverseLeftButton>());
		Assert.Equal(2f, paddler.angularVelocity);
		hold(button<GoReverseLeftButton>());
		Assert.Equal(-1f, paddler.angularVelocity);
		hold(button<GoReverseRightButton>());
		Assert.Equal(1f, paddler.angularVelocity);
		hold(button<GoReverseLeftButton>(), button<GoReverseRightButton>());
		Assert.Equal(-1f, paddler.velocity.y, 3);
		Assert.Equal(1, button<GoReverseRightButton>().GetComponentInChildren<SVGFrameAnimator>().frameIndex);

		paddler.velocity = new Vector2(0f, 10f);
		paddler.angularVelocity = 5f;
		foreach (GoDirButton b in UnityEngine.Object.FindObjectsOfType<GoDirButton>()) {
			b.mouseUp();
		}
		UnityHost.Step(0.05f);
		Assert.Equal((9f, 0f), (paddler.velocity.y, paddler.angularVelocity));
	}

	[Fact]
	public void AHeldPaddlerDoesNotMove() {
		load("Pergatory");
		paddler = find<CharacterController>().GetComponent<Rigidbody2D>();
		button<GoLeftButton>().mouseDown();
		button<GoRightButton>().mouseDown();
		run(1f);
		Assert.Equal(Vector2.zero, paddler.velocity);
	}

	[Fact]
	public void TransparencyCyclesAndIsKept() {
		load("Pergatory");
		int[] alphas() {
			return find<ToggleButtonTransparancy>().GetComponentsInChildren<SVGImage>().Select(i => Mathf.RoundToInt(i.color.a * 255f)).Distinct().ToArray();
		}
		Assert.Equal(new[] { 90 }, alphas());
		find<ToggleButtonTransparancy>().clicked();
		Assert.Equal(new[] { 10 }, alphas());
		find<ToggleButtonTransparancy>().clicked();
		Assert.Equal(new[] { 30 }, alphas());
		Assert.Equal("LIGHT", SaveLoadManager.buttonTransparancy);
		load("Pergatory");
		Assert.Equal(new[] { 30 }, alphas());
	}
}
