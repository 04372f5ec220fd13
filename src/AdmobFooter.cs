/*
 * Shows the banner ad at the bottom of the room. Moves, No46 and MoveEnd hide it through the
 * static bannerView when the game leaves for an ending.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobFooter : MonoBehaviour
{
    public static BannerView bannerView;
    public string adUnitId;

    void Start()
    {
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        bannerView.LoadAd(new AdRequest.Builder().Build());
    }
}
