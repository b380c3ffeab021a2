/*
 * Bridges Unity to ad methods on the current Android activity through a single controller
 * instance. GetAdController lazily creates a GameObject carrying this component; Awake then
 * records the instance and caches the activity in static fields that every later call uses. Start
 * initializes a rewarded ad, and ShowRewardVideoAd stores three callbacks that the public Do
 * methods later invoke, each only if it is set.
 */
using UnityEngine;

public delegate void AdCallBack();

public class AndroidAdController : MonoBehaviour
{
    public static AndroidAdController csjAdControllerInsta;

    //回调版本
    public AdCallBack doUserReward;
    public AdCallBack doNoUserReward;
    public AdCallBack doNoRewardVedioAd;

    /// <summary>
    /// Set only in Awake; every Java call below goes through mJo, so Awake must have run before any
    /// of them.
    /// </summary>
    static AndroidJavaClass mJc;
    static AndroidJavaObject mJo;

    public static AndroidAdController GetAdController()
    {
        if (csjAdControllerInsta == null)
        {
            var obj = new GameObject();
            obj.name = "CSJAdController";
            // AddComponent runs Awake at once, which assigns the instance and caches the activity
            // before this method returns.
            csjAdControllerInsta = obj.AddComponent<AndroidAdController>();
        }

        return csjAdControllerInsta;
    }

    void Awake()
    {
        csjAdControllerInsta = this;
        mJc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        mJo = mJc.GetStatic<AndroidJavaObject>("currentActivity");
    }

    // Start is called before the first frame update
    void Start()
    {
        InitAd(enAdType.Rewarded, "YOUR_APP_ID", "YOUR_AD_UNIT_ID");
    }
    // Update is called once per frame
    void Update()
    {
    }

    public void InitAd(enAdType adType, string appId, string adUnitId)
    {
        // Each ad type maps to a string code, for example Interstitial sends "2"; any other enum
        // value makes no call.
        switch (adType)
        {
            case enAdType.Banner:                
                mJo.Call("InitAd", new object[] { "1", appId, adUnitId });
                break;
            case enAdType.Interstitial:                
                mJo.Call("InitAd", new object[] { "2", appId, adUnitId });
                break;
            case enAdType.Rewarded:                
                mJo.Call("InitAd", new object[] { "3", appId, adUnitId });
                break;
            case enAdType.FullScreenAd:                
                mJo.Call("InitAd", new object[] { "4", appId, adUnitId });
                break;
        }
    }    

    public void ShowRewardVideoAd(AdCallBack doUserReward, AdCallBack doNoUserReward, AdCallBack doNoRewardVedioAd)
    {
        // Replaces the callbacks from any earlier call, so only the latest set can fire.
        this.doUserReward = doUserReward;
        this.doNoUserReward = doNoUserReward;
        this.doNoRewardVedioAd = doNoRewardVedioAd;
        mJo.Call("ShowRewardVideoAd");
    }

    public void ShowInteractionAd()
    {
        mJo.Call("ShowInteractionAd");
    }

    public void ShowFullScreenAd()
    {
        mJo.Call("ShowFullScreenVideoAd");
    }

    public void StopBanner()
    {
        mJo.Call("StopBanner");
    }

    /// <summary>
    /// Nothing in this class calls this; it does nothing if no callback was stored.
    /// </summary>
    public void DoRewardVerify()
    {
        if (doUserReward!= null)        
            doUserReward();        
    }

    public void DoNotRewardVerify()
    {
        if (doNoUserReward != null)        
            doNoUserReward();        
    }

    public void DoNoRewardVideoAd()
    {
        if (doNoRewardVedioAd != null)        
            doNoRewardVedioAd();        
    }
}
