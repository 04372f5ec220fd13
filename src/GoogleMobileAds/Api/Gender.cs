/*
 * Gender choices for the ads API, with Unknown listed first.
 */
namespace GoogleMobileAds.Api
{
    public enum Gender
    {
        Unknown,
        Male,
        Female
    }
}
