using System;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, as Unity is: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays the game through the player, as a person at its standard input would.
static class Game
{
	public static void Play(string scene, params string[] lines)
	{
		Player.Start(scene);
		Run(lines);
	}

	public static void Run(params string[] lines)
	{
		foreach (string line in lines)
			Assert.True(Player.Step(line), line);
	}

	public static string Down(double x, double y) => FormattableString.Invariant($"down {x} {y}");
	public static string Move(double x, double y) => FormattableString.Invariant($"move {x} {y}");
	public static string Scene => Application.loadedLevelName;
	public static T Car<T>() where T : Component => GameObject.Find("car").GetComponent<T>();
	public static Vector3[] BodyVertices => GameObject.Find("body").GetComponent<MeshFilter>().mesh.vertices;
}
