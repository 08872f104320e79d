/*
 * Enumerations for a gender value and for one native ad type.
 */
namespace GoogleMobileAds.Api
{
    public enum Gender
    {
        Unknown,
        Male,
        Female
    };

    public enum NativeAdType
    {
        CustomTemplate,
    };
}
