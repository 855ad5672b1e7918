/*
 * End-to-end checks through Player: each test rebuilds the static scene with Build and feeds input
 * lines to Frame while capturing console output. It then finds objects by name to read their
 * positions, scales and script fields.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using N = System.Numerics;
using static System.MathF;

public class JobTests
{
	static string Run(params string[] lines)
	{
		var output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		foreach (string line in lines)
		{
			Player.Frame(line);
		}
		return output.ToString();
	}
	static T Script<T>(string name) => GameObject.Find(name).components.OfType<T>().Single();
	static float Apart(string a, string b) => N.Vector3.Distance(GameObject.Find(a).transform.position, GameObject.Find(b).transform.position);

	[Fact]
	public void PlanetsAreScaledPlacedAndGoRoundTheSunAtTheSpeed()
	{
		Player.Build();
		OrbitScript orbit = Script<OrbitScript>("Sun");
		Run("KeypadPlus", "", "", "");
		for (int i = 0; i < 2; i++)
		{
			Transform planet = orbit.boundOrbits[i];
			// After KeypadPlus the speed is 1.5 and four frames of 0.02 s pass, so the angle is
			// rate * 0.08 * 1.5 degrees. For Earth that is 30 * 0.08 * 1.5 = 3.6 degrees, at twice
			// its set distance of 15, so 30.
			float distance = orbit.boundDistance[i] * 2, angle = orbit.boundOrbitRates[i] * 0.08f * 1.5f * PI / 180;
			Assert.Equal(10 * orbit.boundRelativeScale[i], planet.localScale.x, 5);
			Assert.Equal(distance * Cos(angle), planet.position.x, 3);
			Assert.Equal(-distance * Sin(angle), planet.position.z, 3);
		}
	}

	[Fact]
	public void KeypadChangesTheSpeedByAHalfBetweenItsBoundsOnScreen()
	{
		Player.Build();
		Assert.Contains("Speed Factor: X1.5", Run("KeypadPlus"));
		Run("KeypadMinus", "KeypadMinus", "KeypadMinus");
		// From 1.5 the presses give 1 and then 0.5, and the third is held at the lower bound 0.1.
		Assert.Equal(0.1f, OrbitScript.speedFactor);
		Run(Enumerable.Repeat("KeypadPlus", 100).ToArray());
		Assert.Equal(50f, OrbitScript.speedFactor);
	}

	[Fact]
	public void ArrowsStepThroughTheBodiesAndWrapWithTitleHelpAndNameOnScreen()
	{
		Player.Build();
		string[] screen = Run("LeftArrow").Split('\n');
		Assert.Equal("Simple Solar System", screen[0]);
		Assert.StartsWith("Use Left and Right Arrow Keys", screen[1]);
		// screen[3] holds the current body's name. LeftArrow from index 0 wraps to Mars, the last
		// body.
		Assert.Equal("Mars", screen[3]);
		Assert.Equal("Sun", Run("RightArrow").Split('\n')[3]);
		Assert.Equal("Earth", Run("RightArrow").Split('\n')[3]);
		Assert.Equal(Script<MouseOrbit>("Camera").distance, Apart("Camera", "Earth"), 4);
	}

	[Fact]
	public void WheelBringsTheCameraNearerAndSendsItFarther()
	{
		Player.Build();
		Run("");
		float start = Apart("Camera", "Sun");
		// A wheel of 1 lowers distance by zoomSpeed, so the camera comes nearer. "far" is neither
		// a key nor a number, so it is only reported.
		Assert.Contains("Skipped: far", Run("1 far"));
		Assert.True(Apart("Camera", "Sun") < start);
		Run("-2");
		Assert.True(Apart("Camera", "Sun") > start);
	}

	[Fact]
	public void FlareGrowsWithTheSunsSize()
	{
		Player.Build();
		Assert.Equal(1.5f, Script<LensFlare>("Sun").brightness);
	}

	[Fact]
	public void TrailFollowsItsPlanetsScale()
	{
		Player.Build();
		Run("");
		ParticleEmitter e = GameObject.Find("Trail").transform.particleEmitter;
		float s = GameObject.Find("Earth").transform.lossyScale.x;
		Assert.Equal(new[] { s * 0.25f, s * 0.25f, s * 5, s * 5, s * 10, s * 10 }, new[] { e.minSize, e.maxSize, e.minEnergy, e.maxEnergy, e.minEmission, e.maxEmission });
	}
}
