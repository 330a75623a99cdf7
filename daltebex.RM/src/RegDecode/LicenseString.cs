using System;
using System.Runtime.Serialization;
using System.Text;

namespace daltebex.RegDecode
{
    /// <summary>
    /// Class that represents the constituent parts of a registration license string.
    /// Part of the replacement for the deprecated Registration Manager.
    /// </summary>
    public class LicenseString
    {
        /// <summary>
        /// All parts stay null; only the string constructor fills them.
        /// </summary>
        public LicenseString()
        {
        }

        /// <summary>
        /// Create an instance of the <see cref="LicenseString"/> class.
        /// </summary>
        /// <param name="licenseString">The license string.</param>
        /// <remarks>
        /// This constructor also parses the license string.
        /// </remarks>
        public LicenseString(string licenseString)
            : this()
        {
            // This virtual call runs an override before any derived constructor body has run.
            Parse(licenseString);
        }

        /// <summary>
        /// The types of licenses. 
        /// </summary>
        public int TypeCode
        { get; set; }

        /// <summary>
        /// Gets the ID of the customer corresponding to a registration string.
        /// </summary>
        public string CustomerID
        { get; set; }

        /// <summary>
        /// Gets the license blocks from target license string.
        /// </summary>
        public string[] LicenseBlocks
        { get; set; }

        /// <summary>
        /// Gets the checksum from target license string.
        /// </summary>
        public string CheckSum
        { get; set; }

        /// <summary>
        /// Gets the ZIP code from target license string.
        /// </summary>
        public string ZipCode
        { get; set; }

        /// <summary>
        /// Gets the license RenewalDate from target license string.
        /// </summary>
        public string RenewalDate
        { get; set; }

        /// <summary>
        /// Parses a license string into meaningful parts; populates members of <see cref="LicenseString"/>.
        /// </summary>
        /// <exception cref="LicenseStringParseException">If there is a general syntax or other error in the target string.</exception>
        protected virtual void Parse(string licenseString)
        { 
            // Any exception other than LicenseStringParseException becomes an "Uncknown error"
            // with code -1.
            try
            {
                // The expected layout is: customer ID, '$', blocks joined by '+', two checksum
                // characters, '/', five ZIP characters, then five renewal characters unless the ID
                // is PROMO. Only the first '$' and the first '/' count.
                var dollarIndex = licenseString.IndexOf('$');

                //Failsafe
                if (dollarIndex == -1)
                { throw new LicenseStringParseException("Gross syntax error", 2); }


                // A '/' placed before the '$', fewer than five characters after '/', or fewer than
                // ten for a non-PROMO ID makes a Substring below throw, which surfaces as code -1.
                var slashIndex = licenseString.IndexOf('/');

                //Failsafe
                if (slashIndex == -1)
                {   throw new LicenseStringParseException("Gross syntax error", 3); }



                // Extract the customerID sub-string
                CustomerID = licenseString.Substring(0, dollarIndex);


                // Extract the zipcode substring
                ZipCode = licenseString.Substring(slashIndex + 1, 5);

                
                // If the customer ID is not a promo registration, there will be a Renewals Date section
                if (CustomerID.ToUpper() != "PROMO")
                {   RenewalDate = licenseString.Substring(slashIndex + 6, 5); }


                // Step 4 - Extract the license blocks into an array of strings
                LicenseBlocks = licenseString.Substring(dollarIndex + 1, slashIndex - dollarIndex - 3).Split(new char[] { '+' });


                // Step 5 - extract the CheckSum chars
                CheckSum = licenseString.Substring(slashIndex - 2, 2);


                // Decode license blocks and calcualte checksums
                //License block substring to convert to ASCII
                var licenseBlockSubstring = licenseString.Substring(dollarIndex + 1, slashIndex - dollarIndex - 3);

                //Convert from UTF8 string to ASCII
                var licenseBlockByteArray = Encoding.Convert(Encoding.UTF8, Encoding.ASCII, Encoding.UTF8.GetBytes(licenseBlockSubstring));


                // This is an alternating sum over the block text, '+' separators included. The
                // first byte and odd positions add, later even positions subtract, and the second
                // sum starts from the negated first byte. For example, bytes 70, 71, 72 give 69
                // and -71. Empty block text makes index 0 throw, which is reported as -1.
                var checksum1 = (int)licenseBlockByteArray[0];
                var checksum2 = -((int)licenseBlockByteArray[0]);

                for (int i = 1; i < licenseBlockByteArray.Length; i++)
                {
                    if ((i & 1) == 0)
                    {
                        checksum1 -= licenseBlockByteArray[i];
                        checksum2 -= licenseBlockByteArray[i];
                    }
                    else
                    {
                        checksum1 += licenseBlockByteArray[i];
                        checksum2 += licenseBlockByteArray[i];
                    }
                }

                var LICENSE_ENC_KEY = LicenseEncryptionProvider.LICENSE_ENC_KEY;
                // The absolute value modulo 31 picks a key position from 0 to 30; the example
                // above gives positions 7 and 9.
                var checkString = String.Concat(LICENSE_ENC_KEY[Math.Abs(checksum1) % 31], LICENSE_ENC_KEY[Math.Abs(checksum2) % 31]);

                // The checksum is tested before the customer ID length, the PROMO field size and
                // the block count, so it is the first of these failures to be reported. Its code 2
                // is shared with a missing '$'.
                if (!checkString.Equals(CheckSum))
                {   throw new LicenseStringParseException("Checksum does not decode", 2); }


                // Step 6 - Check the size of CustomerID value
                if (CustomerID.ToUpper() != "PROMO" && CustomerID.Length != 6)
                {   throw new LicenseStringParseException("Bad Customer ID value", 5); }

                
                // Step 9 - Calculate the total size of the special fields region.
                var specialFieldsSize = licenseString.Length - 1 - slashIndex;

                
                // A PROMO registration's special fields region must have a size of either 5 or 10 characters.
                if (specialFieldsSize != 10 && CustomerID.ToUpper() == "PROMO" && specialFieldsSize != 5)
                { throw new LicenseStringParseException("Bad ZIP5 component (was neither 5 or 10 chars long)", 10); }


                // Step 10 - check to see how many fields are indicated in the license string.
                //  if there are any more or less than three, fail.
                if (LicenseBlocks.Length != 3)
                { throw new LicenseStringParseException("Gross syntax error.", 4); }
            }
            catch (LicenseStringParseException) { throw; }
            catch (Exception) { throw new LicenseStringParseException("Uncknown error"); }
        }
    }

