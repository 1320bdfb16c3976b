using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the game through the start's commands, as a player at its prompt would.</summary>
public abstract class Play {
	protected const string Briefing = "click 0.8 0.95", Shoot = "touch 0.875 0.65", TurnRight = "touch 0.5 0.6 0.18 0",
		Pause = "click 0.03 0.05", Resume = "click 0.85 0.96", Retry = "click 0.5 0.96", Next = "click 0.85 0.95";
	readonly StringWriter printed = new StringWriter();

	protected void Start(int scene, params string[] commands) {
		Console.SetOut(printed);
		A.isQuit = false;   // a new run of the app starts with the quit dialog closed
		Host.Start(scene);
		Run(commands);
	}

	protected static void Run(params string[] commands) {
		foreach (string command in commands) Host.Command(command);
	}

	protected string Printed { get { return printed.ToString(); } }
	protected int Times(string text) { return Printed.Split(text).Length - 1; }
	protected static bool Drew(string what) { return GUI.drawn.Any(d => d.style == what || d.text == what); }
	protected static GameObject Object(string name) { return PlayerLoop.objects.FirstOrDefault(o => o.name == name); }
	protected static T Player<T>() where T : Component { return Object("Player").GetComponent<T>(); }
}
