/*
 * Starts the menu scene, clicks each ad object by name, and checks the ad calls logged, in order,
 * and the text left in ShowBanner's GUIText.
 */
using UnityEngine;
using Xunit;

public class AdTests : GameTest
{
    [Fact]
    public void ClickingTheAdObjectsReachesTheAdService()
    {
        Start();
        foreach (string name in new[] { "ShowBanner", "HideBanner", "ShowMargin", "ShowMarginAndThenAlign", "ShowRules", "LoadInterstitial" })
            Run("mouse " + name);
        // Carriage returns are stripped from the log, and the final empty string makes Join end
        // with a newline after the last call.
        Assert.Equal(string.Join("\n",
            "ad: showBanner",
            "ad: hideBanner",
            "ad: setMargins 0.3 0.3",
            "ad: setMargins 0.1 0",
            "ad: setRules ALIGN_PARENT_BOTTOM (1)",
            "ad: setRules ALIGN_PARENT_LEFT CENTER_VERTICAL (2)",
            "ad: showInterstitial", ""), Log.ToString().Replace("\r", ""));
        Assert.Equal("384 216", GameObject.Find("ShowBanner").GetComponent<GUIText>().text);
    }
}
