/*
 * Tests the ad controller against the stub activity in two ways: console output shows what the
 * activity received, and Android-side messages are sent to the controller's game object by name.
 */
using System;
using System.IO;
using com.unity3d.player;
using Xunit;

public class AdControllerTests
{
    string heard = "";

    /// <summary>
    /// Makes sure the controller exists before each test.
    /// </summary>
    public AdControllerTests() => AndroidAdController.GetAdController();

    // What the activity got during the job.
    static string Run(Action<AndroidAdController> job)
    {
        var output = new StringWriter();
        // Each run swaps in a fresh writer, so the result holds only what the activity printed
        // during this job.
        Console.SetOut(output);
        job(AndroidAdController.GetAdController());
        return output.ToString().Trim();
    }

    static void Send(string method) => UnityPlayer.UnitySendMessage("CSJAdController", method, "");

    [Fact]
    public void FirstUseMakesTheControllerAndReadiesTheRewardedAd()
    {
        // Clearing the instance forces the first-use path, which readies the rewarded ad with the
        // default IDs.
        AndroidAdController.csjAdControllerInsta = null;
        Assert.Equal("InitAd 3 YOUR_APP_ID YOUR_AD_UNIT_ID", Run(c => Assert.Same(c, AndroidAdController.GetAdController())));
    }

    [Theory]
    [InlineData(enAdType.Banner, "InitAd 1 a b")]
    [InlineData(enAdType.Interstitial, "InitAd 2 a b")]
    [InlineData(enAdType.Rewarded, "InitAd 3 a b")]
    [InlineData(enAdType.FullScreenAd, "InitAd 4 a b")]
    [InlineData((enAdType)9, "")]
    public void InitAdSendsTheTypeCode(enAdType type, string sent) => Assert.Equal(sent, Run(c => c.InitAd(type, "a", "b")));

    [Fact]
    public void RewardVideoOutcomesReachTheLatestCallbacks()
    {
        AdCallBack old = () => heard += "old ";
        // The activity is ready for reward video, so this call answers at once with the reward
        // outcome, reaching old.
        Run(c => c.ShowRewardVideoAd(old, old, old));
        Assert.Equal("ShowRewardVideoAd", Run(c => c.ShowRewardVideoAd(() => heard += "reward ", () => heard += "skipped ", () => heard += "none ")));
        Send("DoNotRewardVerify");
        Send("DoNoRewardVideoAd");
        Assert.Equal("old reward skipped none ", heard);
        // With null callbacks, the outcome messages must still complete without throwing.
        Run(c => c.ShowRewardVideoAd(null, null, null));
        Send("DoNotRewardVerify");
        Send("DoNoRewardVideoAd");
    }

    [Theory]
    [InlineData("ShowInteractionAd", "ShowInteractionAd")]
    [InlineData("ShowFullScreenAd", "ShowFullScreenVideoAd")]
    [InlineData("StopBanner", "StopBanner")]
    public void ShowsAndStopsReachTheActivity(string job, string sent) =>
        Assert.Equal(sent, Run(c => typeof(AndroidAdController).GetMethod(job).Invoke(c, null)));
}
