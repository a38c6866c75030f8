/*
 * Checks camera colour fades and flashes and water behaviour through stepped scene time, with
 * ranges rather than exact values where results depend on frame timing.
 */
using UnityEngine;
using Xunit;

public class WorldTests : GameTest {

	[Fact]
	public void WorldColourChangesAndFlashesOnTheCamera() {
		load("Pergatory");
		Camera.main.backgroundColor = Color.black;
		WorldVisualEffectsManager effects = WorldVisualEffectsManager.getInstance();
		effects.changeWorldColour(Color.white, 1f);
		run(0.5f);
		// Halfway through a 1-second fade from black to white, green sits near 0.5, and it is near
		// 1 after 1.1 seconds.
		Assert.InRange(Camera.main.backgroundColor.g, 0.4f, 0.6f);
		run(0.6f);
		Assert.InRange(Camera.main.backgroundColor.g, 0.9f, 1f);

		Camera.main.backgroundColor = Color.black;
		effects.flashWorldColour(0.3f);
		run(0.25f);
		Assert.InRange(Camera.main.backgroundColor.r, 0.3f, 1f);
		run(1f);
		Assert.InRange(Camera.main.backgroundColor.r, 0f, 0.05f);
	}

	[Fact]
	public void WaterScalesWithTheLevelsWaterSpeed() {
		LevelLauncher.setLevelMap(LevelMaps.getMapsFor(Grade.THREE).getLevelMapFor(1));
		load("Pergatory");
		GameObject water = GameObject.FindObjectOfType<WaterMovement>().gameObject;
		// On grade three map 1 the water pushes with force 15 and emits particles at speed 7.5.
		Assert.Equal(15f, water.GetComponent<AreaEffector2D>().forceMagnitude);
		Assert.Equal(7.5f, water.GetComponent<ParticleSystem>().startSpeed);
		float y = water.transform.position.y;
		run(1f);
		// Over one second the water moves down by between 0.19 and 0.22.
		Assert.InRange(water.transform.position.y, y - 0.22f, y - 0.19f);

		GameObject point = new GameObject("Whirlpool");
		point.AddComponent<PointEffector2D>().forceMagnitude = 2f;
		point.AddComponent<WaterForceModifier>();
		UnityHost.Step(0.05f);
		// One frame after the modifier is added, a point effector set to 2 reads 3.
		Assert.Equal(3f, point.GetComponent<PointEffector2D>().forceMagnitude);
	}

	[Fact]
	public void WaterForceWithoutAnEffectorFails() {
		load("");
		new GameObject("Water").AddComponent<WaterForceModifier>();
		// Without an effector on the object, the modifier throws during its first step.
		Assert.Throws<UnityException>(() => UnityHost.Step(0.05f));
	}
}
