namespace daltebex.UtilX.Barcode
{
    /// <summary>
    /// Base for all barcode encoders: translates the system text into the encoded value that a
    /// <see cref="wbBarcodeDrawer"/> draws, one bar pattern per encoded character. The defaults
    /// pass the text through unchanged; each symbology overrides what it needs.
    /// </summary>
    public abstract class wbBarcodeEncoder
    {
        /// <summary>
        /// Whether a check character is added to the encoded value.
        /// </summary>
        public bool UseCheckCode { get; set; }

        public wbBarcodeEncoder()
        {
        }

        /// <summary>
        /// Returns the bar pattern of one encoded character; empty when it has none.
        /// </summary>
        public virtual string GetPatternByValue(char value)
        {
            return string.Empty;
        }

        /// <summary>
        /// Translates the system text into the full encoded value (marks and check included).
        /// </summary>
        public virtual string GenerateCode(string text)
        {
            return GetTextCode(text);
        }

        /// <summary>
        /// Translates the system text into encoded characters, without start, stop or check marks.
        /// </summary>
        public virtual string GetTextCode(string text)
        {
            return text;
        }

        /// <summary>
        /// Returns the check character of the given code; '\0' when the symbology has none.
        /// </summary>
        public virtual char GetCheckCode(string text)
        {
            return '\0';
        }

        /// <summary>
        /// Returns the human-readable form of the system text.
        /// </summary>
        public virtual string GetHumanReadableText(string text)
        {
            return text;
        }

        /// <summary>
        /// Tells whether the system text can be encoded.
        /// </summary>
        public virtual bool CheckTextCode(string text)
        {
            return text != null;
        }
    }
}
