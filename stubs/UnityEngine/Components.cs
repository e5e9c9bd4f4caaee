// Stand-in for the Unity engine, not the engine: the built-in components and assets that src/ calls.
// Nothing is drawn, simulated or played; each keeps what it is told for the host to read.
using System;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class Material
	{
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();

		internal override Component CopyTo(GameObject owner)
		{
			Renderer copy = (Renderer)base.CopyTo(owner);
			copy.material = new Material { color = material.color, mainTexture = material.mainTexture };
			return copy;
		}
	}

	public class GUIText : Component
	{
		public string text = "";
	}

	public class GUITexture : Component
	{
		public Texture texture;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class AudioSource : Component
	{
		public float pitch = 1;
		public float volume = 1;
		public AudioClip clip;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class Animation : Component
	{
		public bool isPlaying;

		public void Play(string animation)
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class NetworkView : Component
	{
		public bool isMine;
	}

	public class Camera : Component
	{
		/// <summary>The camera of the first object tagged "MainCamera".</summary>
		public static Camera mainCamera
		{
			get
			{
				GameObject main = GameObject.FindGameObjectWithTag("MainCamera");
				return main ? main.GetComponent<Camera>() : null;
			}
		}
	}

	public enum RigidbodyConstraints
	{
		None = 0,
		FreezeRotation = 112,
	}

	public enum ForceMode
	{
		Impulse = 1,
	}

	/// <summary>Keeps what it is told; forces change the velocity by force / mass, with no simulation.</summary>
	public class Rigidbody : Component
	{
		public float mass = 1;
		public float drag;
		public float angularDrag = 0.05f;
		public bool useGravity = true;
		public Vector3 centerOfMass;
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public RigidbodyConstraints constraints;

		public void AddForce(Vector3 force, ForceMode mode)
		{
			velocity = velocity + force * (1 / mass);
		}

		public void AddTorque(Vector3 torque)
		{
			angularVelocity = angularVelocity + torque * (1 / mass);
		}

		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
		{
			Vector3 away = transform.position - explosionPosition;
			if (away.magnitude <= explosionRadius)
				velocity = velocity + away.normalized * (explosionForce / mass);
		}

		public void Sleep()
		{
			velocity = Vector3.zero;
			angularVelocity = Vector3.zero;
		}
	}

	/// <summary>A sphere of the given radius round its object.</summary>
	public class Collider : Component
	{
		public bool isTrigger;
		public float radius = 0.5f;
	}

	public class Collision
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Vector3 relativeVelocity { get; internal set; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
	}

	public static class Physics
	{
		/// <summary>The first collider that the segment meets, leaving out any that holds the start.</summary>
		public static bool Linecast(Vector3 start, Vector3 end, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			Vector3 d = end - start;
			float nearest = float.MaxValue;
			foreach (GameObject o in Host.scene)
			{
				Collider c = o.collider;
				Vector3 m = start - o.transform.position;
				if (c == null || m.magnitude <= c.radius)
					continue;
				float a = Vector3.Dot(d, d), b = Vector3.Dot(m, d), q = Vector3.Dot(m, m) - c.radius * c.radius;
				float disc = b * b - a * q;
				if (a == 0 || disc < 0)
					continue;
				float t = (-b - (float)Math.Sqrt(disc)) / a;
				if (t >= 0 && t <= 1 && t < nearest)
				{
					nearest = t;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
