/*
 * Calls the amount and weight text functions and FishInfo directly, changing Global's currency and
 * unit between calls.
 */
using Xunit;

public class MesureTests : GameTest
{
    [Fact]
    public void AmountsAndWeightsFollowTheChosenCurrencyAndUnit()
    {
        Global.CURENCY = 1;
        Assert.Equal("10.00 EUR", Mesure.GetCostText(750));
        Global.CURENCY = 2;
        // 750 gives 10.00 EUR (750 / 75) and $12.50 (750 / 60). Currency 3 gives an empty text,
        // and mass unit 2 gives an error text.
        Assert.Equal("$12.50", Mesure.GetCostText(750));
        Global.CURENCY = 3;
        Assert.Equal(string.Empty, Mesure.GetCostText(750));

        Assert.Equal("9.00 KG", Mesure.GetWeightText(9));
        Global.MASS_UNIT = 1;
        Assert.Equal("20.00 lb.", Mesure.GetWeightText(9));
        Global.MASS_UNIT = 2;
        Assert.Equal("Mass Unit Error", Mesure.GetWeightText(9));
    }

    [Fact]
    public void FishWeightAndPriceFollowTheUnit()
    {
        Assert.Equal(10000, FishInfo.GetWeight((int)FishInfo.FISH.Carp));
        Global.MASS_UNIT = 1;
        Global.CURENCY = 0;
        // In pounds the carp's weight is 22222 against 10000 in kg, while GetWeightAbs keeps 10000
        // whatever the unit. The description shows 22222 as 22.22 lb.
        Assert.Equal(22222, FishInfo.GetWeight((int)FishInfo.FISH.Carp));
        Assert.Equal(10000, FishInfo.GetWeightAbs((int)FishInfo.FISH.Carp));
        Assert.StartsWith("Average Weight: 22.22 lb.\nCost: 126.00 RUB/lb.\nProbability of Catching: 15",
            FishInfo.GetFishDescription((int)FishInfo.FISH.Carp));
        Assert.EndsWith("\nHook Size: 5", FishInfo.GetFishDescription((int)FishInfo.FISH.Carp));
    }
}
