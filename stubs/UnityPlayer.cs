// Stand-in for the Android ad side: the activity prints each call it gets and answers a reward
// video as the Android side does.
using System;
using UnityEngine;

namespace com.unity3d.player
{
    public class UnityPlayer
    {
        public static Activity currentActivity = new Activity();

        public static void UnitySendMessage(string gameObjectName, string methodName, string message) =>
            GameObject.Find(gameObjectName).SendMessage(methodName);
    }

    public class Activity
    {
        bool rewardedReady;

        public void InitAd(string type, string appId, string adUnitId)
        {
            Console.WriteLine($"InitAd {type} {appId} {adUnitId}");
            rewardedReady |= type == "3";
        }

        public void ShowRewardVideoAd()
        {
            Console.WriteLine("ShowRewardVideoAd");
            UnityPlayer.UnitySendMessage("CSJAdController", rewardedReady ? "DoRewardVerify" : "DoNoRewardVideoAd", "");
        }

        public void ShowInteractionAd() => Console.WriteLine("ShowInteractionAd");

        public void ShowFullScreenVideoAd() => Console.WriteLine("ShowFullScreenVideoAd");

        public void StopBanner() => Console.WriteLine("StopBanner");
    }
}
