/*
 * Mobile apps numbered from 1, with display Descriptions; the value 0 names no member.
 */
using System.ComponentModel;

namespace daltebex.Shasta.Framework
{
    public enum MobileApps
    {
        [Description("Executive Dashboard")]
        ExecutiveDashboard = 1,

        [Description("OPS")]
        OPS = 2
    }
}
