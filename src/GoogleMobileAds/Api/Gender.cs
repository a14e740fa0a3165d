namespace GoogleMobileAds.Api {
    /// <summary>
    /// Describes gender for purposes of ad request targeting.
    /// </summary>
    public enum Gender {
        /// <summary>
        /// Unknown comes first, so it is the default value.
        /// </summary>
        Unknown,
        Male,
        Female,
    }
}
