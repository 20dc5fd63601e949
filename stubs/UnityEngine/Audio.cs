// Stand-in for the Unity engine: sound clips loaded from WAV files, and a source that prints what
// it plays in place of a speaker. Not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine {
	public class AudioClip : Object {
		public float length { get; }

		internal AudioClip(string name, float length) {
			this.name = name;
			this.length = length;
		}
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public float pitch = 1, minDistance = 1, maxDistance = 500, dopplerLevel = 1, spatialBlend;
		public bool playOnAwake = true, loop;
		private float level = 1;

		public float volume { get => level; set => level = Math.Clamp(value, 0f, 1f); }

		public void Play() {
			Console.WriteLine($"{name}: plays {clip?.name} at pitch {pitch:0.###}, volume {volume:0.###}");
		}

		public void Stop() {
		}
	}

	public static class Resources {
		private static readonly Dictionary<string, AudioClip> loaded = new Dictionary<string, AudioClip>();

		// Loads <path>.wav from the Resources folder beside the build output, once for each path.
		public static Object Load(string path) {
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav");
			if (!loaded.TryGetValue(path, out AudioClip clip) && File.Exists(file)) {
				clip = loaded[path] = new AudioClip(Path.GetFileName(path), Seconds(File.ReadAllBytes(file)));
			}
			return clip;
		}

		// A RIFF file's data size over the byte rate in its "fmt " chunk.
		private static float Seconds(byte[] wav) {
			int byteRate = 0;
			for (int at = 12; at + 8 <= wav.Length; at += 8 + BitConverter.ToInt32(wav, at + 4)) {
				string id = Encoding.ASCII.GetString(wav, at, 4);
				if (id == "fmt ") {
					byteRate = BitConverter.ToInt32(wav, at + 16);
				} else if (id == "data") {
					return (float)BitConverter.ToInt32(wav, at + 4) / byteRate;
				}
			}
			return 0;
		}
	}
}
