using System.Runtime.Serialization;
using daltebex.IMDToFileProviders;

namespace daltebex.DABOX.EIIModels
{
    /// <summary>
    /// Tray model for this manifest; all members come from WBIMDtrayBase.
    /// </summary>
    [DataContract]
    public class EIItray : WBIMDtrayBase
    {
    }
}
