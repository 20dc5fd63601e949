using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's scene is one for the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Flies the scene the start builds, a frame at a time, and reads what it holds and prints.
static class Flight {
	// Returns what each frame printed.
	public static List<string> Frames(int count, string keys) {
		List<string> printed = new List<string>();
		TextWriter console = Console.Out;
		try {
			for (int i = 0; i < count; i++) {
				StringWriter frame = new StringWriter();
				Console.SetOut(frame);
				Host.Fly(keys);
				printed.Add(frame.ToString());
			}
		} finally {
			Console.SetOut(console);
		}
		return printed;
	}

	// The frame index and volume of each play of the node so named.
	public static List<(int frame, string volume)> Plays(List<string> frames, string name) =>
		frames.SelectMany((text, i) => text.Split('\n')
			.Where(line => line.StartsWith(name + ": plays "))
			.Select(line => (i, line.Substring(line.LastIndexOf(' ') + 1)))).ToList();

	public static List<GameObject> Named(string name) => Engine.Objects.Where(o => o.name == name).ToList();

	public static GameObject At(string name, float x, float y, float z) =>
		Named(name).Single(o => Vector3.Distance(o.transform.position, new Vector3(x, y, z)) < 0.001f);

	public static AudioSource Sound(GameObject node) => node.GetComponent<pa_node>().aud;

	public static void Near(Vector3 expected, Vector3 actual) =>
		Assert.True(Vector3.Distance(expected, actual) < 0.001f, $"expected {expected}, was {actual}");

	public static void Near(Quaternion expected, Quaternion actual) =>
		Assert.True(Math.Abs(expected.x - actual.x) + Math.Abs(expected.y - actual.y) + Math.Abs(expected.z - actual.z)
			+ Math.Abs(expected.w - actual.w) < 0.001f, $"expected {expected}, was {actual}");
}
