// Stand-in for the Unity engine: a plain scene of GameObjects and the members that the pinball
// scripts call, plus the few that a host needs to set a scene up. No rendering, no physics steps.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Clones the original's whole GameObject into the scene and returns the clone's part of T.
		/// </summary>
		static public T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Component
		{
			GameObject clone = new GameObject(original.gameObject.name + "(Clone)") { tag = original.gameObject.tag };
			foreach (Component part in original.gameObject.components.Where(part => !(part is Transform)))
				clone.Add((Component)part.MemberwiseClone());
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone.GetComponent<T>();
		}

		/// <summary>
		/// Removes the object at once; Unity destroys it only after the current frame's updates.
		/// </summary>
		static public void Destroy(Object obj)
		{
			if (obj is GameObject gone) GameObject.scene.Remove(gone);
			if (obj is Component part) part.gameObject.components.Remove(part);
		}
	}

	public class GameObject : Object
	{
		static public List<GameObject> scene = new List<GameObject>();
		public string tag = "Untagged";
		public List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() => (T)Add(new T());

		public Component Add(Component part)
		{
			part.gameObject = this;
			components.Add(part);
			return part;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		static public GameObject Find(string name) => scene.Find(obj => obj.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class HingeJoint : Component { }

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 forward => rotation * new Vector3(0, 0, 1);
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		// One fixed step of 0.02 s on a mass of 1.
		public void AddForce(Vector3 force) => velocity = velocity + force * 0.02f;

		/// <summary>
		/// A radius of 0 gives no force here, where Unity applies the full force at any distance.
		/// </summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
		{
			Vector3 away = transform.position - explosionPosition;
			float distance = away.magnitude;
			if (distance > 0 && distance <= explosionRadius)
				AddForce(away * (explosionForce * (1 - distance / explosionRadius) / distance));
		}
	}

	public class AudioSource : Component
	{
		public bool isPlaying;
		/// <summary>
		/// isPlaying stays true once set; Unity turns it false again when the clip ends.
		/// </summary>
		public void Play() => isPlaying = true;
	}

	public class Collision
	{
		public GameObject gameObject;
		public Rigidbody rigidbody;

		public Collision(GameObject other)
		{
			gameObject = other;
			rigidbody = other.GetComponent<Rigidbody>();
		}
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
		static public Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		static public Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		static public Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		static public Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		static public Quaternion identity => new Quaternion(0, 0, 0, 1);

		static public Vector3 operator *(Quaternion q, Vector3 v)
		{
			Vector3 axis = new Vector3(q.x, q.y, q.z);
			Vector3 twice = Vector3.Cross(axis, v) * 2;
			return v + twice * q.w + Vector3.Cross(axis, twice);
		}
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	static public class Input
	{
		// The keys that the host marks as pressed in the current frame.
		static public HashSet<string> keysDown = new HashSet<string>();
		/// <summary>
		/// A key in the set reads as down on every call until the host replaces the set; Unity
		/// reports it only in the frame it went down.
		/// </summary>
		static public bool GetKeyDown(string name) => keysDown.Contains(name);
	}

	static public class Application
	{
		static public string loadedLevelName;
		static public bool isQuitting;

		// Statics survive a load; the scene's objects do not.
		static public void LoadLevel(string name)
		{
			loadedLevelName = name;
			GameObject.scene.Clear();
		}

		static public void Quit() => isQuitting = true;
	}

	static public class Debug
	{
		static public void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
