using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the start's own scenes through the engine stand-in and the host's commands.</summary>
static class Play
{
	static StringWriter output = new StringWriter();

	static Play ()
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Scenes.Register();
	}

	/// <summary>Loads a scene at once and runs its first frame, as the start does; the save is cleared unless kept.</summary>
	public static void Load (string scene, bool keepSave = false)
	{
		if (!keepSave) PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Time.fixedDeltaTime = 0.02f;
		Engine.SetAxis("Vertical", 0);
		Engine.SetAxis("Horizontal", 0);
		Engine.SetMouseButton(2, false);
		Console.SetOut(output = new StringWriter());
		Engine.Load(Array.IndexOf(Scenes.names, scene));
		Engine.Frame();
	}

	/// <summary>One host command, with the frames it runs.</summary>
	public static void Do (string command) { Program.Apply(command.Split(' ')); }

	public static void Wait (float seconds) { Do("wait " + seconds.ToString(CultureInfo.InvariantCulture)); }

	public static GameObject Find (string name) { return Engine.sceneObjects.First(o => o.name == name); }

	public static bool Drew (string kind, string text) { return Engine.drawn.Any(d => d.kind == kind && d.text == text); }

	public static int Count (string kind, string text) { return Engine.drawn.Count(d => d.kind == kind && d.text == text); }

	public static string Printed { get { return output.ToString(); } }

	public static string Scene { get { return Application.loadedLevelName; } }
}
