/*
 * Shows the banner ad at the top of the room. Moves, No46 and MoveEnd hide it through the static
 * bannerView when the game leaves for an ending.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobHeader : MonoBehaviour
{
    public static BannerView bannerView;
    public string adUnitId;

    void Start()
    {
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Top);
        bannerView.LoadAd(new AdRequest.Builder().Build());
    }
}
