/*
 * Source kinds numbered explicitly 0 to 4, with Unknown at zero as default; Description gives
 * labels such as Auto-Batch Download.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;
    using System.ComponentModel.Composition;

    public enum SourceTypes
    {
        [Description("Unknown")]
        Unknown = 0,
        [Description("MDSM")]
        MDSM = 1,
        [Description("Auto-Batch Download")]
        AutoBatch = 2,
        [Description("Manual-Batch Download")]
        ManualBatch = 3,
        [Description("Large-Batch Download")]
        LargeBatch = 4,
    }

}
