/*
 * Plays the game scene through GameTest: Saved sets stored values before Start, and GoFishing goes
 * from the main menu to the rod. Run then plays gestures and waits frame by frame. Shows, the log
 * and Global values check the cast, the bite, the catch, a miss, pausing, gestures and the
 * scenery.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FishingTests : GameTest
{
    /// <summary>From the main menu, PLAY on the Before fishing screen with the Tiny hook.</summary>
    static void GoFishing()
    {
        Start();
        Click("[btnPlay]");
        Click("[MenuState] <play>");
        Shows("Swipe up to cast the rod");
    }

    /// <summary>Full gear, so that every bite lands; the simple mode announces the bite.</summary>
    void SavedWithFullGear(params string[] more)
    {
        Saved(new[] { "HOOK=5", "BAIT=5", "LURE=5", "ROD=5", "REEL=5", "LINE=5", "MODE=1" }.Concat(more).ToArray());
    }

    static void CastAndReelInABite()
    {
        Run("swipe up");
        // The splash comes within these 60 frames; before it the bobber's Renderer is off.
        Run("wait 60");
        // Runs frames until BITE! is shown, which needs MODE=1 and full gear from
        // SavedWithFullGear.
        Run("until BITE!");
        Run("swipe down");
        Shows("OK");
    }

    [Fact]
    public void CastBiteAndCatchAddsTheValueToMoneyAndKeepsTheRecord()
    {
        SavedWithFullGear();
        GoFishing();
        GameObject bobber = GameObject.Find("Float");

        Run("swipe up");
        Assert.Contains("animation: throw", Log.ToString());
        Assert.False(bobber.renderer.enabled);
        Run("wait 60");
        Assert.True(bobber.renderer.enabled);
        Assert.Contains("sound: Splash", Log.ToString());
        Shows("Swipe down to get a fishing rod");

        Run("until BITE!");
        Assert.Contains("vibrator.vibrate(", Log.ToString());
        Run("swipe down");
        Assert.Contains("animation: take", Log.ToString());
        Assert.False(bobber.renderer.enabled);
        // With the Tiny hook on Small Lake the catch is Perch, Crucian or Roach Fish. The first
        // line of Texts[2] names it, and Texts[1] shows its FISH value name: 0, 9 or 6 in that
        // order.
        int fish = System.Array.IndexOf(new[] { "Perch", "Crucian", "Roach Fish" }, Texts[2].Split('\n')[0]);
        Assert.True(fish >= 0, Texts[2]);
        Assert.Equal(((FishInfo.FISH)new[] { 0, 9, 6 }[fish]).ToString(), Texts[1]);

        Click("OK");
        Assert.True(Global.Money > 0);
        Assert.Equal(new[] { 0, 9, 6 }[fish], Global.REC_FISH);
        // Money started at 0 and there was no record, so the first catch sets both: money equals
        // the fish's cost per unit times its mass, to three decimals.
        Assert.Equal(Global.Money, FishInfo.GetCost(Global.REC_FISH) * Global.REC_MASS, 3);
        Shows("Swipe up to cast the rod");
    }

    [Fact]
    public void ACatchLighterThanTheRecordLeavesTheRecord()
    {
        // A 50 record of fish 10 is out of reach for this catch, so it must stay while the money
        // still grows past 100.
        SavedWithFullGear("MONEY=100", "RECMASS=50", "RECFISH=10");
        GoFishing();
        CastAndReelInABite();
        Click("OK");
        Assert.True(Global.Money > 100);
        Assert.Equal(50f, Global.REC_MASS);
        Assert.Equal(10, Global.REC_FISH);
    }

    [Fact]
    public void ReelingInWithNoBiteIsAMiss()
    {
        GoFishing();
        Run("swipe up");
        Run("wait 60");
        Run("swipe down");
        Shows("You caught nothing");
        // The miss text stays up for a while; after 110 frames the cast prompt is back and no
        // money was earned.
        Run("wait 110");
        Shows("Swipe up to cast the rod");
        Assert.Equal(0f, Global.Money);
    }

    [Fact]
    public void EscapeAndThePauseButtonPauseContinueResumesMenuLeaves()
    {
        GoFishing();
        Run("esc");
        Shows("PAUSE", "CONTINUE", "MENU");
        DoesNotShow("Swipe up");
        Click("CONTINUE");
        Shows("Swipe up to cast the rod");

        Click("[Rod] <pause>");
        Shows("PAUSE");
        Run("esc");
        Shows("Swipe up to cast the rod");

        Click("[Rod] <pause>");
        Click("MENU");
        // MENU takes down the game scene, so Rod is gone, and play comes back to the Before
        // fishing screen with its HOOK SIZE line.
        Assert.Null(GameObject.Find("Rod"));
        Shows("HOOK SIZE: ");
    }

    [Fact]
    public void GestureTellsATapFromTheFourSwipes()
    {
        GoFishing();
        // Pausing first keeps the swipes from casting the rod.
        Run("esc");
        foreach (string swipe in new[] { "tap", "swipe up", "swipe down", "swipe left", "swipe right" })
        {
            Run(swipe);
            Assert.Equal(swipe, Gesture.GetGeste() switch
            {
                Gesture.Geste.Tap => "tap",
                Gesture.Geste.UpMove => "swipe up",
                Gesture.Geste.DownMove => "swipe down",
                Gesture.Geste.LeftMove => "swipe left",
                Gesture.Geste.RightMove => "swipe right",
                _ => "none",
            });
            // Reading the gesture clears it, so a second read right after gives None.
            Assert.Equal(Gesture.Geste.None, Gesture.GetGeste());
        }
    }

    [Fact]
    public void SceneryShowsTheLakeBirdsAndAProportionedBackground()
    {
        Saved("LOCATION=2");
        GoFishing();
        Assert.NotNull(GameObject.Find("Sinee(Clone)"));
        Assert.Null(GameObject.Find("Malae(Clone)"));
        Assert.Equal(0.5625f, GameObject.Find("Background").transform.localScale.x, 4);

        Transform bird = GameObject.Find("Bird1").transform;
        Vector3 before = bird.position;
        Run("wait 50");
        Assert.NotEqual(before, bird.position);
        Assert.InRange(bird.position.y, 1f, 21f);
        Assert.InRange(bird.position.z, 20f, 40f);

        GameObject wide = new GameObject("Wide");
        wide.tag = "WidthConst";
        wide.AddComponent<GUITexture>();
        wide.AddComponent<Image>();
        Run("wait 1");
        // The new object's Image scales it on the next frame; WidthConst keeps the width and
        // stretches y by 1280 / 720, about 1.7778.
        Assert.Equal(1280f / 720f, wide.transform.localScale.y, 4);
    }
}
