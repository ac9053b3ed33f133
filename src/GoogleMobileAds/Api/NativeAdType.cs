/*
 * Kinds of native ad; CustomTemplate is the only value defined here.
 */
namespace GoogleMobileAds.Api
{
    public enum NativeAdType
    {
        CustomTemplate = 0,
    }
}
