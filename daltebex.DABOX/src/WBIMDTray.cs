/*
 * Subclass serializable by data contract, adding only a public parameterless constructor to its
 * base.
 */
using System.Runtime.Serialization;

namespace daltebex.DABOX
{
    [DataContract]
    public class WBIMDtray : WBIMDtrayBase
    {
        public WBIMDtray() { }
    }
}
