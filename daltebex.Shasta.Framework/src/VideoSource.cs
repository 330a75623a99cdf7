/*
 * Video sources with Description labels; the first, YT, is zero.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel; 
    public enum VideoSource
    {
        [Description("YouTube")]
        YT,
        [Description("Hub Spot")]
        HS
    }
}
