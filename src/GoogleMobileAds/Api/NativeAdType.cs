namespace GoogleMobileAds.Api
{
    // The types of native ads that can be loaded.
    public enum NativeAdType
    {
        /// <summary>
        /// Explicit value kept so the integer stays fixed if further types are added.
        /// </summary>
        CustomTemplate = 0
    }
}
