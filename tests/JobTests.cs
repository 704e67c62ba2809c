/*
 * Each test plays the example host through Program.Run with typed lines and compares what the
 * scripts write to the console against the expected lines. The constructor resets the saved level
 * and level_01's static counts before every test, since all of them share that state. Play
 * captures the console for one run, and Cells builds the line sequence for a grid of cells.
 * RunExample instead starts the built example as its own process in a temporary folder, so that
 * PlayerPrefs.txt written by one run is read by the next.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state (level_01's counts, the prefs, the console): no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each job played through the example host, as typed lines, from a known state.</summary>
public class JobTests {
	/// <summary>
	/// xUnit makes a new instance for each test, so these resets run before every test; DeleteKey
	/// changes only the in-memory prefs, not PlayerPrefs.txt.
	/// </summary>
	public JobTests() {
		PlayerPrefs.DeleteKey("level");
		level_01.finishlevel = 0;
		level_01.finish = 0;
	}

	private static string[] Play(params string[] lines) {
		TextWriter console = Console.Out;
		var output = new StringWriter();
		Console.SetOut(output);
		// Restoring the console in finally keeps a throwing script from leaving later tests
		// writing into this StringWriter.
		try {
			Program.Run(new StringReader(string.Join("\n", lines)));
		} finally {
			Console.SetOut(console);
		}
		// RemoveEmptyEntries drops the empty piece after the final newline, so a run with no
		// output gives an empty array.
		return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	/// <summary>
	/// Cells(2, "x") gives add c1 x, add c2 x, click c1, click c1, click c2, click c2: every cell
	/// is added first, then each is clicked twice.
	/// </summary>
	private static string[] Cells(int count, string script) {
		return Enumerable.Range(1, count).Select(i => "add c" + i + " " + script)
			.Concat(Enumerable.Range(1, count).SelectMany(i => new[] { "click c" + i, "click c" + i })).ToArray();
	}

	[Fact]
	public void TransitionPlaysItsClipOnTargetRoot() {
		Assert.Equal(new[] { "targetRoot: animation plays z1toz2" }, Play("add door Z1ToZ2Transition", "click door"));
	}

	[Fact]
	public void InfoPanelAlternatesUpAndDown() {
		Assert.Equal(new[] { "targetRoot: animation plays pazzl1", "targetRoot: animation plays pazzl1down", "targetRoot: animation plays pazzl1" },
			Play("add info infopuzzle1", "click info", "click info", "click info"));
	}

	[Fact]
	public void ClickSoundPlaysTheObjectsAudio() {
		Assert.Equal(new[] { "bell: audio plays" }, Play("add bell Soundscript", "click bell"));
	}

	[Fact]
	public void LocationButtonSavesAndLoadsOnlyOnLeftClick() {
		Assert.Equal(new[] { "log: over pynkt3" }, Play("add menu LoadLoc2Button", "hover menu"));
		Assert.False(PlayerPrefs.HasKey("level"));
		Assert.Equal(new[] { "log: over pynkt3", "log: click", "PlayerPrefs: saved level=loc2", "Application: load level loc2" },
			Play("add menu LoadLoc2Button", "click menu"));
		Assert.Equal("loc2", PlayerPrefs.GetString("level"));
	}

	[Fact]
	public void SplashButtonsDropOrKeepTheSavedLevel() {
		PlayerPrefs.SetString("level", "loc3");
		Assert.Contains("Application: load level splash", Play("add logo tuch", "click logo"));
		Assert.Equal("loc3", PlayerPrefs.GetString("level"));
		string[] output = Play("add back ReturnToSplashButton", "click back");
		// The first two lines of this run are not checked, but Equal still requires exactly two
		// more after them.
		Assert.Equal(new[] { "PlayerPrefs: saved nothing", "Application: load level splash" }, output.Skip(2));
		Assert.False(PlayerPrefs.HasKey("level"));
	}

	[Fact]
	public void QuitDropsTheSavedLevelAndSavesOnQuit() {
		PlayerPrefs.SetString("level", "loc4");
		// The add bell line is never read, because the loop stops once quitting is set; the last
		// line comes from OnApplicationQuit, sent to the scripts added before the quit.
		Assert.Equal(new[] { "PlayerPrefs: saved nothing", "Application: quit", "PlayerPrefs: saved nothing" },
			Play("add keeper save", "add exit QuitGameButton", "click exit", "add bell Soundscript"));
		Assert.False(PlayerPrefs.HasKey("level"));
	}

	[Fact]
	public void TriggersLoadTheirLevels() {
		Assert.Equal(new[] { "PlayerPrefs: saved level=splash2", "Application: load level splash2" }, Play("add gate load1leveltrigger", "enter gate"));
		Assert.Equal(new[] { "Application: load level logo" }, Play("add gate loadstart", "enter gate"));
		// The saved level stays splash2, because the loadstart run writes no save line.
		Assert.Equal("splash2", PlayerPrefs.GetString("level"));
	}

	[Fact]
	public void ResumeLoadsNothingWithNoSavedLevel() {
		Assert.Empty(Play("add boot load"));
	}

	[Fact]
	public void DigitCellTogglesGrayAndWhite() {
		Assert.Equal(new[] { "digit: material color " + Color.gray, "digit: material color " + Color.white },
			Play("add digit cifra", "click digit", "click digit"));
	}

	[Fact]
	public void CellCyclesItsTextures() {
		Assert.Equal(new[] { "cell: material texture clear_o", "cell: material texture point_o", "cell: material texture goto_o", "cell: material texture clear_o" },
			Play("add cell kletka", "update", "click cell", "update", "click cell", "click cell", "update"));
	}

	[Fact]
	public void PuzzleFinishesWithExactly51MarkedCells() {
		Assert.Equal(new[] { "PlayerPrefs: saved level=splash5", "Application: load level splash5" },
			Play(Cells(52, "level_01").Concat(new[] { "add judge finish", "update", "update", "click c52", "update" }).ToArray()));
		// Loaded again in the same session, the puzzle starts unsolved with no cell marked.
		Assert.Empty(Play("add c1 level_01", "add judge finish", "update"));
	}

	[Fact]
	public void UnreadableLinesAreReportedAndTheRestGoesOn() {
		Assert.Equal(new[] { "can't read: jump", "no script Nope in src/", "no object door", "targetRoot: animation plays z1toz2" },
			Play("jump", "add door Nope", "click door", "add door Z1ToZ2Transition", "click door"));
	}

	private static string RunExample(string folder, string input) {
		// The working directory is the temporary folder, so PlayerPrefs.txt is read and written
		// there rather than beside the test binaries.
		var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "example.dll")) {
			WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true,
		};
		using Process example = Process.Start(start);
		example.StandardInput.Write(input);
		// Closing standard input ends the host's read loop, so it sends OnApplicationQuit and
		// exits.
		example.StandardInput.Close();
		// Reading all output before WaitForExit keeps a full output pipe from blocking the child
		// while the test waits.
		string output = example.StandardOutput.ReadToEnd();
		example.WaitForExit();
		return output;
	}

	[Fact]
	public void ExampleSavesALevelThatTheNextRunResumes() {
		string folder = Directory.CreateTempSubdirectory().FullName;
		Assert.Equal("targetRoot: animation plays z1toz2\nlog: over pynkt3\nlog: click\nPlayerPrefs: saved level=loc2\nApplication: load level loc2\n",
			RunExample(folder, "add door Z1ToZ2Transition\nclick door\nupdate\nadd menu LoadLoc2Button\nclick menu\n"));
		// This second run starts a fresh process that finds only what the first run saved to the
		// folder's PlayerPrefs.txt.
		Assert.Equal("Application: load level loc2\n", RunExample(folder, "add boot load\n"));
		Directory.Delete(folder, true);
	}
}
