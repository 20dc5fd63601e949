// The host's part that Unity would play: builds the scene the scripts expect and steps it frame by
// frame from lines of held keys and axis values.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Host {
	// Returns the ship, in a new scene.
	public static GameObject Build(string controller) {
		Type shipType = controller switch {
			"spaceship_nav" => typeof(spaceship_nav),
			"spaceship" => typeof(spaceship),
			_ => throw new ArgumentException("the controller is spaceship_nav or spaceship, not " + controller),
		};
		Engine.Reset();
		new GameObject("Container").AddComponent<trafficCop>();

		GameObject node = Engine.Prefab("node");
		node.AddComponent<pa_node>().node = node;
		node.AddComponent<Renderer>();
		node.AddComponent<Collider>();

		GameObject stem = Engine.Prefab("stem");
		pa_stem_node stemScript = stem.AddComponent<pa_stem_node>();
		stemScript.node = node;
		stemScript.stemNode = stem;
		stem.AddComponent<Collider>();

		GameObject ship = new GameObject("Spaceship_prefab");
		ship.transform.position = new Vector3(0, 0, -50);	// outside the root and its four nodes
		ship.AddComponent<CharacterController>();
		ship.AddComponent(shipType);

		// At scale 32 the stems, 0.75 of the last while over 1.3, run from Stem 1 at 24 to Stem 12,
		// the generations pa_node has banks for, and the root's nodes of 16 halve down to 0.125.
		GameObject root = new GameObject("root");
		root.transform.localScale = new Vector3(32, 32, 32);
		pa_root rootScript = root.AddComponent<pa_root>();
		rootScript.node = node;
		rootScript.stemNode = stem;
		root.AddComponent<Collider>();
		root.AddComponent<rotateObject>();
		return ship;
	}

	// One line: an optional "N*" repeat count, then the keys held and Axis=value pairs.
	public static void Fly(string line) {
		List<string> words = new List<string>(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
		int frames = 1;
		if (words.Count > 0 && words[0].EndsWith('*')) {
			frames = int.Parse(words[0].TrimEnd('*'));
			words.RemoveAt(0);
		}
		List<KeyCode> keys = new List<KeyCode>();
		Dictionary<string, float> axes = new Dictionary<string, float>();
		foreach (string word in words) {
			string[] pair = word.Split('=');
			if (pair.Length == 2) {
				axes[pair[0]] = float.Parse(pair[1], CultureInfo.InvariantCulture);
			} else {
				keys.Add(Enum.Parse<KeyCode>(word));
			}
		}
		for (int i = 0; i < frames; i++) {
			Engine.Step(keys, axes);
		}
	}
}
