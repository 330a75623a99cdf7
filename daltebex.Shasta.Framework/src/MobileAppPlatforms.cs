/*
 * Mobile platforms numbered from 1; the default value 0 matches no member.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum MobileAppPlatforms
    {
        [Description("Andriod")]
        Andriod = 1,

        [Description("IOS")]
        IOS = 2
    }
}
