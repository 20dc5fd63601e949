using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Flight;

// The rules the jobs rest on: which sound, pitch, volume and repeat a node takes, and where growth ends.
public class RuleTests {
	[Fact]
	public void BankFollowsGenerationAndSideAndTheRepeatFollowsPitch() {
		Host.Build("spaceship_nav");
		Host.Fly("40* RightAlt Vertical=1");
		Host.Fly("20* RightAlt Horizontal=1");
		List<string> frames = Frames(12, "RightAlt Forward=1");	// into the upper Stem 2's node on +x
		frames.AddRange(Frames(10, "RightAlt"));
		var plays = Plays(frames, "Stem 2 Node ");
		Assert.Equal(new[] { "0.675", "0.55", "0.425", "0.3", "0.175", "0.05" }, plays.Select(p => p.volume));
		Assert.All(plays.Skip(2).Select((p, i) => p.frame - plays[i + 1].frame), gap => Assert.Equal(2, gap));	// pitch 0.5: twice the clip
		Host.Fly("12* RightAlt Forward=-1");
		Host.Fly("45* RightAlt Horizontal=-1");	// down through both lower stems
		foreach ((string name, float x, float y, string bank, float pitch, float volume) in new[] {
				("Stem 1 Node ", -1.5f, 1.5f, "pa_bleep_", 2f, 0.6f),
				("Stem 1 Node ", -1.5f, -1.5f, "pa_walk_", 1f, 0.8f),
				("Stem 2 Node ", -1.125f, 2.625f, "pa_bird_", 0.5f, 0.8f),
				("Stem 2 Node ", -1.125f, -2.625f, "pa_another_possible_", 2f, 0.6f) }) {
			AudioSource sound = Sound(At(name, x, y, 0));
			Assert.StartsWith(bank, sound.clip.name);
			Assert.Equal((pitch, volume), (sound.pitch, sound.volume));
		}
	}

	[Fact]
	public void SoundsWrapAfter22NodesAndPitchRisesWithDepthDownToTheSmallestSize() {
		Host.Build("spaceship_nav");
		Host.Fly("40* RightAlt Vertical=1");
		Host.Fly("20* RightAlt Horizontal=1");
		Host.Fly("20* RightAlt Horizontal=-1");
		List<string> frames = Frames(50, "RightAlt Vertical=-1");	// down the -z chain to its smallest nodes
		trafficCop cop = Named("Container").Single().GetComponent<trafficCop>();
		Assert.Equal((27, 4), (cop.nodeCount, cop.soundCount));
		List<GameObject> nodes = Engine.Objects.Where(o => o.GetComponent<pa_node>() != null).ToList();
		Assert.Equal(new[] { "11", "1", "2" }, nodes.Skip(21).Take(3).Select(n => Sound(n).clip.name));
		Assert.Equal(new[] { 2f, 2f, 3f, 3f }, new[] { "Stem 0 Node ", "Stem 0 Node  Node", "Stem 0 Node  Node Node", "Stem 0 Node  Node Node Node" }
			.Select(name => Sound(Named(name)[0]).pitch));
		Assert.Equal(4f, Sound(Named("Stem 0 Node  Node")[0]).minDistance);	// size 0.5, eight times
		Assert.NotEmpty(Plays(frames, "Stem 0 Node  Node Node Node"));
		Assert.Empty(Named("Stem 0 Node  Node Node Node Node"));	// 0.125 spawns nothing
	}
}
