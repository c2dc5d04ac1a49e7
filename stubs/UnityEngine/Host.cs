// Part of the stand-in for the Unity engine: the player loop that Unity runs itself. The host program
// (example/, tests/) builds the scene, then calls Frame and Click.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>
		/// The GUI labels of the last frame.
		/// </summary>
		public static readonly List<string> Labels = new List<string>();

		/// <summary>
		/// The live objects of the scene, in creation order.
		/// </summary>
		public static IEnumerable<GameObject> Objects { get { return objects.Where(g => !g.destroyed); } }

		/// <summary>
		/// A GameObject kept out of the scene, for Instantiate to copy.
		/// </summary>
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, false);
		}

		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds;
			Time.time += seconds;
			Time.realtimeSinceStartup = Time.time;
			Time.frameCount++;
			foreach (MonoBehaviour b in Behaviours().Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (MonoBehaviour b in Behaviours().Where(b => b.started)) if (Live(b)) Call(b, "Update");
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (!Live(c.owner)) coroutines.Remove(c);
				else if (Time.frameCount > c.frame && Time.time >= c.until) Step(c);
			}
			Labels.Clear();
			foreach (MonoBehaviour b in Behaviours().Where(b => b.started)) if (Live(b)) Call(b, "OnGUI");
			objects.RemoveAll(g => g.destroyed);
		}

		/// <summary>
		/// A mouse click: OnMouseDown to every behaviour on the named object, if its collider is on.
		/// </summary>
		public static bool Click(string name)
		{
			GameObject target = GameObject.Find(name);
			if (target == null || target.collider == null || !target.collider.enabled) return false;
			foreach (MonoBehaviour b in target.GetComponents<MonoBehaviour>()) if (Live(b)) Call(b, "OnMouseDown");
			return true;
		}

		public static void Clear()
		{
			objects.Clear();
			coroutines.Clear();
			Labels.Clear();
			Time.time = Time.deltaTime = Time.realtimeSinceStartup = 0;
			Time.frameCount = 0;
		}

		internal static void Step(Coroutine c)
		{
			bool more;
			try
			{
				more = c.body.MoveNext();
			}
			catch (Exception e)
			{
				Report(e);
				more = false;
			}
			if (!more)
			{
				coroutines.Remove(c);
				return;
			}
			c.frame = Time.frameCount;
			c.until = c.body.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
			if (!coroutines.Contains(c)) coroutines.Add(c);
		}

		static List<MonoBehaviour> Behaviours()
		{
			return Objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
		}

		static bool Live(MonoBehaviour b)
		{
			return !b.destroyed && !b.gameObject.destroyed;
		}

		static void Call(MonoBehaviour b, string method)
		{
			(Type, string) key = (b.GetType(), method);
			if (!methods.TryGetValue(key, out MethodInfo m))
			{
				m = key.Item1.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				methods[key] = m;
			}
			try
			{
				m?.Invoke(b, null);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
		}

		static void Report(Exception e)
		{
			Console.WriteLine("Exception: " + e.GetType().Name + ": " + e.Message + " (" + e.TargetSite?.DeclaringType?.Name + "." + e.TargetSite?.Name + ")");
		}
	}
}
