// The program's start: spaceship_nav.cs (the default) or spaceship.cs flies through the structure,
// one input line a run of frames; prints the ship after each line and every object at the end.
using System;
using System.Globalization;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
GameObject ship = Host.Build(args.Length > 0 ? args[0] : "spaceship_nav");
string line;
while ((line = Console.ReadLine()) != null) {
	Host.Fly(line);
	Console.WriteLine($"frame {Engine.frame}: ship at {ship.transform.position}, rotation {ship.transform.rotation}");
}
foreach (GameObject o in Engine.Objects) {
	Renderer renderer = o.GetComponent<Renderer>();
	Console.WriteLine($"{o.name} [{o.tag}] at {o.transform.position}, rotation {o.transform.rotation}, scale {o.transform.localScale}" + (renderer == null ? "" : $", colour {renderer.material.color}"));
}
