/*
 * Provides the registration-key helpers: pattern tests that tell key versions apart, splitting and
 * scrambling of 35-character keys, and conversions between strings and numbers over two alphabets.
 * It also normalises and compares zip codes, using zip-length limits and date bounds that the
 * static constructor sets once. The conversions are virtual instance methods that read their
 * alphabets through virtual getters, so a subclass that overrides an alphabet changes both the
 * encoding and the decoding direction. The static zip helpers are also reached through explicit
 * interface members that only forward to them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

using daltebex.EnterpriseInformationService.Exceptions;

namespace daltebex.EnterpriseInformationService.Registration
{
    internal class RegistrationKeyMethodProvider : IRegistrationKeyMethodProvider
    {
        /// <summary>
        /// These read-only statics are assigned only in the static constructor, and only the .Date
        /// part of each parsed date is kept.
        /// </summary>
        private static readonly DateTime m_MinimalDate;

        private static readonly DateTime m_MaximalDate;

        private static readonly DateTime m_MinimalKeyDate;

        private static readonly int m_MaxForeignZipLength;

        private static readonly int m_maxUSAZipLength;

        /// <summary>
        /// StringCodeToUInt uses these limits: up to 6 characters for non-numeric zip codes and 5
        /// for numeric ones.
        /// </summary>
        internal static int MaxForeignZipLength
        {
            get { return m_MaxForeignZipLength; }
        }

        internal static int MaxUSAZipLength
        {
            get { return m_maxUSAZipLength; }
        }

        internal static class KeyDescriptors
        {
            public const int RK4Length = 42;

            /// <summary>
            /// This is five groups of seven characters once the dashes are removed.
            /// </summary>
            public const int RK7Length = 35;
        }

        #region RegistrationKeyMethodProvider members - implementing restricted scope of asexperienced developers

        /// <summary>
        /// returns date with minimalized time aspect
        /// </summary>
        internal static DateTime GetMaximalDate()
        {
            return m_MaximalDate;
        }

        /// <summary>
        /// returns date with minimalized time aspect
        /// </summary>
        internal static DateTime GetMinimalDate()
        {
            return m_MinimalDate;
        }

        /// <summary>
        /// returns date with minimalized time aspect
        /// </summary>
        internal static DateTime GetMinimalKeyDate()
        {
            return m_MinimalKeyDate;
        }

        internal static short GetMinimalDurationInDays()
        {
            return 7;
        }

        internal static short GetMaximalDurationInDays()
        {
            return 4095;
        }

        internal static byte MaxFeatureBit
        {
            get { return 40; }
        }

        internal static long MaxFeatureBitMask
        {
            get
            {
                // This equals 2 to the power 40, so every flag value below it fits in bits 0 to
                // 39.
                return (0x2L << (MaxFeatureBit - 1)); // 1099511627776
            }
        }
        #endregion

        #region RegistrationKeyMethodProvider members - working members
        /// <summary>
        /// Removes every dash wherever it stands, requires exactly 35 characters to remain, and
        /// cuts them into groups at offsets 0, 7, 14, 21 and 28. A null argument throws at
        /// Contains.
        /// </summary>
        internal static string[] SplitRK70(string splitting)
        {
            string pureKey;

            string[] result = new string[5];

            if (splitting.Contains("-"))
                pureKey = splitting.Replace("-", "");
            else
                pureKey = splitting;

            if (pureKey.Length != KeyDescriptors.RK7Length)
                throw new ArgumentException("Incoming parameter does not correspond to structure of Serial Key (ver 7.0)",
                    "splitting");

            for (int nb = 0; nb < 5; nb++)
                result[nb] = pureKey.Substring(nb * 7, 7);

            return result;
        }

        /// <summary>
        /// Gives the key without dashes. It throws the same way SplitRK70 does.
        /// </summary>
        internal static string GetPureRK70(string impureKey)
        {
            return string.Join("", SplitRK70(impureKey));
        }

        /// <summary>
        /// Unknown gets its own text, and any value that isn't listed gets an empty string.
        /// </summary>
        internal static string GetKeyDescription(RKVersion version)
        {
            string descriptionKey = string.Empty;

            switch(version)
            {
                case RKVersion.Unknown:
                    descriptionKey = "Indefinite version";
                    break;

                case RKVersion.R3:
                    descriptionKey = "Clarion version 3.X";
                    break;

                case RKVersion.R4:
                    descriptionKey = "Clarion version 4.X";
                    break;

                case RKVersion.R70:
                    descriptionKey = ".NET version 7.0";
                    break;

                default:
                    descriptionKey = string.Empty;
                    break;
            }
            
            return descriptionKey;
        }

        /// <summary>
        /// Null or empty input gives Unknown. The patterns are built again on every call.
        /// </summary>
        internal static RKVersion GetKeyVersionByStringPattern(string originalKey)
        {
            RKVersion result = RKVersion.Unknown;
            
            if (!string.IsNullOrEmpty(originalKey))
            {
                Regex RK3pattern = new Regex(@"^([A-Z0-9]{6})\$(\w+)\+(\w+)\+(\w+)\/(\w{5})([A-Z]{5})$");
                Regex RK4pattern = new Regex(@"^([A-Z0-9]{6})\$(\w+)\+(\w+)\+(\w+)\/([A-Z]{10})$");
                // The * makes the final five-letter group optional for these keys.
                Regex Promopattern = new Regex(@"^(PROMO)\$(\w+)\+(\w+)\+(\w+)\/(\w{5})([A-Z]{5})*$");

                // All three older forms map to R4, so this method never returns R3.
                if (RK3pattern.IsMatch(originalKey) ||
                    Promopattern.IsMatch(originalKey) ||
                    RK4pattern.IsMatch(originalKey))
                {
                    result = RKVersion.R4;
                }
                else
                {
                    // Dashes are required here, so a 35-character key without dashes gives Unknown
                    // even though SplitRK70 accepts it.
                    Regex RK7pattern = new Regex(@"^(\w{7})\-(\w{7})\-(\w{7})\-(\w{7})\-(\w{7})$");

                    if (RK7pattern.IsMatch(originalKey))
                        result = RKVersion.R70;
                    else
                        result = RKVersion.Unknown;
                }
            }
            return result;
        }

        /// <summary>
        /// typical data chunks are CustomerCode; CustomerZip...
        /// </summary>
        protected virtual string GetAlphabetBase31()
        {
            // These 32 symbols leave out I, O, 0 and 1, so the radix used by AlphaEncoding and
            // AlphaDecoding is 32.
            return "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        }

        /// <summary>
        /// typical data chunks are related with dates handling
        /// </summary>
        protected virtual string GetAlphabetBase36()
        {
            // These are 37 symbols with a space at index 0, so padding spaces count as zero
            // digits.
            return " ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        }

        public virtual uint StringCodeToUInt(string code, StringCodeType codeType)
        {
            uint decoding = default(uint);

            uint radix = (uint)(GetAlphabetBase36().Length);

            if (!String.IsNullOrEmpty(code) &&
                (codeType == StringCodeType.CustomerCode | codeType == StringCodeType.ZipCode))
            {
                uint exponent = 1;
                int lenMax = 0;
                string source = string.Empty;

                if (StringCodeType.CustomerCode == codeType)
                {
                    lenMax = 6;
                    // A customer code is cut or padded to six characters. Because 37 to the power
                    // 6 is 2,565,726,409, every six-symbol value fits in a uint.
                    source = code.Length >= lenMax ? code.Substring(0, lenMax) : code.PadRight(lenMax, ' ');
                }
                
                if (codeType == StringCodeType.ZipCode)
                {
                    // Punctuation and spaces are removed first. A numeric zip code keeps 5
                    // characters, while any other keeps up to 6.
                    source = GetPureZip(code);

                    if (NumericZipCode(source))
                        lenMax = m_maxUSAZipLength;
                    else
                        lenMax = Math.Min(code.Length, m_MaxForeignZipLength);

                    source = source.Substring(0, lenMax);
                }

                // The first character is the least significant digit. For example, "AB" padded to
                // "AB    " gives 1 + 2*37 = 75.
                for (int charIdx = 0; charIdx < lenMax; charIdx++)
                {
                    decoding += exponent * (uint)GetAlphabetBase36().IndexOf(source.Substring(charIdx, 1));
                    exponent *= radix;
                }
            }

            return decoding;
        }

        /// <summary>
        /// The inverse of StringCodeToUInt, with the least significant digit first. For example, 75
        /// gives "AB", but padding spaces that stood past the last non-zero digit don't come back,
        /// and values below 37 gain one trailing space, as 1 gives "A ".
        /// </summary>
        public virtual string StringCodeFromUInt(uint intCode)
        {
            string result = "";

            uint radix = (uint)(GetAlphabetBase36().Length);

            int bitComponent = (int)radix;

            int divider = 0;

            uint resolvingCode = intCode;

            // Finds the smallest power of 37 whose quotient drops below 37. For 75, the loop stops
            // at divider 1 because 75/37 is 2.
            while (bitComponent >= radix)
            {
                divider++;
                bitComponent = (int) (resolvingCode / (long)Math.Pow(radix, divider));
            }

            uint divisor = (uint)Math.Pow(radix, divider);

            for (int pwr = divider; pwr >= 0; pwr--)
            {
                bitComponent = (int)(resolvingCode / divisor);
                result = GetAlphabetBase36().Substring(bitComponent, 1) + result;

                // Removes the digit just written so the next, lower power sees only the remainder.
                resolvingCode -= (uint)(bitComponent * divisor);

                divisor /= radix;
                if (divisor == 0)
                    divisor = 1;
            }

            return result;
        }

        /// <summary>
        /// Writes base-32 digits with the least significant first. For example, 100 gives "ED",
        /// because 100 = 3*32 + 4, with E worth 4 and D worth 3.
        /// </summary>
        public virtual string AlphaEncoding(long encoding, int lenMax)
        {
            string result = "";

            long radix = GetAlphabetBase31().Length;

            int bitComponent = 0;

            int divider = 0;

            long resolvingCode = encoding;

            // Counts the digits above the lowest one. Values below 32 skip the loop and produce a
            // single character.
            while (resolvingCode >= radix)
            {
                divider++;
                resolvingCode = encoding / (long)Math.Pow(radix, divider);
            }

            resolvingCode = encoding;
            long divisor = (long)Math.Pow(radix, divider);

            for (int pwr = divider; pwr >= 0; pwr--)
            {
                bitComponent = (int)(resolvingCode / divisor);
                result = GetAlphabetBase31().Substring(bitComponent, 1) + result;

                resolvingCode -= (bitComponent * divisor);

                divisor /= radix;
                if (divisor == 0) divisor = 1;
            }

            // Pads on the right with the zero-valued first symbol, so the decoded value doesn't
            // change. Results longer than lenMax are not shortened.
            if (result.Length < lenMax)
                result = result.PadRight(lenMax, GetAlphabetBase31()[0]);

            return result;
        }

        /// <summary>
        /// The inverse of AlphaEncoding, reading the first character as least significant. "ED" and
        /// the padded "EDAA" both decode to 100, and an empty string gives 0.
        /// </summary>
        public virtual long AlphaDecoding(string decoding)
        {
            long result = 0;
            long radix = 1;

            long source = GetAlphabetBase31().Length;

            int srcIdx = decoding.Length;

            for (int ncx = 0; ncx < srcIdx; ncx ++)
            {
                string represent = decoding.Substring(ncx, 1);

                long defValue = GetAlphabetBase31().IndexOf(represent);
                result += radix * defValue;
                radix *= source;
            }

            return result;
        }

        /// <summary>
        /// The result is the absolute number of whole days, so the argument order doesn't matter
        /// and a gap of 1.5 days gives 1.
        /// </summary>
        public int GetDaysFromDate(DateTime startingDate, DateTime convertingDate)
        {
            int days;

            TimeSpan interval = startingDate - convertingDate;
            days = interval.Duration().Days;

            return days;
        }

        /// <summary>
        /// A negative count moves the date backwards. DateTime.AddDays throws if the result falls
        /// outside the DateTime range.
        /// </summary>
        public DateTime GetDateFromDays(DateTime startingDate, int Days)
        {
            DateTime convertedDate;

            convertedDate = startingDate.AddDays(Days);

            return convertedDate;
        }

        /// <summary>
        /// Splits the key, swaps characters between group 0 and group 3 and between group 1 and
        /// group 4, and leaves group 2 as it is. Running the method twice restores the original
        /// groups. The output always has dashes.
        /// </summary>
        public string GetFinalString(string sourceString)
        {
            string[] modifyArray = SplitRK70(sourceString);

            for (int npx = 0; npx < 2; npx++)
            {
                char[] push = modifyArray[npx].ToCharArray();
                char[] pull = modifyArray[npx + 3].ToCharArray();
                // cdx takes the values 0, 2, 4 and 6, which pair with positions 6, 4, 2 and 0 of
                // the partner group.
                for (int cdx = 0; cdx < 7; cdx += 2)
                {
                    char save = push[cdx];
                    push[cdx] = pull[6 - cdx];
                    pull[6 - cdx] = save;
                }

                modifyArray[npx] = new string(push);
                modifyArray[npx + 3] = new string(pull);
            }

            return string.Join("-", modifyArray);
        }

        /// <summary>
        /// The zip code is trimmed first, so " 12345 " counts as numeric while "123 45" doesn't.
        /// Null, empty or all-whitespace input gives false.
        /// </summary>
        public static bool NumericZipCode(string ZipCode)
        {
            bool numerated = false;

            if (!string.IsNullOrEmpty(ZipCode))
            {
                ZipCode = ZipCode.Trim();
                for (int nZip = 0; nZip < ZipCode.Length; nZip++)
                {
                    if (!char.IsDigit(ZipCode, nZip))
                    {
                        numerated = false;
                        break;
                    }

                    numerated = true;
                }
            }

            return numerated;
        }

        public static bool NumericZipCode(RegistrationKeyEntity entity)
        {
            bool numerated = false;
            if (entity != null)
            {
                numerated = NumericZipCode(entity.CustomerZip);
            }
            return numerated;
        }

        /// <summary>
        /// Only the first five characters must be digits, and they are not trimmed. "12345-6789"
        /// passes, while "1234" fails the length check.
        /// </summary>
        public static bool ZipCodeIsUSACompatible(RegistrationKeyEntity entity)
        {
            bool result = false;
            if (entity != null &&
                entity.CustomerZip != null &&
                entity.CustomerZip.Length >= m_maxUSAZipLength)
            {
                for (int nZip = 0; nZip < m_maxUSAZipLength; nZip++)
                {
                    if (!char.IsDigit(entity.CustomerZip, nZip))
                    {
                        result = false;
                        break;
                    }

                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Compares zip codes by prefix in either direction, with the shorter code as the prefix.
        /// For example, "12345-6789" is not numeric, so both sides are stripped, and "123456789"
        /// starts with "12345", which gives true.
        /// </summary>
        public static bool ZipCodeEqual(string zip, RegistrationKeyEntity entity)
        {
            bool result = false;

            if (!string.IsNullOrEmpty(zip) &&
                entity != null &&
                !string.IsNullOrEmpty(entity.CustomerZip))
            {
                if (NumericZipCode(zip) && entity.NumericZipCode())
                {
                    if (zip.Length >= entity.CustomerZip.Length)
                        result = zip.StartsWith(entity.CustomerZip);
                    else
                        result = entity.CustomerZip.StartsWith(zip);
                }
                else
                {
                    string lhsPreparedZipCode = GetPureZip(zip);
                    string rhsPreparedZipCode = GetPureZip(entity.CustomerZip);

                    if (lhsPreparedZipCode.Length >= rhsPreparedZipCode.Length)
                        result = lhsPreparedZipCode.StartsWith(rhsPreparedZipCode);
                    else
                        result = rhsPreparedZipCode.StartsWith(lhsPreparedZipCode);
                }
            }

            return result;
        }

        /// <summary>
        /// Strips the zip code and then keeps at most zipLength characters. A zipLength of 0 gives
        /// an empty string, and a negative one makes Substring throw.
        /// </summary>
        public static string GetPureZip(string zip, int zipLength)
        {
            string comparable = GetPureZip(zip);

            if (zipLength <= comparable.Length)
                return comparable.Substring(0, zipLength);

            return comparable;
        }

        /// <summary>
        /// Collects every character that isn't a letter or digit, then removes every occurrence of
        /// each one, so duplicates in the list do no harm. For example, "AB1 2CD" becomes "AB12CD".
        /// A null zip code throws at zip.Length.
        /// </summary>
        public static string GetPureZip(string zip)
        {
            string comparable = zip;
            List<string> whiteSpace = new List<string>();

            for (int idxPosition = 0; idxPosition < zip.Length; idxPosition++)
            {
                if (!Char.IsLetterOrDigit(zip, idxPosition))
                {
                    whiteSpace.Add(zip.Substring(idxPosition, 1));
                }
            }

            foreach (string element in whiteSpace)
                comparable = comparable.Replace(element, "");

            return comparable;
        }
       
        #endregion

        #region Explicit IRegistrationKeyMethodProvider members

        /// <summary>
        /// These explicit members only forward to the static methods of the same name.
        /// </summary>
        bool IRegistrationKeyMethodProvider.NumericZipCode(RegistrationKeyEntity entity)
        {
            return NumericZipCode(entity);
        }

        bool IRegistrationKeyMethodProvider.NumericZipCode(string zipCode)
        {
            return NumericZipCode(zipCode);
        }

        bool IRegistrationKeyMethodProvider.ZipCodeIsUSACompatible(RegistrationKeyEntity entity)
        {
            return ZipCodeIsUSACompatible(entity);
        }

        bool IRegistrationKeyMethodProvider.ZipCodeEqual(string zip, RegistrationKeyEntity entity)
        {
            return ZipCodeEqual(zip, entity);
        }

        string IRegistrationKeyMethodProvider.GetPureZip(string zip, int zipLength)
        {
            return GetPureZip(zip, zipLength);
        }

        string IRegistrationKeyMethodProvider.GetPureZip(string zip)
        {
            return GetPureZip(zip);
        }
        #endregion

        /// <summary>
        /// Parses fixed date strings with the current culture's format. If the culture can't read
        /// them, the exception fails the type's initialisation and every later use of the class.
        /// </summary>
        static RegistrationKeyMethodProvider()
        {
            DateTime fixed190011 = DateTime.Parse("01-01-1900", CultureInfo.CurrentCulture.DateTimeFormat);
            m_MinimalDate = fixed190011.Date;

            DateTime fixed220011 = DateTime.Parse("01-01-2200", CultureInfo.CurrentCulture.DateTimeFormat);
            m_MaximalDate = fixed220011.Date;

            DateTime fixed200801 = DateTime.Parse("01-01-2008", CultureInfo.CurrentCulture.DateTimeFormat);
            m_MinimalKeyDate = fixed200801.Date;

            // The longer limit applies to non-numeric zip codes and the shorter one to numeric zip
            // codes.
            m_MaxForeignZipLength = 6;
            m_maxUSAZipLength = 5;
        }
    }
}
