// Stand-in for the ad plugin (AdmobVNTIS, AdmobVNTIS_Interstitial): no ad is fetched or shown; each
// request goes to Record.
public static class AdmobVNTIS
{
    public static void _showBanner()
    {
        Record.Add("banner ad shown");
    }
}

public static class AdmobVNTIS_Interstitial
{
    public static void _showInterstitialImmediately()
    {
        Record.Add("interstitial ad shown");
    }
}
