/*
 * EIItray adds no members to WBIMDtrayBase; [DataContract] marks it as a data contract type.
 */
using System.Runtime.Serialization;

namespace daltebex.DABOX.EIIModels
{
    [DataContract]
    public class EIItray : WBIMDtrayBase
    {
    }
}
