namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;

    /// <summary>
    /// Platform client behind the Mobile Ads SDK's global settings: initialisation, volume and
    /// background pausing.
    /// </summary>
    public interface IMobileAdsClient
    {
       

        // Sets the Android application context.
        void Initialize(string appId);

        // Sets the application volume.
        void SetApplicationVolume(float volume);

        // Determines whether the application volume is muted.
        void SetApplicationMuted(bool muted);

        // Sets whether app should expect to pause when going to background.
        void SetiOSAppPauseOnBackground(bool pause);
    }
}
