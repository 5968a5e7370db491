namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown is zero, so default(Gender) means no gender given.
        /// </summary>
        Unknown = 0,
        Male = 1,
        Female = 2
    }
}
