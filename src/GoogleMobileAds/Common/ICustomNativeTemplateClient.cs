namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;
    using GoogleMobileAds.Api;

    /// <summary>
    /// Platform client for one loaded custom native template ad. Assets are read by name from
    /// GetAvailableAssetNames.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        // Gets the template id of the native custom template ad.
        string GetTemplateId();

        // Gets the images with the specified key as a byte array.
        byte[] GetImageByteArray(string key);

        // Returns the available asset names of images and strings.
        List<string> GetAvailableAssetNames();

        // Gets a string asset for a given key.
        string GetText(string key);

        // Performs a click for an asset specified by key.
        void PerformClick(string assetName);

        // Record custom impression.
        void RecordImpression();
    }
}
