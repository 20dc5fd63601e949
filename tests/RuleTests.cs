using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Flight;

// The rules the scripts rest on: which sound, pitch, volume and repeat a node takes, and where growth ends.
public class RuleTests {
	[Fact]
	public void BankFollowsGenerationAndSideTheRepeatFollowsPitchAndStemsEndAtTwelve() {
		Host.Build("spaceship_nav");
		Host.Fly("10* LeftAlt Vertical=1");
		Host.Fly("16* LeftAlt Horizontal=1");
		Host.Fly("13* Horizontal=1");	// up to Stem 12
		Host.Fly("2* Horizontal=-1");
		List<string> frames = Frames(1, "Forward=1");	// into the upper Stem 10's node on +x
		frames.AddRange(Frames(24, ""));
		var plays = Plays(frames, "Stem 10 Node ");
		Assert.Equal(new[] { "0.675", "0.55", "0.425", "0.3", "0.175", "0.05" }, plays.Select(p => p.volume));
		Assert.All(plays.Skip(2).Select((p, i) => p.frame - plays[i + 1].frame), gap => Assert.Equal(4, gap));	// pitch 0.25: four times the clip
		Host.Fly("Forward=-1");
		Host.Fly("34* LeftAlt Horizontal=-1");
		Host.Fly("14* Horizontal=-1");	// down to the lower Stem 12
		foreach ((string name, int side, string bank, float pitch, float volume) in new[] {
				("Stem 1 Node ", 1, "pa_bleep_", 2f, 0.6f),
				("Stem 1 Node ", -1, "pa_walk_", 1f, 0.8f),
				("Stem 12 Node ", 1, "pa_stick_", 1f, 0.8f),
				("Stem 12 Node ", -1, "pa_symbolic_logic_", 2f, 0.6f) }) {
			AudioSource sound = Sound(Named(name).First(n => Math.Sign(n.transform.position.y) == side));
			Assert.StartsWith(bank, sound.clip.name);
			Assert.Equal((pitch, volume), (sound.pitch, sound.volume));
		}
		Assert.Equal(2, Named("Stem 12").Count);
		Assert.Empty(Named("Stem 13"));	// 1.01 is not over 1.3
	}

	[Fact]
	public void SoundsWrapAfter22NodesAndPitchRisesWithDepthDownToTheSmallestSize() {
		Host.Build("spaceship_nav");
		Host.Fly("7* LeftAlt Vertical=1");
		List<string> frames = Frames(49, "Vertical=-1");	// down the -z chain to its smallest node
		frames.AddRange(Frames(20, ""));
		trafficCop cop = Named("Container").Single().GetComponent<trafficCop>();
		Assert.Equal((25, 2), (cop.nodeCount, cop.soundCount));
		List<GameObject> nodes = Engine.Objects.Where(o => o.GetComponent<pa_node>() != null).ToList();
		Assert.Equal(new[] { "11", "1", "2" }, nodes.Skip(21).Take(3).Select(n => Sound(n).clip.name));
		string[] chain = Enumerable.Range(1, 8).Select(depth => "Stem 0 Node " + string.Concat(Enumerable.Repeat(" Node", depth - 1))).ToArray();
		Assert.Equal(new[] { 2f, 2f, 3f, 3f, 4f, 5f, 6f, 6f }, chain.Select(name => Sound(Named(name)[0]).pitch));
		Assert.Equal((32f, 4f), (Sound(Named(chain[1])[0]).minDistance, Sound(Named(chain[5])[0]).minDistance));	// size 8: four times; 0.5: eight times
		var plays = Plays(frames, chain[7]).Where((p, i) => i % 3 == 0).ToList();	// the three of size 0.125 play together
		Assert.Equal(new[] { "0.375", "0.25", "0.125", "0" }, plays.Select(p => p.volume));
		Assert.All(plays.Skip(2).Select((p, i) => p.frame - plays[i + 1].frame), gap => Assert.Equal(4, gap));	// pitch 6: four times the clip
		Assert.Empty(Named(chain[7] + " Node"));	// 0.125 spawns nothing
	}
}
