/*
 * Starts the menu scene and walks each screen of the main menu. It covers opening and leaving, the
 * store's prices and limits, the fish and article pickers, options, starting anew, buying a
 * location, and the Before fishing screen, which hands the fish to the game.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuScreenTests : GameTest
{
    [Fact]
    public void EachMainMenuButtonOpensItsScreenAndBackAndEscapeReturn()
    {
        Start();
        // Each pair is the button to click and a text that only its screen shows.
        string[][] screens =
        {
            new[] { "[btnMarket]", "FISHING ROD (1)" },
            new[] { "[btnAbout]", "Silver Carp" },
            new[] { "[btnInfo]", "Locations" },
            new[] { "[btnOptions]", "START NEW GAME" },
            new[] { "[btnPlay]", "HOOK SIZE: " },
            new[] { "[btnLake]", "Great Lake" },
        };
        foreach (string[] screen in screens)
        {
            foreach (string back in new[] { "[btnBack]", "esc" })
            {
                Click(screen[0]);
                Shows(screen[1]);
                // Chance of Catch belongs only to the main menu, so its absence shows the main
                // menu is hidden.
                DoesNotShow("Chance of Catch");
                if (back == "esc") Run("esc"); else Click(back);
                Shows("Chance of Catch");
                DoesNotShow(screen[1]);
            }
        }

        Run("esc");
        // Escape on the main menu itself asks the engine to quit.
        Assert.True(Engine.QuitAsked);
    }

    [Fact]
    public void StoreSellsAtFiveHundredTimesTheNextLevelWhileMoneyLasts()
    {
        Saved("MONEY=2600");
        Start();
        Click("[btnMarket]");
        // At level 0 each of the six goods costs 500, and 2600 covers it, so all six prices are
        // drawn in green.
        Assert.Equal(6, Texts.Count(t => t == "500.00 RUB"));
        Assert.Equal(new Color(0.1f, 0.5f, 0.1f, 1f), Engine.Drawn.First(d => d.Text == "500.00 RUB").Color);

        Click("[btnBuy1]");
        Click("[btnBuy1]");
        // Two hooks cost 500 + 1000, leaving 2600 − 1500 = 1100. The next level costs 1500, which
        // is drawn in red because 1100 does not cover it.
        Shows("1,100.00 RUB", "HOOK (3)", "35%", "1,500.00 RUB");
        Assert.Equal(new Color(0.7f, 0.2f, 0.2f, 1f), Engine.Drawn.First(d => d.Text == "1,500.00 RUB").Color);

        Click("[btnBuy1]");
        // A third click is refused: the level stays at 2 and the money at 1100.
        Shows("1,100.00 RUB", "HOOK (3)");
        Assert.Equal(2, Global.HOOK);
        Assert.Equal(1100f, Global.Money);
    }

    [Fact]
    public void StoreStopsAtLevelFiveAndGearRaisesEquipment()
    {
        Saved("MONEY=10000", "LINE=5");
        Start();
        Click("[btnMarket]");
        // LINE=5 is the top level, so the line shows MAX LEVEL and its buy button changes nothing.
        Shows("FISHING LINE (6)", "MAX LEVEL");
        Click("[btnBuy6]");
        Assert.Equal(5, Global.LINE);
        Assert.Equal(10000f, Global.Money);

        Click("[btnBuy2]");
        // The first rod level costs 500, leaving 9500, and equipment rises to 55%.
        Shows("FISHING ROD (2)", "9,500.00 RUB", "55%");
    }

    [Fact]
    public void AboutFishShowsThePickedFish()
    {
        Start();
        Click("[btnAbout]");
        Shows("Perch", "Okun", "Average Weight: 0.13 kg");
        Click("Pike @");
        Shows("Schuka", "Average Weight: 1.40 kg\nCost: 155.00 RUB/kg\nProbability of Catching: 35 %\nHook Size: 3");
        // The first label drawn is the picked fish's name.
        Assert.Equal("Pike", Engine.Drawn.First(d => d.Kind == "label").Text);
    }

    [Fact]
    public void InformationShowsThePickedArticle()
    {
        Start();
        Click("[btnInfo]");
        Shows("In the store you'll find everything");
        Click("Options");
        Shows("In the settings menu you can select the units of mass");
        DoesNotShow("In the store");
    }

    [Fact]
    public void OptionsChooseCurrencyUnitAndModeAndEveryScreenFollows()
    {
        Saved("MONEY=1500", "RECMASS=9", "RECFISH=10");
        Start();
        Click("[btnOptions]");
        Drawing[] radios = Engine.Drawn.Where(d => d.Background != null && d.Background.name.StartsWith("radio")).ToArray();
        // Seven radios in drawing order: currency with three options (RUB, EUR, dollar), mass unit
        // with two (kg, lb) and mode with two. Their on states follow the saved values, here all
        // 0.
        Assert.Equal(new[] { "radio-on", "radio-off", "radio-off", "radio-on", "radio-off", "radio-on", "radio-off" }, radios.Select(d => d.Background.name));
        foreach (int choice in new[] { 2, 4, 6 })
        {
            // Choices 2, 4 and 6 pick dollars, pounds and mode 1; two frames pass between clicks.
            Engine.Click(radios[choice]);
            Run("wait 2");
        }
        Assert.Equal(new[] { "radio-off", "radio-off", "radio-on", "radio-off", "radio-on", "radio-off", "radio-on" },
            Engine.Drawn.Where(d => d.Background != null && d.Background.name.StartsWith("radio")).Select(d => d.Background.name));
        Assert.Equal(1, Global.MODE);

        Run("esc");
        // The 9 kg carp record now reads 20.00 lb and 1500 reads $25.00.
        Shows("$25.00", "RECORD: Carp - 20.00 lb.");
        Click("[btnAbout]");
        Shows("Average Weight: 0.29 lb.\nCost: $0.71/lb.");
    }

    [Fact]
    public void StartNewGameResetsProgressAndKeepsTheSettings()
    {
        Saved("MONEY=900", "HOOK=2", "ROD=3", "BAIT=1", "REEL=4", "LURE=5", "LINE=1", "LOCATION=4", "CURENCY=2", "MASS_UNIT=1", "MODE=1");
        Start();
        Click("[btnOptions]");
        Click("START NEW GAME");
        Assert.Equal(0f, Global.Money);
        Assert.Equal(0, Global.HOOK + Global.ROD + Global.BAIT + Global.REEL + Global.LURE + Global.LINE + Global.LOCATION);
        // Progress goes to zero, while currency 2, unit 1 and mode 1 stay as saved.
        Assert.Equal(new[] { 2, 1, 1 }, new[] { Global.CURENCY, Global.MASS_UNIT, Global.MODE });
        Run("esc");
        Shows("$0.00", "Small Lake", "25 %");
    }

    [Fact]
    public void LocationsMoveThereWhenMoneySufficesAndRefuseOtherwise()
    {
        Saved("MONEY=2600");
        Start();
        Click("[btnLake]");
        Shows("Small Lake\n(You are Here)", "Malae");
        Click("Blue Lake");
        // Blue Lake costs 5000, more than the 2600 held, so no BUY is offered.
        Shows("Sinee", "Cost: 5,000.00 RUB", "Not Enough Money!");
        DoesNotShow("BUY");

        Click("Salt Lake");
        Shows("Fishes: Perch, Bream, Crucian, Peled, Ide, Tench\n\nCost: 2,000.00 RUB");
        Click("BUY");
        // Salt Lake costs 2000, leaving 600, and becomes location 1.
        Shows("Salt Lake\n(You are Here)", "600.00 RUB");
        Assert.Equal(1, Global.LOCATION);
        Run("esc");
        Shows("Salt Lake", "Perch, Bream, Crucian, Peled, Ide, Tench");
    }

    [Fact]
    public void BeforeFishingListsTheFishForTheHookAndPlayHandsThemOn()
    {
        Start();
        Click("[btnPlay]");
        Shows("LOCATION: Small Lake\nHOOK SIZE: Tiny\n\nFISHES: Perch, Crucian, Roach Fish");

        Click("Large");
        // No fish on Small Lake takes the Large hook, so there is no play button.
        Shows("FISHES: No fish for this size of hook", "You can not fish here with THIS hook!");
        Assert.DoesNotContain(Engine.Drawn, d => d.Background != null && d.Background.name == "play");

        Click("Small");
        Shows("FISHES: Bream, Peled");
        Click("[MenuState] <play>");
        // The Small hook's Bream and Peled are handed on as FISH values 7 and 5, and the menu
        // scene is gone once play starts.
        Assert.Equal(new[] { 7, 5 }, Global.FISHES);
        Assert.Null(GameObject.Find("MenuManager"));
    }
}
