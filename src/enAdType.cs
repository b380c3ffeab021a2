/// <summary>
/// InitAd sends each kind as code 1 to 4, in declared order.
/// </summary>
public enum enAdType
{
    Banner,
    Interstitial,
    Rewarded,
    FullScreenAd
}
