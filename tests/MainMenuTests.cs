/*
 * Starts the menu scene and checks the main menu's texts: the defaults, progress loaded from saved
 * values, Russian texts and the record line.
 */
using System.Globalization;
using Xunit;

public class MainMenuTests : GameTest
{
    [Fact]
    public void StartShowsTheMainMenuWithTheLocationAndTheRecordOnceStored()
    {
        Start();
        Shows("Money", "0.00 RUB", "Chance of Catch", "25 %", "Equipment", "Location", "Small Lake",
            "Perch, Bream, Crucian, Roach Fish, Peled, Ide", "Store", "About Fish", "Information", "Options", "Play", "Change...");
        DoesNotShow("RECORD");

        Global.REC_MASS = 2.5f;
        Global.REC_FISH = 2;
        // The menu reads Global on every frame, so one frame after the record is set directly, the
        // RECORD line appears.
        Run("wait 1");
        Shows("RECORD: Pike - 2.50 KG");
    }

    [Fact]
    public void SavedProgressIsThereAtTheNextStart()
    {
        Saved("MONEY=1500", "HOOK=2", "ROD=1", "CURENCY=2", "LOCATION=3");
        Start();
        // CURENCY=2 shows dollars, with 1500 turning into $25.00; ROD=1 and HOOK=2 give the 35 %
        // and 30 % shown.
        Shows("$25.00", "35 %", "30 %", "Reed Lake", "Perch, Crucian, Roach Fish, Ide, Tench, Pike, Silver Carp");

        Global.Money = 750;
        Assert.Contains("MONEY=750", SavedText());
        Assert.Contains("HOOK=2", SavedText());
    }

    [Fact]
    public void RussianSystemShowsRussianTexts()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        // MASS_UNIT=1 shows pounds: 0.9 kg times 20 / 9 gives 2.00, hence "2" and the Russian
        // unit.
        Saved("MASS_UNIT=1", "RECMASS=0.9", "RECFISH=0");
        Start();
        Shows("Деньги", "Шанс Улова", "Экипировка", "Локация", "Озеро Малое", "Окунь, Лещ", "Магазин", "Играть", "РЕКОРД: Окунь - 2", "фнт");
        DoesNotShow("Money");
    }
}
