/*
 * Attaches small behaviours to bare GameObjects and checks what each does to its sibling
 * components after a frame, then exercises static helpers for conversion, interpolation, bezier
 * curves and seeded randomness.
 */
using System.Collections.Generic;
using Mathx;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SmallScriptsTests : GameTest {

	/// <summary>
	/// Stepping one 0.05-second frame after AddComponent lets the new script run its start-up code
	/// before the caller reads results. The new() constraint only limits which types T may be.
	/// </summary>
	static GameObject withScript<T>(GameObject go) where T : Component, new() {
		go.AddComponent<T>();
		UnityHost.Step(0.05f);
		return go;
	}

	[Fact]
	public void PressedTextAndImageChangers() {
		load("");
		GameObject button = new GameObject("Button");
		GameObject label = YakinScenes.child(button, "Label").with<Text>(t => t.color = Color.black);
		TextPressedColour pressed = withScript<TextPressedColour>(button).GetComponent<TextPressedColour>();
		pressed.mouseDown();
		// Pressing turns the child label white, and releasing turns it back to black.
		Assert.Equal(Color.white, label.GetComponent<Text>().color);
		pressed.mouseUp();
		Assert.Equal(Color.black, label.GetComponent<Text>().color);

		Sprite a = new Sprite(), b = new Sprite();
		ImageChanger images = withScript<ImageChanger>(new GameObject().with<Image>()).GetComponent<ImageChanger>();
		images.images = new List<Sprite> { a, b };
		// Setting the index swaps the sprite at once, with no frame step. An index past the end
		// wraps: 3 over two sprites gives the second, and 2 gives the first.
		images.visibleImage = 3;
		Assert.Same(b, images.GetComponent<Image>().sprite);
		SpriteChanger sprites = withScript<SpriteChanger>(new GameObject().with<SpriteRenderer>()).GetComponent<SpriteChanger>();
		sprites.sprites = new List<Sprite> { a, b };
		sprites.visibleSprite = 2;
		Assert.Same(a, sprites.GetComponent<SpriteRenderer>().sprite);
	}

	[Fact]
	public void TextMeshAlphaAndOpacity() {
		load("");
		GameObject mesh = withScript<TextMeshAlpha>(new GameObject().with<TextMesh>().with<TextMeshOpacity>());
		// The Opacity setter writes the TextMesh alpha at once. The alpha set on TextMeshAlpha
		// only reaches Opacity after the next frame.
		mesh.GetComponent<TextMeshOpacity>().Opacity = 0.3f;
		Assert.Equal(0.3f, mesh.GetComponent<TextMesh>().color.a);
		mesh.GetComponent<TextMeshAlpha>().alpha = 0.6f;
		UnityHost.Step(0.05f);
		Assert.Equal(0.6f, mesh.GetComponent<TextMeshOpacity>().Opacity);
	}

	[Fact]
	public void RotationsAndSortingScripts() {
		load("");
		GameObject parent = new GameObject("Boat");
		parent.transform.eulerAngles = new Vector3(0f, 0f, 30f);
		GameObject child = withScript<LockRotation>(YakinScenes.child(parent, "Shadow"));
		// The parent is at 30 degrees and the child's local angle is -120, so the child's world
		// angle is -90. After the parent turns 10 more degrees the local angle becomes -130, which
		// keeps the world angle fixed.
		Assert.Equal(-120f, child.transform.localEulerAngles.z);
		parent.transform.Rotate(new Vector3(0f, 0f, 10f));
		UnityHost.Step(0.05f);
		Assert.Equal(-130f, child.transform.localEulerAngles.z);

		float angle = withScript<GiveRandomRotation>(new GameObject()).transform.localEulerAngles.z;
		Assert.Contains(angle, new[] { 90f, 180f, 270f });
		int order = withScript<GiveSpriteRandomZ>(new GameObject().with<SpriteRenderer>()).GetComponent<SpriteRenderer>().sortingOrder;
		Assert.InRange(order, 1, 998);
		Assert.True(withScript<PlayAnimationScript>(new GameObject().with<Animation>()).GetComponent<Animation>().isPlaying);
	}

	[Fact]
	public void SuicideDeletePrefsAndDisplayScripts() {
		load("");
		GameObject doomed = new GameObject("Doomed");
		doomed.AddComponent<Suicide>().seconds = 0.5f;
		run(0.4f);
		Assert.True(doomed != null);
		run(0.2f);
		// The object survives 0.4 seconds and is destroyed by 0.6, which brackets the 0.5-second
		// delay.
		Assert.True(doomed == null);

		Stats.getInstance().RupeesInWallet = 25;
		Assert.Equal("25", withScript<NumberOfRupeesUiElement>(new GameObject().with<Text>()).GetComponent<Text>().text);
		Assert.Equal("Build 3.10", withScript<VersionInfoText>(new GameObject().with<Text>()).GetComponent<Text>().text);
		withScript<DeletePlayerPrefs>(new GameObject());
		// After DeletePlayerPrefs runs, the RupeesInWallet key no longer exists.
		Assert.False(PlayerPrefs.HasKey("RupeesInWallet"));
	}

	[Fact]
	public void ConvertersLerpAndBezier() {
		Assert.True(BoolIntConverter.intToBool(1));
		Assert.False(BoolIntConverter.intToBool(0));
		Assert.Equal(1, BoolIntConverter.boolToInt(true));
		// Only 0 and 1 convert. Any other value throws.
		Assert.Throws<UnityException>(() => BoolIntConverter.intToBool(2));
		// The lerp is unclamped: going from 0 to 10 at t = 1.5 gives 15.
		Assert.Equal(15f, CustomLerp.Lerp(0f, 10f, 1.5f));
		Vector2 start = new Vector2(0f, 0f), end = new Vector2(3f, 0f);
		Assert.Equal(start, ForwardPlotter.getBezierFor(start, new Vector2(1f, 3f), new Vector2(2f, 3f), end, 0f));
		// Cubic bezier at t = 0.5: x = (0 + 3·1 + 3·2 + 3)/8 = 1.5 and y = (0 + 3·3 + 3·3 + 0)/8 =
		// 2.25.
		Assert.Equal(new Vector2(1.5f, 2.25f), ForwardPlotter.getBezierFor(start, new Vector2(1f, 3f), new Vector2(2f, 3f), end, 0.5f));
	}

	[Fact]
	public void RandomHelperRepeatsItsSeededChoices() {
		Assert.Throws<UnityException>(() => RandomHelper.shallIDoSomething(1.5f, true));
		Assert.Throws<UnityException>(() => RandomHelper.getMeRandomNumberBetween(0f, 1f, false));
		Assert.True(RandomHelper.shallIDoSomething(1f, false));
		RandomHelper.setSeed(3);
		// After setSeed, each resetSeed replays the same choices and numbers, which are checked
		// against the first pass below.
		RandomHelper.resetSeed();
		bool[] first = { RandomHelper.shallIDoSomething(0.5f, true), RandomHelper.shallIDoSomething(0.5f, true), RandomHelper.shallIDoSomething(0.5f, true) };
		float number = RandomHelper.getMeRandomNumberBetween(2f, 4f, true);
		RandomHelper.resetSeed();
		Assert.Equal(first, new[] { RandomHelper.shallIDoSomething(0.5f, true), RandomHelper.shallIDoSomething(0.5f, true), RandomHelper.shallIDoSomething(0.5f, true) });
		Assert.Equal(number, RandomHelper.getMeRandomNumberBetween(2f, 4f, true));
		Assert.InRange(number, 2f, 4f);
	}
}
