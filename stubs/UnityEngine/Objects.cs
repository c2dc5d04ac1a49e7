// Stand-in for the Unity engine (UnityEngine.dll): scene objects and their components, with only the
// members the game's scripts call. UnityEngine.Host runs them; no sound or picture is produced.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Scene objects and components for the test host. Destroy only sets a flag. Host.Objects,
	/// Find, FindObjectsOfType and the frame loop skip flagged objects, and Host drops flagged
	/// GameObjects after each frame.
	/// </summary>
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static void Destroy(Object obj)
		{
			// Unlike Unity, a destroyed object never compares equal to null here, because == is
			// not overloaded.
			if (obj != null) obj.destroyed = true;
		}

		public static void DestroyObject(Object obj)
		{
			Destroy(obj);
		}

		/// <summary>
		/// Copies a GameObject with every component (fields copied, its own material) into the scene.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// A component passed as original throws InvalidCastException here, where Unity accepts
			// it.
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.transform.localScale = source.transform.localScale;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in source.components.Where(c => !(c is Transform)))
			{
				Component clone = (Component)c.MemberwiseClone();
				clone.gameObject = copy;
				if (clone is Renderer r) r.material = new Material(r.material);
				if (clone is MonoBehaviour b) b.started = false;
				copy.components.Add(clone);
			}
			return copy;
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			return Host.Objects.SelectMany(g => g.components).Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			if (inScene) Host.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Host.Objects.FirstOrDefault(g => g.name == name);
		}

		/// <summary>
		/// As Unity's serializer does, public array and string fields start empty, never null.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			// Unity calls Awake when a component is added; this stub's Host never calls Awake.
			T c = new T();
			c.gameObject = this;
			foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(c) != null) continue;
				if (f.FieldType.IsArray) f.SetValue(c, Array.CreateInstance(f.FieldType.GetElementType(), 0));
				if (f.FieldType == typeof(string)) f.SetValue(c, "");
			}
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public Collider collider { get { return gameObject.collider; } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return gameObject.GetComponents<T>();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// Host runs Update and OnGUI even when this is false, unlike Unity.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Runs the body at once up to its first yield; Host resumes it in later frames.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { body = routine, owner = this };
			Host.Step(c);
			return c;
		}

		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}

	public sealed class Coroutine
	{
		internal IEnumerator body;
		internal MonoBehaviour owner;
		internal int frame;
		internal float until;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		/// <summary>
		/// Euler angles in degrees, applied z, then x, then y, as Unity does.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.AngleAxis(yAngle, new Vector3(0, 1, 0)) * Quaternion.AngleAxis(xAngle, new Vector3(1, 0, 0)) * Quaternion.AngleAxis(zAngle, new Vector3(0, 0, 1));
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
	}

	public sealed class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public sealed class Material
	{
		public Color color = new Color(1, 1, 1, 1);
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2(1, 1);

		public Material()
		{
		}

		public Material(Material source)
		{
			color = source.color;
			mainTextureOffset = source.mainTextureOffset;
			mainTextureScale = source.mainTextureScale;
		}

		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			mainTextureOffset = offset;
		}

		public void SetTextureScale(string propertyName, Vector2 scale)
		{
			mainTextureScale = scale;
		}
	}

	public sealed class Collider : Component
	{
		public bool enabled = true;
	}

	public sealed class GUIText : Component
	{
		public string text = "";
	}

	public sealed class AudioClip : Object
	{
	}

	/// <summary>
	/// Keeps only whether it plays; nothing is heard.
	/// </summary>
	public sealed class AudioSource : Component
	{
		/// <summary>
		/// This stays true until Stop is called; in Unity it turns false when the clip ends.
		/// </summary>
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}
}
