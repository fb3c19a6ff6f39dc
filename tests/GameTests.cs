/*
 * xUnit tests drive the program through Program.Load, Frames and Tap, then check the console log,
 * Application state and PlayerPrefs. Parallel runs are turned off because the tests share static
 * state: the stub scene list, PlayerPrefs, InAppFuel.unawardedCurrency and the console writer.
 * Each test loads its own scene first, which clears the previous objects. PlayerPrefs carries over
 * between tests, so the cash checks read TotalCash at the start and compare against that value.
 */
using UnityEngine;
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	/// <summary>
	/// The stub Debug.Log writes with Console.WriteLine, so this captures everything the run logs.
	/// </summary>
	static string Log(Action run)
	{
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		run();
		return log.ToString();
	}

	static FuelScript Fuel()
	{
		return GameObject.Find("CoinsTest").GetComponent<FuelScript>();
	}

	[Fact]
	public void BonusProgressWrapsAfterTwoSeconds()
	{
		Program.Load("VegasStyle");
		Bonus bonus = GameObject.Find("Bonus").GetComponent<Bonus>();
		FieldInfo progress = typeof(Bonus).GetField("progress", BindingFlags.NonPublic | BindingFlags.Instance);
		// Load sends Start but no Update, so three frames of 0.5 make 1.5 seconds, expected as
		// progress 0.75. A fourth frame makes 2 seconds, and progress is expected back at 0.
		Program.Frames(3);
		Assert.Equal(0.75f, (float)progress.GetValue(bonus));
		Program.Frames(1);
		Assert.Equal(0f, (float)progress.GetValue(bonus));
	}

	[Fact]
	public void PrintOutLogsStartAndButton()
	{
		string log = Log(() => { Program.Load("FaceUp"); Program.Tap("Button"); });
		Assert.Contains("Script Started", log);
		Assert.Contains("button Pressed", log);
	}

	[Fact]
	public void SlotsAwardsHeldChipsAndSavesThem()
	{
		Program.Load("VegasStyle");
		float total = PlayerPrefs.GetFloat("TotalCash");
		InAppFuel.unawardedCurrency = "25";
		Program.Tap("Slots");
		Assert.Equal(total + 25, Fuel().Cash);
		Assert.Equal(total + 25, PlayerPrefs.GetFloat("TotalCash"));
		// Reloading creates a new FuelScript, which is expected to restore the saved TotalCash.
		Program.Load("VegasStyle");
		Assert.Equal(total + 25, Fuel().Cash);
	}

	[Fact]
	public void NonNumericCurrencyLeavesCashAsItWas()
	{
		Program.Load("FaceUp");
		float total = PlayerPrefs.GetFloat("TotalCash");
		InAppFuel.unawardedCurrency = "lots";
		// The stub SendMessage catches the exception and logs it, so the FormatException shows up
		// in the log instead of failing the test.
		Assert.Contains("FormatException", Log(() => Program.Tap("Slots")));
		Assert.Equal(total, Fuel().Cash);
		Assert.Equal(total, PlayerPrefs.GetFloat("TotalCash"));
	}

	[Fact]
	public void ScratchShowsZoneOne()
	{
		Program.Load("NoBust");
		Assert.Contains("zone 1", Log(() => Program.Tap("Scratch")));
	}

	[Fact]
	public void AdButtonsShowTheirAds()
	{
		Program.Load("FaceUp");
		string log = Log(() => { Program.Tap("AC"); Program.Tap("CB"); });
		Assert.Contains("V4VC", log);
		Assert.Contains("interstitial", log);
	}

	[Fact]
	public void CloseShowsLoadingAndLoadsStore()
	{
		Program.Load("NoBust");
		Assert.Contains("Loading...", Log(() => Program.Tap("Close")));
		Assert.Equal("Store", Application.loadedLevelName);
	}

	[Fact]
	public void TapOutsideTheThreeScenesDoesNothing()
	{
		Program.Load("Menu");
		float total = PlayerPrefs.GetFloat("TotalCash");
		InAppFuel.unawardedCurrency = "25";
		string log = Log(() => { foreach (string button in new[] { "AC", "CB", "Close", "Scratch", "Slots" }) Program.Tap(button); });
		Assert.Equal("", log);
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(total, PlayerPrefs.GetFloat("TotalCash"));
	}

	[Fact]
	public void ShowAlertHidesProgressDialogFirst()
	{
		string log = Log(() => DialogHandler.ShowAlert("Title", "Message", "OK"));
		Assert.StartsWith("Progress dialog hidden", log);
		Assert.Contains("Alert: Title Message [OK]", log);
	}
}
