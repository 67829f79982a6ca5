// A plain stand-in of the Unity engine's frame loop and static services: only what the scripts and the host call.
// Engine is the stand-in's own surface for the host: scenes in build order, one frame at a time, input, what was drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Only three keys exist here, unlike Unity's KeyCode with one member per key, so Program's
	/// press command rejects the other names.
	/// </summary>
	public enum KeyCode { Z, DownArrow, Q }

	/// <summary>One thing drawn by GUI or Gizmos: its kind, its rect on the screen, and its text or texture name.</summary>
	public record Drawn (string kind, Rect rect, string text);

	public static class Engine
	{
		/// <summary>Every frame advances this much unscaled time.</summary>
		public const float step = 0.02f;

		static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		/// <summary>
		/// Coroutines here belong to no object: only a scene load drops them, whereas Unity stops
		/// an object's coroutines when it is deactivated or destroyed.
		/// </summary>
		static readonly List<(IEnumerator routine, double until, int frame)> coroutines = new List<(IEnumerator, double, int)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static int frame;
		static double fixedTime;
		static bool frameEnded;
		internal static int? levelToLoad;

		/// <summary>What the last frame drew, with any draws made since.</summary>
		public static readonly List<Drawn> drawn = new List<Drawn>();

		public static IEnumerable<GameObject> sceneObjects { get { return objects; } }

		public static void AddScene (string name, Action build) { scenes.Add((name, build)); }

		internal static int SceneIndex (string name) { return scenes.FindIndex(s => s.name == name); }

		internal static int sceneCount { get { return scenes.Count; } }

		/// <summary>Drops the scene shown and builds the one at this build index now.</summary>
		public static void Load (int index)
		{
			objects.Clear();
			coroutines.Clear();
			Application.loadedLevel = index;
			Application.loadedLevelName = scenes[index].name;
			scenes[index].build();
		}

		public static void Press (KeyCode key) { Input.pressed.Add(key); }
		public static void Release (KeyCode key) { Input.released.Add(key); }
		public static void SetAxis (string name, float value) { Input.axes[name] = value; }
		public static void SetMouseButton (int button, bool down) { Input.mouse[button] = down; }

		/// <summary>A left click at a screen point, seen by the next frame's GUI.</summary>
		public static void Click (float x, float y) { GUI.click = (x, y); }

		public static void Frame ()
		{
			if (frameEnded) drawn.Clear();
			frameEnded = false;
			frame++;
			Input.down = Input.pressed; Input.pressed = new HashSet<KeyCode>();
			Input.up = Input.released; Input.released = new HashSet<KeyCode>();
			Time.deltaTime = step * Time.timeScale;
			Time.clock += Time.deltaTime;

			foreach (MonoBehaviour m in Scripts())
				if (!m.started) { m.started = true; Call(m, "Start", null); }

			fixedTime += Time.deltaTime;
			while (Time.fixedDeltaTime > 0 && fixedTime >= Time.fixedDeltaTime - 1e-6)
			{
				fixedTime -= Time.fixedDeltaTime;
				Send("FixedUpdate");
				foreach (GameObject o in objects.ToArray())
				{
					Rigidbody body = o.rigidbody;
					if (o.activeInHierarchy && body != null && !body.isKinematic)
						body.position = body.position + body.velocity * Time.fixedDeltaTime;
				}
			}

			Send("Update");

			foreach (var c in coroutines.ToArray())
				if (c.frame < frame && Time.clock >= c.until - 1e-6)
				{
					coroutines.Remove(c);
					Resume(c.routine);
				}

			GUI.matrix = Matrix4x4.identity;
			GUI.skin = null;
			Send("OnGUI");
			GUI.click = null;

			Input.down.Clear();
			Input.up.Clear();
			frameEnded = true;
			if (levelToLoad is int level)
			{
				levelToLoad = null;
				Load(level);
			}
		}

		static List<MonoBehaviour> Scripts ()
		{
			List<MonoBehaviour> found = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToArray())
				if (o.activeInHierarchy)
					foreach (Component c in o.components.ToArray())
						if (c is MonoBehaviour m && m.enabled) found.Add(m);
			return found;
		}

		/// <summary>Active objects' enabled scripts that have started get the message, checked again just before each call.</summary>
		static void Send (string message)
		{
			foreach (MonoBehaviour m in Scripts())
				if (m.started && m.enabled && m.gameObject.activeInHierarchy) Call(m, message, null);
		}

		internal static void Call (MonoBehaviour m, string name, object value)
		{
			if (!methods.TryGetValue((m.GetType(), name), out MethodInfo method))
				methods[(m.GetType(), name)] = method = m.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(m, method.GetParameters().Length == 0 ? null : new[] { value });
		}

		internal static void StartCoroutine (IEnumerator routine) { Resume(routine); }

		static void Resume (IEnumerator routine)
		{
			if (!routine.MoveNext()) return;
			double wait = routine.Current is WaitForSeconds w ? w.seconds : 0;
			coroutines.Add((routine, Time.clock + wait, frame));
		}

		internal static void Draw (string kind, Rect rect, string text)
		{
			if (frameEnded) drawn.Clear();
			frameEnded = false;
			drawn.Add(new Drawn(kind, rect, text));
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
		public static float fixedDeltaTime = 0.02f;

		internal static double clock;

		/// <summary>Game time since the host started, scaled by timeScale.</summary>
		public static float time { get { return (float)clock; } }
	}

	public static class Input
	{
		internal static HashSet<KeyCode> pressed = new HashSet<KeyCode>(), released = new HashSet<KeyCode>();
		internal static HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly bool[] mouse = new bool[3];

		public static bool GetKeyDown (KeyCode key) { return down.Contains(key); }
		public static bool GetKeyUp (KeyCode key) { return up.Contains(key); }
		/// <summary>
		/// An axis that was never set reads 0 here, whereas Unity throws ArgumentException for an
		/// axis not defined in its input settings.
		/// </summary>
		public static float GetAxis (string name) { return axes.TryGetValue(name, out float v) ? v : 0; }
		public static bool GetMouseButton (int button) { return mouse[button]; }
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt (string key, int defaultValue = 0) { return values.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static float GetFloat (string key, float defaultValue = 0) { return values.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }
		public static void SetFloat (string key, float value) { values[key] = value; }
		public static void DeleteAll () { values.Clear(); }
		/// <summary>
		/// Save does nothing here; Unity writes the values to disk.
		/// </summary>
		public static void Save () { }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine(message); }
	}

	public static class Screen
	{
		/// <summary>
		/// The size is fixed here, while Unity reports the real screen or window size.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 800; } }
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel (string name)
		{
			int index = Engine.SceneIndex(name);
			if (index < 0) Console.WriteLine("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
			else Engine.levelToLoad = index;
		}

		public static void LoadLevel (int index)
		{
			if (index < 0 || index >= Engine.sceneCount) Console.WriteLine("Level " + index + " couldn't be loaded because it has not been added to the build settings.");
			else Engine.levelToLoad = index;
		}

		/// <summary>
		/// This only prints the address, where Unity opens it.
		/// </summary>
		public static void OpenURL (string url) { Console.WriteLine("OpenURL " + url); }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static GUISkin skin;
		internal static (float x, float y)? click;

		static Rect Scaled (Rect r)
		{
			return new Rect(r.x * matrix.s.x + matrix.t.x, r.y * matrix.s.y + matrix.t.y, r.width * matrix.s.x, r.height * matrix.s.y);
		}

		public static void Box (Rect position, string text) { Engine.Draw("Box", Scaled(position), text); }

		public static void Label (Rect position, string text) { Engine.Draw("Label", Scaled(position), text); }

		public static void DrawTexture (Rect position, Texture2D image) { Engine.Draw("Texture", Scaled(position), image == null ? "" : image.name); }

		/// <summary>True for the first button of the frame that holds the click; the click is then used up.</summary>
		public static bool Button (Rect position, string text)
		{
			Rect r = Scaled(position);
			Engine.Draw("Button", r, text);
			if (click is (float x, float y) && x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height)
			{
				click = null;
				return true;
			}
			return false;
		}
	}

	public static class Gizmos
	{
		public static Color color = Color.white;

		public static void DrawSphere (Vector3 center, float radius) { Engine.Draw("Sphere", default(Rect), color + " " + center + " " + radius); }

		public static void DrawLine (Vector3 from, Vector3 to) { Engine.Draw("Line", default(Rect), color + " " + from + " " + to); }
	}
}
