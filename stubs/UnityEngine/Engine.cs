// Stand-in for the Unity engine: the host's side, which makes prefabs and steps frames the way the
// engine runs a scene. Not Unity's code.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class Engine {
		internal class Invoke {
			public MonoBehaviour target;
			public string method;
			public float next, rate;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
		internal static readonly List<Invoke> invokes = new List<Invoke>();
		private static readonly List<MonoBehaviour> started = new List<MonoBehaviour>();
		private static readonly HashSet<(GameObject, GameObject)> contacts = new HashSet<(GameObject, GameObject)>();

		public static int frame { get; private set; }
		public static IReadOnlyList<GameObject> Objects => objects;

		// An object that is only copied: it is not found, started, updated or touched.
		public static GameObject Prefab(string name) => new GameObject(name, false);

		public static void Reset() {
			objects.Clear();
			starting.Clear();
			started.Clear();
			invokes.Clear();
			contacts.Clear();
			frame = 0;
			Time.time = 0;
			Input.Next(new KeyCode[0], new Dictionary<string, float>());
			Input.Next(new KeyCode[0], new Dictionary<string, float>());
		}

		// One frame: pending Starts, Updates, due invokes, then trigger contacts.
		public static void Step(IEnumerable<KeyCode> keys, IDictionary<string, float> axes) {
			Input.Next(keys, axes);
			frame++;
			Time.time = frame * Time.deltaTime;
			List<MonoBehaviour> starts = starting.ToList();
			starting.Clear();
			foreach (MonoBehaviour behaviour in starts) {
				behaviour.Send("Start");
				started.Add(behaviour);
			}
			foreach (MonoBehaviour behaviour in started.ToList()) {
				behaviour.Send("Update");
			}
			// An invoke runs in the frame nearest its time.
			foreach (Invoke invoke in invokes.ToList()) {
				if (invokes.Contains(invoke) && invoke.next <= Time.time + Time.deltaTime / 2) {
					invoke.next += invoke.rate;
					invoke.target.Send(invoke.method);
				}
			}
			Touch();
		}

		// Each object taken as a sphere of diameter lossyScale.x about its position.
		private static void Touch() {
			foreach (GameObject mover in objects.Where(o => o.GetComponent<CharacterController>() != null).ToList()) {
				Collider collider = mover.GetComponent<CharacterController>();
				foreach (GameObject other in objects.ToList()) {
					if (other == mover || other.GetComponent<Collider>() == null) {
						continue;
					}
					float reach = (mover.transform.lossyScale.x + other.transform.lossyScale.x) / 2;
					if (Vector3.Distance(mover.transform.position, other.transform.position) >= reach) {
						contacts.Remove((mover, other));
					} else if (contacts.Add((mover, other))) {
						foreach (MonoBehaviour behaviour in other.components.OfType<MonoBehaviour>().ToList()) {
							behaviour.Send("OnTriggerEnter", collider);
						}
					}
				}
			}
		}
	}
}
