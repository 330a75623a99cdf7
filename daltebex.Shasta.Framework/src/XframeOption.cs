namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Implements the x-frame-options as specified in https://tools.ietf.org/html/rfc7034
    /// </summary>
    public enum XframeOption
    {
        /// <summary>
        /// Specifies that browser should not allow transparent framing of the content under any ciscumnstance.
        /// </summary>
        Deny,

        /// <summary>
        /// Specifies that browser should allow to be frammed in the context of same origin.
        /// </summary>
        SameOrigin,

        /// <summary>
        /// Specifies that browser should allow to be frammed in the specified URL.
        /// </summary>
        AllowFrom
    }
}
