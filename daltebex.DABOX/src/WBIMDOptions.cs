/*
 * Adds an enumerable of WBIMDDetail records to the options inherited from WBIMDOptionsBase.
 */
using System.Collections.Generic;
using daltebex;
using daltebex.Helpers.Misc;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace daltebex.DABOX
{
    public class WBIMDOptions : WBIMDOptionsBase
    {
        public IEnumerable<WBIMDDetail> listDetailData { get; set; }
    }
}
