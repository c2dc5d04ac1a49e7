namespace GoogleMobileAds.Api
{
    /// <summary>
    /// <para class="brief_description">
    /// Represents user's gender to be used for ad targeting.
    /// </para>
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// <para class="brief_description">
        /// User has not specified their gender.
        /// </para>
        /// </summary>
        Unknown,

        /// <summary>
        /// <para class="brief_description">
        /// User is male.
        /// </para>
        /// </summary>
        Male,

        /// <summary>
        /// <para class="brief_description">
        /// User is female.
        /// </para>
        /// </summary>
        Female,
    }
}
