using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays a fresh start of the game: its own saved-game file, English unless it asks
/// otherwise, and the player's commands.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly string prefs = Path.GetTempFileName();
    readonly CultureInfo culture = CultureInfo.CurrentCulture;
    readonly TextWriter console = Console.Out;

    /// <summary>What the game logged (Debug.Log) since the test began.</summary>
    protected readonly StringWriter Log = new StringWriter();

    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        MenuManager.MENU_STATE = MenuManager.STATE.MAIN;
        Console.SetOut(Log);
    }

    public void Dispose()
    {
        CultureInfo.CurrentCulture = culture;
        Console.SetOut(console);
        File.Delete(prefs);
    }

    /// <summary>The saved game as it stands before the start.</summary>
    protected void Saved(params string[] lines)
    {
        File.WriteAllLines(prefs, lines);
    }

    protected string SavedText()
    {
        return File.ReadAllText(prefs);
    }

    protected static void Start()
    {
        Program.Start();
    }

    protected static void Run(string command)
    {
        Assert.Null(Program.Command(command));
    }

    /// <summary>Clicks the first button that the player shows as this text.</summary>
    protected static void Click(string shown)
    {
        int index = Engine.Drawn.FindIndex(d => d.Kind == "button" && Program.Show(d).StartsWith(shown));
        Assert.True(index >= 0, "no button " + shown);
        Run("click " + (index + 1));
    }

    protected static string[] Texts
    {
        get { return Engine.Drawn.Select(d => d.Text).ToArray(); }
    }

    protected static void Shows(params string[] texts)
    {
        foreach (string text in texts) Assert.True(Program.Shows(text), "not drawn: " + text + "\n" + string.Join("\n", Texts));
    }

    protected static void DoesNotShow(string text)
    {
        Assert.False(Program.Shows(text), "drawn: " + text);
    }
}
