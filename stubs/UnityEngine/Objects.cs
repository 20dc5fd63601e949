// Stand-in for the Unity engine: objects, components and transforms, only as far as the scripts
// and the start use them. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Reflection;
using SN = System.Numerics;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		// A live copy of a prefab: its components with their public fields, and its scale.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			// This stub takes only a GameObject and copies no children; Unity accepts any Object
			// and also copies the original's child objects.
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components) {
				if (!(component is Transform)) {
					clone.AddComponent(component.GetType()).CopyFrom(component);
				}
			}
			return clone;
		}
	}

	public class GameObject : Object {
		/// <summary>
		/// This stub accepts any string as a tag, unlike Unity, which throws when the tag is not
		/// defined.
		/// </summary>
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal readonly bool live;

		public GameObject(string name) : this(name, true) {
		}

		internal GameObject(string name, bool live) {
			this.name = name;
			this.live = live;
			transform = AddComponent<Transform>();
			if (live) {
				Engine.objects.Add(this);
			}
		}

		/// <summary>
		/// Matches the exact name and returns the first in creation order; Unity also reads a name
		/// containing '/' as a path through the hierarchy.
		/// </summary>
		public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type) {
			foreach (RequireComponent required in type.GetCustomAttributes<RequireComponent>(true)) {
				if (GetComponent(required.type) == null) {
					AddComponent(required.type);
				}
			}
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			// No Awake or OnEnable is sent here, unlike Unity, which calls them within
			// AddComponent; Start waits for the next Engine.Step.
			if (live && component is MonoBehaviour behaviour) {
				Engine.starting.Add(behaviour);
			}
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		internal virtual void CopyFrom(Component original) {
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				// This is a shallow copy, so a field that points at the original's own GameObject
				// still points there; Unity's Instantiate points such a reference at the clone.
				field.SetValue(this, field.GetValue(original));
			}
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute {
		internal readonly Type type;

		public RequireComponent(Type requiredComponent) {
			type = requiredComponent;
		}
	}

	public class Transform : Component {
		private Transform parentTransform;
		private SN.Vector3 localPosition = SN.Vector3.Zero, scale = SN.Vector3.One;
		private SN.Quaternion localRotation = SN.Quaternion.Identity;

		private SN.Vector3 Lossy => parentTransform == null ? scale : parentTransform.Lossy * scale;
		private SN.Quaternion Rotation => parentTransform == null ? localRotation : parentTransform.Rotation * localRotation;
		private SN.Vector3 Position => parentTransform == null ? localPosition
			: parentTransform.Position + SN.Vector3.Transform(parentTransform.Lossy * localPosition, parentTransform.Rotation);

		public Vector3 lossyScale => Vector3.From(Lossy);
		public Vector3 localScale { get => Vector3.From(scale); set => scale = value.N; }

		public Vector3 position {
			get => Vector3.From(Position);
			set => localPosition = parentTransform == null ? value.N
				: SN.Vector3.Transform(value.N - parentTransform.Position, SN.Quaternion.Inverse(parentTransform.Rotation)) / parentTransform.Lossy;
		}

		public Quaternion rotation {
			get => Quaternion.From(Rotation);
			set => localRotation = parentTransform == null ? value.N : SN.Quaternion.Inverse(parentTransform.Rotation) * value.N;
		}

		public void SetParent(Transform parent, bool worldPositionStays) {
			SN.Vector3 position = Position, lossy = Lossy;
			SN.Quaternion rotation = Rotation;
			parentTransform = parent;
			if (worldPositionStays) {
				this.position = Vector3.From(position);
				this.rotation = Quaternion.From(rotation);
				scale = parent == null ? lossy : lossy / parent.Lossy;
			}
		}

		// Euler angles in degrees, about the object's own axes or the world's.
		public void Rotate(Vector3 eulers, Space relativeTo) {
			SN.Quaternion turn = Quaternion.Euler(eulers.x, eulers.y, eulers.z).N;
			if (relativeTo == Space.Self) {
				localRotation *= turn;
			} else {
				rotation = Quaternion.From(turn * Rotation);
			}
		}

		// An angle in degrees about an axis of the object's own.
		public void Rotate(Vector3 axis, float angle) {
			localRotation *= SN.Quaternion.CreateFromAxisAngle(SN.Vector3.Normalize(axis.N), angle * Quaternion.Deg);
		}

		public void Translate(Vector3 translation) => position = Vector3.From(Position) + TransformDirection(translation);

		public Vector3 TransformDirection(Vector3 direction) => Vector3.From(SN.Vector3.Transform(direction.N, Rotation));
	}

	public class MonoBehaviour : Component {
		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			Engine.invokes.Add(new Engine.Invoke { target = this, method = methodName, next = Time.time + time, rate = repeatRate });
		}

		public void CancelInvoke(string methodName) {
			Engine.invokes.RemoveAll(i => i.target == this && i.method == methodName);
		}

		internal void Send(string message, params object[] args) {
			GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
		}
	}

	public class Collider : Component {
	}

	// Moves without colliding: the scene's colliders are triggers.
	public class CharacterController : Collider {
		public void Move(Vector3 motion) {
			transform.position += motion;
		}
	}

	public class Material {
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Renderer : Component {
		public Material material = new Material();

		// Each copy gets a material of its own.
		internal override void CopyFrom(Component original) {
			material.color = ((Renderer)original).material.color;
		}
	}

	// Nothing is drawn here, so there is no glow to set.
	public static class DynamicGI {
		public static void SetEmissive(Renderer renderer, Color color) {
		}
	}
}
