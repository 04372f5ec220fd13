/*
 * Client contract for library-wide ad setup and the application's ad audio volume and mute state.
 */
namespace GoogleMobileAds.Common
{
    public interface IMobileAdsClient
    {
        // Initialize the Google Mobile Ads client library.
        void Initialize(string appId);

        void SetApplicationVolume(float volume);

        void SetApplicationMuted(bool muted);
    }
}
