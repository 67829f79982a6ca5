/*
 * Main registers the scenes, opens build index 0, runs one frame and prints, then hands each input
 * line, split into words, to Apply. Apply picks a case by the first word and the word count, feeds
 * Engine's input or sends a message to a named object, and then runs frames. Frame snapshots the
 * scene name and object list before the engine runs, so Print describes the frame's own scene even
 * when that frame ended in a load. The flag said is shared between the lookups and Apply's
 * fallback message.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does the engine host's part: loads the first scene, then applies one command a line from standard
/// input, runs a frame and prints the screen, until "quit" or the end of input.
/// </summary>
public static class Program
{
	static void Main ()
	{
		// Invariant culture makes float.TryParse read "0.5" and makes printed numbers use a dot
		// whatever the machine's locale.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		// Scenes must be registered before Load, which indexes the scene list.
		Scenes.Register();
		Engine.Load(0);
		Frame();
		Print();
		string line;
		// A null from ReadLine at the end of input ends the loop; Trim applies only to the quit
		// test.
		while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			// Dropping empty entries keeps doubled spaces from changing the word count the case
			// keys use; a blank line gives no words and is skipped.
			string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// Only a command that ran frames prints the screen.
			if (w.Length > 0 && Apply(w)) Print();
		}
	}

	/// <summary>Set when a lookup has already said why a command can't be done.</summary>
	static bool said;

	/// <summary>
	/// Gives the first scene object with exactly this name, or null after printing why and setting
	/// said.
	/// </summary>
	static GameObject Named (string name)
	{
		GameObject o = Engine.sceneObjects.FirstOrDefault(x => x.name == name);
		if (o == null) said = Say("no object " + name);
		return o;
	}

	/// <summary>
	/// An object answers taps and triggers only while it is active in the hierarchy and has an
	/// enabled collider.
	/// </summary>
	static bool Touching (GameObject o) { return o != null && o.activeInHierarchy && o.collider != null && o.collider.enabled; }

	static bool Key (string name, out KeyCode key)
	{
		if (Enum.TryParse(name, out key)) return true;
		// The assignment sets said to true, so the method returns false.
		return !(said = Say("unknown key " + name));
	}

	/// <summary>Applies one command and runs its frames; false when it was not understood.</summary>
	public static bool Apply (string[] w)
	{
		said = false;
		// Missing words read as empty strings, so the guards need no bounds checks.
		string a = w.Length > 1 ? w[1] : "", b = w.Length > 2 ? w[2] : "";
		float x, y = 0;
		KeyCode key;
		GameObject o, other;
		// The key joins the verb and the word count, so "click 10 20" becomes "click/3"; a wrong
		// count or a failed guard falls through to default.
		switch (w[0] + "/" + w.Length)
		{
			case "wait/2" when float.TryParse(a, out x):
				// Rounds seconds to whole frames: wait 1 runs 1 / 0.02 = 50 frames, and it returns
				// before the single frame below.
				for (int i = 0; i < Math.Round(x / Engine.step); i++) Frame();
				return true;
			case "click/3" when float.TryParse(a, out x) && float.TryParse(b, out y):
				Engine.Click(x, y);
				break;
			// OnMouseDown runs at once, before the frame, and only on a touchable object.
			case "tap/2" when (o = Named(a)) != null:
				if (Touching(o)) o.SendMessage("OnMouseDown");
				break;
			case "press/2" when Key(a, out key):
				Engine.Press(key);
				break;
			case "release/2" when Key(a, out key):
				Engine.Release(key);
				break;
			case "axis/3" when float.TryParse(b, out x):
				Engine.SetAxis(a, x);
				break;
			// Buttons 0 to 2 match Input's three entries; the state holds until an up.
			case "mouse/3" when int.TryParse(a, out int button) && button >= 0 && button < 3 && (b == "down" || b == "up"):
				Engine.SetMouseButton(button, b == "down");
				break;
			// The guard covers both verbs. Each object gets the other's collider, and when either
			// can't touch, nothing is sent but a frame still runs.
			case "enter/3" or "exit/3" when (o = Named(a)) != null && (other = Named(b)) != null:
				string message = w[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit";
				if (Touching(o) && Touching(other))
				{
					o.SendMessage(message, other.collider);
					other.SendMessage(message, o.collider);
				}
				break;
			case "send/3" or "send/4" when (o = Named(a)) != null:
				o.SendMessage(b, w.Length > 3 ? w[3] : null);
				break;
			// LoadLevel only queues the index; the load happens at the end of the next Frame.
			case "load/2" when Array.IndexOf(Scenes.names, a) >= 0:
				Application.LoadLevel(a);
				break;
			case "load/2":
				Console.WriteLine("unknown scene " + a);
				return false;
			case "show/2" when (o = Named(a)) != null:
				Show(o);
				// Show prints its own text, so no frame runs and no screen is printed.
				return false;
			default:
				// Silent when a lookup has already printed the reason.
				if (!said) Console.WriteLine("unknown command " + string.Join(" ", w));
				return false;
		}
		Frame();
		return true;
	}

	/// <summary>The scene that ran the last frame and its objects, kept when that frame ended in a load.</summary>
	static string drewIn;
	/// <summary>
	/// Empty before the first frame; Print checks Length before reading shown[0].
	/// </summary>
	static GameObject[] shown = new GameObject[0];

	static void Frame ()
	{
		// Taken before Engine.Frame because a load at its end replaces the level name and the
		// object list.
		drewIn = Application.loadedLevelName;
		shown = Engine.sceneObjects.ToArray();
		Engine.Frame();
	}

	static bool Say (string text)
	{
		Console.WriteLine(text);
		return true;
	}

	static void Show (GameObject o)
	{
		Console.WriteLine(o.name + ": active " + o.activeSelf + ", position " + o.transform.position + ", rotation " + o.transform.rotation);
		if (o.renderer != null) Console.WriteLine("  renderer enabled " + o.renderer.enabled + ", colour " + o.renderer.material.color);
		if (o.collider != null) Console.WriteLine("  collider enabled " + o.collider.enabled);
		if (o.light != null) Console.WriteLine("  light intensity " + o.light.intensity);
		if (o.GetComponent<Camera>() != null) Console.WriteLine("  camera enabled " + o.GetComponent<Camera>().enabled);
		if (o.rigidbody != null) Console.WriteLine("  rigidbody velocity " + o.rigidbody.velocity + ", isKinematic " + o.rigidbody.isKinematic);
	}

	static void Print ()
	{
		Console.WriteLine("== " + drewIn + "  time " + Time.time.ToString("F2"));
		foreach (Drawn d in Engine.drawn)
			Console.WriteLine("  " + d.kind + (d.kind == "Sphere" || d.kind == "Line" ? "" : " " + d.rect) + " " + d.text);
		foreach (GameObject o in shown)
		{
			GUIText g = o.GetComponent<GUIText>();
			if (o.activeInHierarchy && g != null && g.enabled && g.text != "") Console.WriteLine("  GUIText " + o.name + ": " + g.text);
		}
		// Load clears the object list, so a missing first snapshot object means the frame loaded a
		// scene: "load lvl1" prints the anamenu screen, then "-> lvl1 loaded".
		if (shown.Length > 0 && !Engine.sceneObjects.Contains(shown[0])) Console.WriteLine("-> " + Application.loadedLevelName + " loaded");
	}
}
