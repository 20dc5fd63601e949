/*
 * Builds the scene with Host.Build and drives it with Host.Fly, then checks the positions,
 * rotations, scales, tags and sound settings the ship, root, stem and node scripts leave behind.
 * Each test starts with Host.Build, which resets the one shared engine scene, so the tests must
 * run one at a time. Expected numbers follow from the fixed step of 0.2 seconds: a speed of 5
 * moves 1 unit a frame, and five frames make a second. Near allows a distance, or a summed
 * quaternion difference, of 0.001.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Flight;

// What each script does, through the scene as the start builds it.
public class ScriptTests {
	/// <summary>
	/// A 90° turn about y, since sin 45° and cos 45° are both about 0.7071; the ship should reach
	/// it after 90 frames of Space.
	/// </summary>
	private static readonly Quaternion QuarterTurn = new Quaternion(0, 0.7071f, 0, 0.7071f);
	/// <summary>
	/// sin 27° and cos 27°: a 54° turn about y, which is 60% of the quarter turn left after one
	/// frame of R.
	/// </summary>
	private static readonly Quaternion EasedBack = new Quaternion(0, 0.4540f, 0, 0.8910f);	// 40% of the way back

	[Fact]
	public void SpaceshipFliesOnItsLocalAxesTurnsAndEasesBack() {
		Transform ship = Host.Build("spaceship").transform;
		Host.Fly("Forward=1 Horizontal=0.5 Vertical=-1");
		// From the start at (0, 0, -50), Forward moves along x, Horizontal along y and Vertical
		// along z, each axis value times 1.
		Near(new Vector3(1, 0.5f, -51), ship.position);
		Host.Fly("LeftAlt Forward=1");
		// LeftAlt makes this frame's move 5, a speed of 25.
		Near(new Vector3(6, 0.5f, -51), ship.position);
		Host.Fly("RightAlt Forward=1");	// LeftAlt let go: back to 1, then 0.1
		Near(new Vector3(6.1f, 0.5f, -51), ship.position);
		Host.Fly("Forward=1");	// RightAlt let go: back to 1
		Near(new Vector3(7.1f, 0.5f, -51), ship.position);
		Host.Fly("90* Space Forward=1");
		// While Space is held, the ship turns in place and Forward moves nothing.
		Near(new Vector3(7.1f, 0.5f, -51), ship.position);
		Near(QuarterTurn, ship.rotation);
		Host.Fly("Forward=1");	// Space let go: one move along local x, now world -z
		Near(new Vector3(7.1f, 0.5f, -52), ship.position);
		Host.Fly("Forward=1");	// and every frame after, still along local x
		Near(new Vector3(7.1f, 0.5f, -53), ship.position);
		Host.Fly("R");
		Near(EasedBack, ship.rotation);
		Host.Fly("");
		Host.Fly("Z");
		// (4.26, 0.3, -31.8) is 0.6 of (7.1, 0.5, -53), so Z pulls the ship 40% of the way to the
		// origin.
		Near(new Vector3(4.26f, 0.3f, -31.8f), ship.position);
	}

	[Fact]
	public void SpaceshipNavFliesThroughItsControllerTurnsAndEasesBack() {
		Transform ship = Host.Build("spaceship_nav").transform;
		Host.Fly("Forward=1 Horizontal=0.5 Vertical=-1");	// speed 5 by a step of 0.2
		Near(new Vector3(1, 0.5f, -51), ship.position);
		Host.Fly("LeftAlt Forward=1");
		Near(new Vector3(6, 0.5f, -51), ship.position);
		Host.Fly("RightAlt Forward=1");
		Near(new Vector3(6.1f, 0.5f, -51), ship.position);
		Host.Fly("90* Space Forward=1");
		Near(QuarterTurn, ship.rotation);
		Vector3 turned = ship.position;
		Host.Fly("Forward=1");
		Near(turned + new Vector3(0, 0, -1), ship.position);
		Host.Fly("R");
		Near(EasedBack, ship.rotation);
		Vector3 eased = ship.position;
		Host.Fly("Z");
		Near(eased * 0.6f, ship.position);
	}

	[Fact]
	public void RootGrowsFourNodesAndTwoStemsOnItsFirstContactOnly() {
		Host.Build("spaceship_nav");
		Host.Fly("7* LeftAlt Vertical=1");	// into the root
		// The object built as "root" is by now named Stem 0, and there is only one.
		Assert.Single(Named("Stem 0"));
		// The nodes sit 32 out on x and z, which is the root's scale, and each is half that scale.
		foreach ((float x, float z, string tag) in new[] { (32f, 0f, "3"), (-32f, 0f, "9"), (0f, 32f, "12"), (0f, -32f, "6") }) {
			GameObject node = At("Stem 0 Node ", x, 0, z);
			Assert.Equal(tag, node.tag);
			Near(new Vector3(16, 16, 16), node.transform.localScale);
		}
		// The stems sit at ±24 on y, and each is 0.75 of the root's scale of 32.
		Near(new Vector3(24, 24, 24), At("Stem 1", 0, 24, 0).transform.localScale);
		Near(new Vector3(24, 24, 24), At("Stem 1", 0, -24, 0).transform.localScale);
		Host.Fly("LeftAlt Vertical=-1");	// out, short of the node on -z
		Host.Fly("LeftAlt Vertical=1");
		Assert.Equal(4, Named("Stem 0 Node ").Count);
		Assert.Equal(2, Named("Stem 1").Count);
	}

	[Fact]
	public void StemMovesUnderContainerAndGrowsNodesAndTheNextStem() {
		Host.Build("spaceship_nav");
		Host.Fly("10* LeftAlt Vertical=1");
		Host.Fly("7* LeftAlt Horizontal=1");	// up through the upper Stem 1 into Stem 2
		foreach ((float x, float z, string tag) in new[] { (24f, 0f, "3"), (-24f, 0f, "9"), (0f, 24f, "12"), (0f, -24f, "6") }) {
			GameObject node = At("Stem 1 Node ", x, 24, z);
			Assert.Equal(tag, node.tag);
			Near(new Vector3(12, 12, 12), node.transform.localScale);
		}
		Assert.Equal(4, Named("Stem 1 Node ").Count);
		// Each stem is 0.75 of the one before and sits that far above it: 24 + 18 = 42, then 42 +
		// 13.5 = 55.5.
		Near(new Vector3(18, 18, 18), At("Stem 2", 0, 42, 0).transform.localScale);
		Near(new Vector3(13.5f, 13.5f, 13.5f), At("Stem 3", 0, 55.5f, 0).transform.localScale);
		GameObject stem = At("Stem 1", 0, 24, 0);
		Named("Container").Single().transform.position = new Vector3(0, 10, 0);
		Near(new Vector3(0, 34, 0), stem.transform.position);	// it moves with Container
	}

	[Fact]
	public void NodeTakesTheNextSoundTintsItselfAndSetsUpItsSource() {
		Host.Build("spaceship_nav");
		Host.Fly("8* LeftAlt Vertical=1");
		Assert.Equal(new[] { "1", "2", "3", "4" }, Named("Stem 0 Node ").Select(n => Sound(n).clip.name));
		GameObject node = At("Stem 0 Node ", 0, 0, 32);
		Assert.Equal(new Color(1, 32 / 94f, 0, 32 / 94f), node.GetComponent<Renderer>().material.color);
		AudioSource sound = Sound(node);
		// minDistance 64 is four times the node's scale of 16.
		Assert.Equal((2f, 64f, 55f, 0.6f, 0f, 1f), (sound.pitch, sound.minDistance, sound.maxDistance, sound.volume, sound.dopplerLevel, sound.spatialBlend));
		Assert.False(sound.playOnAwake || sound.loop);
		GameObject container = Named("Container").Single();
		Assert.Equal(4, container.GetComponent<trafficCop>().nodeCount);
		container.transform.position = new Vector3(0, 10, 0);
		Near(new Vector3(0, 10, 32), node.transform.position);	// it moves with Container
	}

	[Fact]
	public void TouchedNodeFadesItsSoundRestartsOnReentryAndSpawnsChildrenOnce() {
		Host.Build("spaceship_nav");
		var frames = Frames(7, "LeftAlt Vertical=1");
		frames.AddRange(Frames(2, "LeftAlt Vertical=-1"));	// into the node on -z
		frames.AddRange(Frames(2, "LeftAlt Vertical=1"));	// out of it
		frames.AddRange(Frames(2, "LeftAlt Vertical=-1"));	// back in while it fades
		frames.AddRange(Frames(12, "LeftAlt"));
		var plays = Plays(frames, "Stem 0 Node ");
		// Each play is 0.125 quieter than the last, starting from the set volume of 0.6, and
		// re-entry restarts the fade at 0.475.
		Assert.Equal(new[] { "0.475", "0.35", "0.225", "0.475", "0.35", "0.225", "0.1", "0" }, plays.Select(p => p.volume));
		// The last three plays each come two frames after the one before.
		Assert.Equal(new[] { 2, 2, 2 }, plays.Skip(5).Select((p, i) => p.frame - plays[i + 4].frame));
		Assert.Equal(0.6f, Sound(At("Stem 0 Node ", 0, 0, -32)).volume);
		// The children sit 16 out, half the parent's scale, and each is half that size; none is on
		// +z, the side facing the root.
		foreach ((float x, float z, string tag) in new[] { (16f, -32f, "3"), (0f, -48f, "6"), (-16f, -32f, "9") }) {
			GameObject child = At("Stem 0 Node  Node", x, 0, z);
			Assert.Equal(tag, child.tag);
			Near(new Vector3(8, 8, 8), child.transform.localScale);
		}
		Assert.Equal(3, Named("Stem 0 Node  Node").Count);
	}

	[Fact]
	public void SpinTurnsOneDegreeASecondAboutEachLocalAxis() {
		Host.Build("spaceship_nav");
		Host.Fly("5*");	// one second
		// Half a degree in radians: a one-degree turn about an axis gives about this in that
		// quaternion component, with w near 1.
		float half = 0.5f * (float)System.Math.PI / 180;
		Near(new Quaternion(half, half, half, 1), Named("Stem 0").Single().transform.rotation);
	}
}
