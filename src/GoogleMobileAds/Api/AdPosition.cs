namespace GoogleMobileAds.Api
{
    /// <summary>
    ///   Represents the positions of an adView
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        ///   Represents an adView at the top of the screen
        /// </summary>
        Top,
        /// <summary>
        ///   Represents an adView at the bottom of the screen
        /// </summary>
        Bottom
    }
}
