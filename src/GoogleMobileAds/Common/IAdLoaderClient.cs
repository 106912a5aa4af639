namespace GoogleMobileAds.Common
{
    using System;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Platform client that loads custom native template ads. Results arrive through the two events
    /// rather than from LoadAd.
    /// </summary>
    public interface IAdLoaderClient
    {
        

        // Raised when a native custom template ad received.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;


        // Raised when an ad fails to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Requests an ad.
        void LoadAd(AdRequest request);
    }
}
