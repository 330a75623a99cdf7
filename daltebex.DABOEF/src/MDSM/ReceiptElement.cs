/*
 * Maps receipt and job property names to new and old XML tag names. The mappings are read by
 * XmlSerializer into a ReceiptElements array, and each mapping can turn pass/fail receipt codes
 * into its configured Yes and No words.
 */
using System;
using System.Xml.Serialization;

namespace daltebex.DABOEF.MDSM
{
   [XmlType]
   public class ReceiptElement
   {
      #region Properties
      public String JobPropertyName { get; set; }
      public String ReceiptPropertyName { get; set; }
      public String XMLNewTagName { get; set; }
      public String XMLOldTagName { get; set; }
      public String XMLTagValue { get; set; }
      public String Yes { get; set; }
      public String No { get; set; }


      public bool NeedConvert { get; set; }

      #endregion

      #region Methods

      /// <summary>
      /// Conversion happens only when NeedConvert is set and the value is non-empty. "p" or "P"
      /// returns Yes, "f" or "F" returns No, and any other input, including null, comes back
      /// unchanged.
      /// </summary>
      public string Convert(string value)
      {
         if (NeedConvert && !string.IsNullOrEmpty(value))
         {
            if (String.Equals(value, "P", StringComparison.InvariantCultureIgnoreCase))
            {
               return Yes;
            }

            if (String.Equals(value, "F", StringComparison.InvariantCultureIgnoreCase))
            {
               return No;
            }
         }
         return value;
      }


      #endregion
   }

   [XmlRoot(IsNullable = false)]
   public class ReceiptElements
   {
      [XmlElement("ReceiptElement")]
      public ReceiptElement[] receiptElement;
   }
}
