/*
 * EIIpallet adds no members to WBIMDpalletBase; [DataContract] marks it as a data contract type.
 */
using System.Runtime.Serialization;

namespace daltebex.DABOX.EIIModels
{
    [DataContract]
    public class EIIpallet : WBIMDpalletBase
    {
    }
}
