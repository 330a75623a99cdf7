/*
 * Defines a data-contract tray record whose TLabelBarcodeChar10 is derived from TraySackBarcode
 * only when SetCalculatedProperties is called, and is not serialized.
 */
using System;
using System.Runtime.Serialization;
using daltebex.Helpers.Data;

namespace daltebex.DABOX
{
    [DataContract()]
    public abstract class WBIMDtrayBase
    {
        [DataMember()]
        public string TraySackBarcode { get; set; }

        [DataMember()]
        public string PalletSeparationCode { get; set; }

        private string _tLabelBarcodeChar10;
        public string TLabelBarcodeChar10 { get { return _tLabelBarcodeChar10; } set { _tLabelBarcodeChar10 = value; } }


        public void SetCalculatedProperties()
        {
            // A null TraySackBarcode throws here; "ABCDEFGHIJ" gives "ABCDEFGH01", while eight
            // characters or fewer leave the field unchanged.
            if (TraySackBarcode.Length > 8)
            {
                _tLabelBarcodeChar10 = String.Format("{0}01", TraySackBarcode.Substring(0, 8));
            }
        }

    }


}
