/*
 * Data-contract subclass whose only addition to its base is a public parameterless constructor.
 */
using System.Runtime.Serialization;

using daltebex.CommonX;

namespace daltebex.DABOX
{
    [DataContract]
    public class WBIMDpallet : WBIMDpalletBase
    {
        public WBIMDpallet() { }
    }
}
