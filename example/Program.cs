// Plays Unity's part and the game's.
using System;
using com.unity3d.player;

var ads = AndroidAdController.GetAdController();
ads.InitAd(enAdType.Banner, "YOUR_APP_ID", "YOUR_BANNER_ID");
// The first-use setup readied the rewarded ad, so the activity answers with the reward outcome at
// once.
ads.ShowRewardVideoAd(() => Console.WriteLine("game: reward"), () => Console.WriteLine("game: skipped"),
    () => Console.WriteLine("game: no video"));
// Plays the Android side reporting a skipped video.
UnityPlayer.UnitySendMessage("CSJAdController", "DoNotRewardVerify", "");
ads.ShowInteractionAd();
ads.ShowFullScreenAd();
ads.StopBanner();
