/*
 * Defines a data-contract pallet record whose PalletLevel setter rejects any non-empty code
 * missing from a fixed list, while its other string properties accept any value.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using daltebex.Helpers.Data;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX
{
    [DataContract()]
    public abstract class WBIMDpalletBase
    {
        [DataMember()]
        public string PalletBarcode { get; set; }

        [DataMember()]
        public string PalletSeparationCode { get; set; }

        [DataMember()]
        public string DestinationLine { get; set; }

        [DataMember()]
        public string ConentLine { get; set; }

        /// <summary>
        /// Entries are upper case and the setter upper-cases input before the lookup, so matching
        /// ignores case.
        /// </summary>
        static readonly List<string> acceptablePalletLevels = new List<string> { "AG", "AE", "AD", "X", "AB", "AA", "Z", "U", "P", "M", "N", "J", "I", "G", "E", "F" }; 

        private string palletLevel;
        [DataMember()]
        public string PalletLevel
        {
            get
            {
                return palletLevel;
            }

            set
            {
                // Null and empty skip the check and are stored; "ag" passes because "AG" is
                // listed, while "Q" throws and leaves the previous level in place.
                if (!string.IsNullOrEmpty(value) && !(acceptablePalletLevels.Contains(value.ToUpperInvariant())))
                {
                    throw new Exception(String.Format("Pallet level '{0}' is invalid", value));
                }

                // The value is stored as given, not upper-cased, so "ag" stays "ag".
                palletLevel = value;
            }
        }

    }
}
