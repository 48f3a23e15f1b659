using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;

public class LevelLocks
{
	[Theory]
	[InlineData("wait", 64, 648, "level1")]
	[InlineData("wait", 192, 648, "menus")]
	[InlineData("save SavedLevel2 1", 320, 648, "menus")]
	[InlineData("save SavedLevel1 1", 128, 648, "menus")]
	public void TapLoadsOnlyAnOpenLevelUnderIt(string save, double x, double y, string scene)
	{
		Play("menus", save, Down(x, y));
		Assert.Equal(scene, Scene);
		Assert.Equal(50, Engine.Kept.Count(k => k == "vibrate"));
	}
}

// Each wheel script, by its level, with the centre of its wheel in screen pixels.
public class Wheels
{
	public static TheoryData<string, double, double> Centres = new TheoryData<string, double, double> {
		{ "level1", 203.9394, 198.9394 }, { "level2", 203.9394, 198.9394 }, { "level3", 138, 128 }, { "level4", 138, 128 } };

	[Theory]
	[InlineData("level1", 203.9394, 198.9394, 480)]
	[InlineData("level2", 203.9394, 198.9394, 360)]
	[InlineData("level3", 138, 128, 500)]
	[InlineData("level4", 138, 128, 500)]
	public void TurnStopsAtMaximumAngleBothWays(string level, double x, double y, float maximum)
	{
		Play(level, Down(x, y + 100));
		Spin(x, y, 0, 23);
		Assert.Equal(maximum, Car<CarController>().direksiyonk);
		Spin(x, y, 22, 22);
		Assert.Equal(maximum - 30, Car<CarController>().direksiyonk, 3);
		Spin(x, y, 21, -26);
		Assert.Equal(-maximum, Car<CarController>().direksiyonk);
	}

	// Moves around the centre, 100 px out, 30 degrees a frame: clockwise when last is above first.
	static void Spin(double x, double y, int first, int last)
	{
		for (int step = first; ; step += Math.Sign(last - first))
		{
			double radians = (15 + 30 * step) * Math.PI / 180;
			Run(Move(x + 100 * Math.Sin(radians), y + 100 * Math.Cos(radians)));
			if (step == last)
				return;
		}
	}

	[Theory]
	[MemberData(nameof(Centres))]
	public void NoTurnWithin20PixelsOfTheCentre(string level, double x, double y)
	{
		Play(level, Down(x, y + 100), Move(x + 19, y));
		Assert.Equal(0f, Car<CarController>().direksiyonk);
	}

	[Theory]
	[MemberData(nameof(Centres))]
	public void PressOffTheWheelGrabsNothing(string level, double x, double y)
	{
		Play(level, Down(x + 600, y + 100), Move(x + 700, y));
		Assert.Equal(0f, Car<CarController>().direksiyonk);
	}

	[Theory]
	[MemberData(nameof(Centres))]
	public void LetGoTheWheelComesBackToExactlyZero(string level, double x, double y)
	{
		Play(level, Down(x, y + 100), Move(x + 100, y), "up", "wait 5");
		Assert.InRange(Car<CarController>().direksiyonk, 1, 89);
		Run("wait 40");
		Assert.Equal(0f, Car<CarController>().direksiyonk);
		Assert.Contains(Engine.Draws, d => d.StartsWith("texture wheelTexture") && !d.Contains("turned"));
	}
}

public class Damage
{
	static void Hits(int count)
	{
		Engine.Kept.Clear();
		Run(Enumerable.Repeat("hit 0 0 -9 0 0 1 0 0 0", count).ToArray());
	}

	[Fact]
	public void LightSmokeAt75HeavySmokeAt50CrashAt0()
	{
		Play("level1", "");
		Hits(4);
		Assert.DoesNotContain("on: dumanbz", Engine.Kept);
		Hits(1);
		Assert.Contains("on: dumanbz", Engine.Kept);
		Hits(4);
		Assert.DoesNotContain("on: duman", Engine.Kept);
		Hits(1);
		Assert.Equal(new[] { "off: dumanbz", "on: duman" }, Engine.Kept.Where(k => k.Contains("duman")));
		Hits(9);
		Assert.DoesNotContain("on: crasyaz", Engine.Kept);
		Hits(1);
		Assert.Contains("on: crasyaz", Engine.Kept);
		Assert.Equal("on: patlama", Engine.Kept.Last(k => k.StartsWith("on: ")));
	}

	[Fact]
	public void ContactFacingAwayFromTheCentreDentsNothing()
	{
		Player.Start("level1");
		Vector3[] before = BodyVertices;
		Run("hit 0.9 0.5 2 0 0 1 0 0 -30");
		Assert.Equal(before, BodyVertices);
		Assert.DoesNotContain(Engine.Kept, k => k.StartsWith("dent: "));
		Assert.Equal(95, Car<CarDamage2>().health);
	}
}

public class GameOver
{
	[Fact]
	public void TriggerWithAnotherNameShowsNothing()
	{
		Play("level2", "trigger wall", "");
		Assert.DoesNotContain(Engine.Draws, d => d.StartsWith("box Game Over!"));
		Assert.Equal(1f, Time.timeScale);
	}

	// Each script's OnGUI starts afresh: the group that the panel leaves open moves nothing else.
	[Fact]
	public void WheelAndLevelButtonsStayInPlaceWhileGameOverShows()
	{
		Play("level1", "trigger bitti");
		Assert.Contains("texture wheelTexture (10, 327, 388x388)", Engine.Draws);
		Play("level2", "trigger bitti", Down(25, 695));
		Assert.Equal("menus", Scene);
	}
}
