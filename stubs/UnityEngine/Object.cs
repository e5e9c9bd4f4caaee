// Stand-in for the Unity engine, not the engine: objects, components and scripts as src/ uses them.
// Written from the callers in src/; no renderer, physics solver or sound.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		static bool IsNull(Object o)
		{
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b))
				return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object o)
		{
			return o is Object other ? this == other : o == null && IsNull(this);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>A copy in the scene named "name(Clone)", with its components and children.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (IsNull(original))
				throw new ArgumentException("The Object you want to instantiate is null.");
			// A component passed in fails this cast with InvalidCastException here, while Unity
			// clones the component's whole object and returns the copied component.
			GameObject source = (GameObject)original;
			GameObject copy = source.Copy();
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0);
		}

		/// <summary>Removed at the end of the first frame that reaches the delay.</summary>
		public static void Destroy(Object obj, float t)
		{
			if (!IsNull(obj))
				Host.removals.Add((obj, Host.now + t));
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal readonly bool inScene;

		public string tag = "Untagged";

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			transform = AddComponent<Transform>();
			if (inScene)
				Host.scene.Add(this);
		}

		public Transform transform { get; }
		public GameObject gameObject => this;
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public GUIText guiText => GetComponent<GUIText>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		/// <summary>Calls the method on every script of the object; with no receiver it is only logged.</summary>
		public void SendMessage(string methodName)
		{
			bool answered = false;
			foreach (Component c in components.ToArray())
			{
				MethodInfo method = c is MonoBehaviour ? Host.Method(c.GetType(), methodName, 0) : null;
				if (method == null)
					continue;
				answered = true;
				try
				{
					method.Invoke(c, null);
				}
				catch (TargetInvocationException e)
				{
					ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
			}
			if (!answered)
			{
				Host.Unanswered.Add(name + ": " + methodName);
				Debug.Log("SendMessage " + methodName + " has no receiver! (" + name + ")");
			}
		}

		public static GameObject Find(string name)
		{
			return Host.scene.Find(o => o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// A tag that is not defined gives null here and an empty array from
			// FindGameObjectsWithTag, unlike Unity, which throws.
			return Host.scene.Find(o => o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Host.scene.FindAll(o => o.tag == tag).ToArray();
		}

		internal GameObject Copy()
		{
			GameObject copy = new GameObject(name);
			copy.tag = tag;
			copy.transform.position = transform.position;
			copy.transform.rotation = transform.rotation;
			foreach (Component c in components)
				if (!(c is Transform))
					copy.components.Add(c.CopyTo(copy));
			foreach (Transform child in transform.children)
				copy.transform.Adopt(child.gameObject.Copy().transform);
			return copy;
		}

		internal void Remove()
		{
			destroyed = true;
			Host.scene.Remove(this);
			foreach (Component c in components)
				c.destroyed = true;
			foreach (Transform child in transform.children)
				child.gameObject.Remove();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.audio;
		public GUIText guiText => gameObject.guiText;
		public GUITexture guiTexture => gameObject.guiTexture;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public Collider collider => gameObject.collider;
		public Animation animation => GetComponent<Animation>();
		public NetworkView networkView => GetComponent<NetworkView>();

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(string type)
		{
			return gameObject.components.Find(c => c.GetType().Name == type);
		}

		public void SendMessage(string methodName)
		{
			gameObject.SendMessage(methodName);
		}

		internal virtual Component CopyTo(GameObject owner)
		{
			// This is a shallow copy: a field that pointed to the original's transform, children
			// or components still points there, while Unity's Instantiate redirects such
			// references to the copy.
			Component copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
		/// <summary>This script's GUI.depth, set before its OnGUI and kept after it.</summary>
		internal int guiDepth;

		public static void print(object message)
		{
			Debug.Log(message);
		}

		internal override Component CopyTo(GameObject owner)
		{
			MonoBehaviour copy = (MonoBehaviour)base.CopyTo(owner);
			copy.started = false;
			return copy;
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		internal Transform parent;
		Vector3 positionValue;
		Quaternion rotationValue = Quaternion.identity;

		/// <summary>In world terms; the children move along.</summary>
		public Vector3 position
		{
			get { return positionValue; }
			set { Move(value, rotationValue); }
		}

		/// <summary>In world terms; the children turn along, about this object's position.</summary>
		public Quaternion rotation
		{
			get { return rotationValue; }
			set { Move(positionValue, value.w == 0 && value.x == 0 && value.y == 0 && value.z == 0 ? Quaternion.identity : value); }
		}

		public Vector3 forward => rotation * Vector3.forward;

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		/// <summary>The turn relative to the parent.</summary>
		public Vector3 localEulerAngles
		{
			get { return parent == null ? eulerAngles : (parent.rotation.Inverse * rotation).eulerAngles; }
			set { rotation = parent == null ? Quaternion.Euler(value) : parent.rotation * Quaternion.Euler(value); }
		}

		/// <summary>Moves in the object's own axes.</summary>
		public void Translate(Vector3 translation)
		{
			position = position + rotation * translation;
		}

		public void Translate(float x, float y, float z)
		{
			Translate(new Vector3(x, y, z));
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler(new Vector3(xAngle, yAngle, zAngle));
		}

		public void Rotate(Vector3 axis, float angle)
		{
			rotation = rotation * Quaternion.AngleAxis(angle, axis);
		}

		public void LookAt(Transform target)
		{
			LookAt(target.position);
		}

		public void LookAt(Vector3 worldPosition)
		{
			if ((worldPosition - position).magnitude > 0)
				rotation = Quaternion.LookRotation(worldPosition - position);
		}

		public Transform FindChild(string name)
		{
			return children.Find(c => c.name == name);
		}

		internal void Adopt(Transform child)
		{
			children.Add(child);
			child.parent = this;
		}

		void Move(Vector3 newPosition, Quaternion newRotation)
		{
			Quaternion turn = newRotation * rotationValue.Inverse;
			foreach (Transform child in children)
				child.Move(newPosition + turn * (child.positionValue - positionValue), turn * child.rotationValue);
			positionValue = newPosition;
			rotationValue = newRotation;
		}
	}
}
