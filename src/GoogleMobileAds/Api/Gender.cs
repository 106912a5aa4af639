namespace GoogleMobileAds.Api
{
    // The gender of the user, used for targeting.
    public enum Gender
    {
        /// <summary>
        /// Explicit values keep each member's integer fixed if the members are reordered.
        /// </summary>
        Unknown = 0,
        Male = 1,
        Female = 2
    }
}