    /// <summary>
    /// Represents an exception in parsing a license string.
    /// </summary>
    public class LicenseStringParseException : Exception
    {

        /// <summary>
        /// Create an instance of the <see cref="LicenseStringParseException"/> class.
        /// </summary>
        public LicenseStringParseException(int errorCode = -1)
        { ErrorCode = errorCode; }

        /// <summary>
        /// Create an instance of the <see cref="LicenseStringParseException"/> class.
        /// </summary>
        /// <param name="message">An error message.</param>
        public LicenseStringParseException(string message, int errorCode = -1)
            : base(message)
        { ErrorCode = errorCode; }

        /// <summary>
        /// Create an instance of the <see cref="LicenseStringParseException"/> class.
        /// </summary>
        /// <param name="message">An error message.</param>
        /// <param name="innerException">The inner exception.</param>
        public LicenseStringParseException(string message, Exception innerException, int errorCode = -1)
            : base(message, innerException)
        { ErrorCode = errorCode; }

        /// <summary>
        /// Create an instance of the <see cref="LicenseStringParseException"/> class.
        /// </summary>
        /// <param name="info">The <see cref="SerializationInfo"/> that holds the serialized object data.</param>
        /// <param name="context">The <see cref="StreamingContext"/> that contains contextual information about the source or destination.</param>
        public LicenseStringParseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { ErrorCode = info.GetInt32("ErrorCode"); }

        /// <summary>
        /// An integer representing the error encountered
        /// </summary>
        public int ErrorCode
        { get; private set; }
    }

    /// <summary>
    /// Packs the results of DecryptRenewalDate into reusable object format.
    /// </summary>
    public class RenewalDateResult
    {
        /// <summary>
        /// The target renewal date.
        /// </summary>
        public DateTime RenewalDate
        { get; set; }

        /// <summary>
        /// The number of years associated with renewal fee(s).
        /// </summary>
        public int YearCount
        { get; set; }
    }
}
