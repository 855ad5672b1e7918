// The start: does the Unity player's part, as README.md says.
using System;
using UnityEngine;

public static class Player
{
	public static void Main()
	{
		Build();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			Frame(line);
		}
	}
	public static void Build()
	{
		// Clearing the static scene and speed first lets Build run again, as each test does,
		// without earlier objects still getting messages.
		GameObject.scene.Clear();
		OrbitScript.speedFactor = 1;
		GameObject sun = new("Sun"), earth = new("Earth"), mars = new("Mars");
		GameObject trail = new("Trail"), camera = new("Camera");
		OrbitScript orbit = sun.AddComponent<OrbitScript>();
		orbit.selfOrbit = sun.transform;
		orbit.boundOrbits = new[] { earth.transform, mars.transform };
		// These arrays go by index with boundOrbits: entry 0 is Earth's and entry 1 is Mars's.
		orbit.boundRelativeScale = new[] { 0.2f, 0.1f };
		orbit.boundDistance = new[] { 15f, 23f };
		orbit.boundOrbitRates = new[] { 30f, 16f };
		sun.AddComponent<LensFlareScript>().lensFlare = sun.AddComponent<LensFlare>();
		trail.transform.parent = earth.transform;
		trail.AddComponent<ParticleEmitter>();
		trail.AddComponent<TrailScript>();
		camera.AddComponent<MouseOrbit>().bodies = new[] { sun.transform, earth.transform, mars.transform };
		camera.AddComponent<DescriptionScript>().style = new GUIStyle();
		Send("Start");
	}
	public static void Frame(string line)
	{
		// Keys and wheel last one frame only. For "RightArrow 1.5", the key is down and the wheel
		// reads 1.5, and a later number replaces an earlier one.
		Input.keysDown.Clear();
		Input.scrollWheel = 0;
		foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
		{
			if (Enum.IsDefined(typeof(KeyCode), word))
			{
				Input.keysDown.Add(Enum.Parse<KeyCode>(word));
			}
			else if (float.TryParse(word, out float amount))
			{
				Input.scrollWheel = amount;
			}
			else
			{
				Console.WriteLine("Skipped: " + word);
			}
		}
		Time.deltaTime = 0.02f;
		// Update runs on every object before LateUpdate, so LateUpdate work such as MouseOrbit's
		// sees the positions set this frame.
		Send("Update");
		Send("LateUpdate");
		Send("OnGUI");
		foreach (GameObject o in GameObject.scene)
		{
			if (o.transform.parent == null)
			{
				Console.WriteLine(o.name + " at " + o.transform.position + ", scale " + o.transform.localScale);
			}
		}
	}
	static void Send(string message)
	{
		foreach (GameObject o in GameObject.scene)
		{
			foreach (Component c in o.components)
			{
				c.GetType().GetMethod(message)?.Invoke(c, null);
			}
		}
	}
}
