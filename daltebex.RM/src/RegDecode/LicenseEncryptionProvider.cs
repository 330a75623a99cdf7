using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace daltebex.RegDecode
{
    /// <summary>
    /// Class provides methods for parsing and decoding registration strings.
    /// Part of the replacement for the deprecated Registration Manager.
    /// </summary>
    public class LicenseEncryptionProvider
    {
        /// <summary>
        /// Encryption key for decoding the ZIP5 component.
        /// </summary>
        public const string ZIP_ENC_KEY = "WQAMFTREKV";

        /// <summary>
        /// Encryption key for decoding the RenewalDate component.
        /// </summary>
        public const string RENEWAL_ENC_KEY = "GZMDBRTFPH";

        /// <summary>
        /// Encryption key for decoding the LicenseBlock components.
        /// </summary>
        public const string LICENSE_ENC_KEY = "5GH9M7ABCDEF2TXY34NPQWRSZ16JKL8";

        /// <summary>
        /// Pseudo-ZIP value for international regitrations. 
        /// </summary>
        public const string INTERNATIONAL_PSEUDO_ZIP = "13247";

        /// <summary>
        /// Parse a license string into a RegistrationInfo package
        /// ErrorNo values reported in the RegistrationInfo package are the error codes of LicenseStringParseException
        /// </summary>
        /// <param name="licenseString">The license string to parse.</param>
        /// <param name="iniFile">The path of the INI file assoiciated with the license string.</param>
        /// <returns>The license information package for the license string.</returns>
        public static RM.RegistrationInfo Parse(string licenseString, string iniFile)
        {
            // Normalization
            if (licenseString == null)
            {   licenseString = string.Empty; }

            // Whitespace around the string is removed first, so the trimmed text is what
            // Registration echoes back, on failure as well.
            licenseString = licenseString.Trim();
            //

            var retval = new RM.RegistrationInfo();

            // The result starts out as a success. Both catch blocks build a new object, so fields
            // filled in part never outlive a failure.
            retval.IniPath = iniFile;
            retval.Registration = licenseString;
            retval.Succeeded = "Y";
            retval.ErrMsg = string.Empty;
            retval.ErrNo = string.Empty;

            try
            {
                // Declare license string
                var ls = new LicenseString(licenseString);
                // This is a placeholder until the ZIP5 branch below sets the type. Every path that
                // does not throw overwrites it, so Type_Error never reaches RegType.
                ls.TypeCode = (int)LicenseTypeCodes.Type_Error;

                retval.CustomerID = ls.CustomerID;

                // Decrypt license blocks
                var lbData = DecryptLicenseData(ls.LicenseBlocks);

                // Convert license blocks to binary-expressed values.
                // Not much point in extracting the proper source byte fields, since they get reassembled to form the original bit values.
                // Just extract the bit values out of the byte fields directly.

                retval.BaseProductNo = lbData[0].ToString();
                retval.SubProductNo = lbData[1].ToString();

                // The 12 decrypted bytes, most significant bit first, hold: byte 0 base product,
                // byte 1 sub-product, then 14 bits issue day, 12 bits duration, 3 bits SQL
                // platform, 32 bits product options, 15 bits general options and 4 bits max users,
                // 96 bits in all. For example, bytes 2 and 3 of 0x01 and 0x08 give (1 << 6) | (8
                // >> 2) = 66 days.
                var iDateIssued = (lbData[2] << 6) | (lbData[3] >> 2);
                // Duration is built from the low 2 bits of byte 3, all of byte 4 and the top 2
                // bits of byte 5, so it runs 0 to 4095 days.
                var iDuration = ((lbData[3] & (byte)0x3) << 10) | (lbData[4] << 2) | ((lbData[5] & (byte)0xC0) >> 6);
                var iSqlPlatformCode = (lbData[5] & (byte)0x38) >> 3;
                // The low three bits of byte 5 land in bits 29 to 31 of an int. When the highest
                // of them is set the value is negative, and ProductOptions is written with a minus
                // sign.
                var iProductOptions = ((lbData[5] & (byte)0x7) << 29) | (lbData[6] << 21) | (lbData[7] << 13) | (lbData[8] << 5) | ((lbData[9] & (byte)0xF8) >> 3);
                // These 15 bits cover every GeneralOptionMasks value up to EmbeddedFunctionCode1
                // (0x4000).
                var iGeneralOptions = ((lbData[9] & (byte)0x7) << 12) | (lbData[10] << 4) | ((lbData[11] & (byte)0xF0) >> 4);
                // Only the low nibble is used, so this is 0 to 15.
                var iMaxAllowedUsers = lbData[11] & (byte)0xF;

                // Convert the days to a date
                var dtEpoch = new DateTime(2004, 2, 13);
                // The day count is an offset from a fixed epoch; 14 bits reach about 44 years past
                // it.
                var dtDateIssued = dtEpoch.Add(TimeSpan.FromDays(iDateIssued));

                retval.DateIssued = dtDateIssued.ToString("yyyy-MM-dd");

                retval.Duration = iDuration.ToString();

                retval.SqlPlatformCode = iSqlPlatformCode.ToString();

                retval.MaxAllowedUsers = iMaxAllowedUsers.ToString();

                retval.GeneralOptions = iGeneralOptions.ToString();
                retval.ProductOptions = iProductOptions.ToString();

                // Decrypt ZIP5
                retval.ZIP5 = DecryptZipCode(ls.ZipCode);

                //If a 00000 was found in the ZIP5 slot...
                if (retval.ZIP5 == "00000")
                {
                    // If a 00000 was found in the ZIP5 slot, then the customerID should be PROMO.
                    if (retval.CustomerID == "PROMO")
                    {
                        // Was the PROMO code encoded with a confirmation encoding?
                        if ((iGeneralOptions & (byte)GeneralOptionMasks.Promo) > 0)
                        {
                            // Yeah, the type is TYPE_PROMO.
                            ls.TypeCode = (int)LicenseTypeCodes.Type_PROMO;
                        }
                        else
                        {
                            // The Promo bit isn't confirmed in the Options bits!
                            throw new LicenseStringParseException("Bad Promo code (unconfirmed by unlock code encoding)", 7);                            
                        }
                    }
                    else
                    {
                        // If a zero-value ZIP is decoded, it can only be a promo registration.
                        throw new LicenseStringParseException("Bad ZIP5 component (a zero-value zip can only go with a promo registration)", 8);
                    }
                }
                else if (retval.ZIP5 == INTERNATIONAL_PSEUDO_ZIP)
                {
                    // if a 13247 was found in the ZIP5 slot, then the registration's type should be TYPE_FOREIGNCOUNTRY
                    ls.TypeCode = (int)LicenseTypeCodes.Type_Foreign;

                    // Registrations encoded with pseudo-ZIP codes cannot have valid ZIPS as parameters.
                    retval.ZIP5 = string.Empty;
                }
                else
                {
                    // if some non-special-mark 5 digit sequence is found in the ZIP5 slot's region,
                    //  then it must be a US resident's registration
                    ls.TypeCode = (int)LicenseTypeCodes.Type_US;
                }

                // This must be set before DecryptRenewalDate runs, because that method reads
                // ExpirationDate back to get the renewal year.
                var dtExpirationDate = dtDateIssued.Add(TimeSpan.FromDays(iDuration));
                retval.ExpirationDate = dtExpirationDate.ToString("yyyy-MM-dd");

                // This goes negative once the expiration date has passed, and is counted against
                // the local machine's date.
                retval.DaysRemaining = dtExpirationDate.Subtract(DateTime.Today).Days;

                // if the license was encoded with a renewal date (i.e. not type promo)
                if (ls.TypeCode != (int)LicenseTypeCodes.Type_PROMO)
                {
                    // decrypt the renewal dates and count
                    var renewalRetval = DecryptRenewalDate(ls, retval);

                    retval.RenewalDate = renewalRetval.RenewalDate.ToString("yyyy-MM-dd");
                    retval.YearCount = renewalRetval.YearCount.ToString();
                }
                else
                {
                    // Renewal dates and counts do not exist for promo registration types
                    retval.RenewalDate = "0000-00-00";
                    // Promo results carry no ZIP, even though "00000" was decoded above.
                    retval.YearCount = "0";
                    retval.ZIP5 = string.Empty;
                }

                // This is written only after the ZIP5 branch, because that branch sets the type.
                retval.RegType = ls.TypeCode.ToString();

                // Determine whether or not the registration is a vanilla (as in plain vanilla ice cream) registration.
                // A vanilla reg is purely US-encoded (TypeCode=3), has a sub-product code below 201,
                //  and doesn't have the promo bit confimed.
                bool vanilla = IsVanillaRegistration(ls, retval);
                // IsVanillaRegistration parses SubProductNo and GeneralOptions back from the
                // strings set above, so those assignments must come first.
                retval.IsVanillaRegistration = vanilla ? "Y" : "N";

                // A trial is always also vanilla; see IsTrialRegistration.
                bool trial = IsTrialRegistration(ls, retval);
                retval.IsTrialRegistration = trial ? "Y" : "N";
            }
            catch (LicenseStringParseException parseException)
            {
                // ErrNo takes the exception's code, which is -1 when the exception was thrown
                // without one.
                retval = new RM.RegistrationInfo();

                retval.IniPath = iniFile;
                retval.Registration = licenseString;
                retval.Succeeded = "N";
                retval.ErrNo = parseException.ErrorCode.ToString();
                retval.ErrMsg = parseException.Message;
                retval.IsVanillaRegistration = "N";
            }
            catch (Exception exception)
            {
                // Other exceptions land here with ErrNo -1, such as a renewal month DateTime
                // rejects, or an out-of-range Substring in LicenseString.
                retval = new RM.RegistrationInfo();

                retval.IniPath = iniFile;
                retval.Registration = licenseString;
                retval.Succeeded = "N";
                retval.ErrNo = "-1";
                retval.ErrMsg = $"Uncknown error: {exception.Message}";
                retval.IsVanillaRegistration = "N";
            }

            return retval;
        }

        /// <summary>
        /// Parse a license string into a RegistrationInfo package via the RegDecode707.exe app
        /// ErrorNo values reported in the RegistrationInfo package are the error codes of LicenseStringParseException
        /// </summary>
        /// <param name="regString">The license string to parse.</param>
        /// <returns>The license information package for the license string.</returns>
        public static RM.RegistrationInfo ParseFromIni(string regString)
        {
            // regString must not be null; unlike Parse, there is no normalization here.
            regString = regString.Trim();
            var retval = new RM.RegistrationInfo();

            // RegDecode707.Exe is looked for beside the calling assembly. If no directory can be
            // derived, an empty RegistrationInfo is returned, not null.
            string directoryPath = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
            if (directoryPath != null)
            {
                string decode707ExePath = Path.Combine(directoryPath, "RegDecode707.Exe");
                // A fresh GUID name per call keeps concurrent calls from reading each other's
                // output.
                string iniFilename = $"pr{Guid.NewGuid()}.ini";
                // This needs the TEMP environment variable; when it is unset, Path.Combine throws.
                string iniFilePath = Path.Combine(Environment.GetEnvironmentVariable("TEMP"), iniFilename);

                // Clean out any possible remains
                if (File.Exists(iniFilePath))
                {   File.Delete(iniFilePath); }

                // The program gets two arguments: the license string and the path of the INI file
                // it should write.
                var regStringQuoted = String.Format("{0} {1}", QuoteArgument(regString), QuoteArgument(iniFilePath));

                //Run the decode707 program.
                try
                {
                    using (Process proc = Process.Start(decode707ExePath, regStringQuoted))
                    {
                        // This waits with no timeout until the decoder exits.
                        proc.WaitForExit();
                    }
                }
                catch (Exception)
                {
                    // This returns null, not an error result, when the program cannot be started,
                    // so callers must check for null.
                    return null;
                }


                // This also returns null when the program ran but wrote no INI file.
                if (!File.Exists(iniFilePath))
                {   return null; }

                // The whole file is read before it is deleted below.
                var resultsIni = RM.ReadINIFile(iniFilePath);

                // Clean out
                if (File.Exists(iniFilePath))
                {   File.Delete(iniFilePath); }


                foreach (var kvp in resultsIni)
                {
                    // Keys match case-sensitively. Unknown keys are ignored, and missing ones
                    // leave their field unset.
                    switch (kvp.Keyword)
                    {
                        case "IniPath":
                            retval.IniPath = kvp.Value;
                            break;

                        case "Registration":
                            retval.Registration = kvp.Value;
                            break;

                        case "Succeeded":
                            retval.Succeeded = kvp.Value;
                            break;

                        case "ErrNo":
                            retval.ErrNo = kvp.Value;
                            break;

                        case "ErrMsg":
                            retval.ErrMsg = kvp.Value;
                            break;

                        case "RegType":
                            retval.RegType = kvp.Value;
                            break;

                        case "IsVanillaRegistration":
                            retval.IsVanillaRegistration = kvp.Value;
                            break;

                        case "CustomerID":
                            retval.CustomerID = kvp.Value;
                            break;

                        case "ZIP5":
                            retval.ZIP5 = kvp.Value;
                            break;

                        case "BaseProductNo":
                            retval.BaseProductNo = kvp.Value;
                            break;

                        case "SubProductNo":
                            retval.SubProductNo = kvp.Value;
                            break;

                        case "DateIssued":
                            retval.DateIssued = kvp.Value;
                            break;

                        case "ExpirationDate":
                            retval.ExpirationDate = kvp.Value;

                            DateTime expire;
                            // DaysRemaining is filled only when the date parses under the current
                            // culture; otherwise it keeps its default.
                            if (DateTime.TryParse(retval.ExpirationDate, out expire))
                            { retval.DaysRemaining = expire.Subtract(DateTime.Today).Days; }  

                            break;

                        case "RenewalDate":
                            retval.RenewalDate = kvp.Value;
                            break;

                        case "YearCount":
                            retval.YearCount = kvp.Value;
                            break;

                        case "Duration":
                            retval.Duration = kvp.Value;
                            break;

                        case "GeneralOptions":
                            retval.GeneralOptions = kvp.Value;
                            break;

                        case "ProductOptions":
                            retval.ProductOptions = kvp.Value;
                            break;

                        case "IsTrialRegistration":
                            retval.IsTrialRegistration = kvp.Value;
                            break;
                    }
                }
            }
            return retval;
        }


        /// <summary>
        /// This quotes one argument so the standard Windows command-line splitting gives it back
        /// unchanged. A non-empty argument with no whitespace or quotes passes through as is; an
        /// empty one becomes "".
        /// </summary>
        private static string QuoteArgument(string argument)
        {
            if (argument.Length > 0 && argument.IndexOfAny(new[] { ' ', '\t', '\n', '\v', '"' }) < 0)
            { return argument; }

            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in argument)
            {
                // Backslashes are held back because their meaning depends on the next character.
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                // Before a quote, each pending backslash is doubled and one more escapes the
                // quote, so a\"b becomes "a\\\"b". Elsewhere backslashes stay literal.
                if (c == '"')
                { sb.Append('\\', backslashes * 2 + 1); }
                else
                { sb.Append('\\', backslashes); }

                backslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so they do not escape the closing quote; for
            // example, C:\my dir\ becomes "C:\my dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Vanilla means US type, sub-product below 201 and the Promo bit clear. SubProductNo and
        /// GeneralOptions must already hold decimal strings, or Int32.Parse throws.
        /// </summary>
        private static bool IsVanillaRegistration(LicenseString ls, RM.RegistrationInfo ri)
        {
            // Not Vanilla if Reg type is not US-only
            if (ls.TypeCode != (int)LicenseTypeCodes.Type_US)
            { return false; }

            // Not Vanilla if subproduct bits exist
            if (Int32.Parse(ri.SubProductNo) >= 201)
            { return false; }
            
            // Not Vanilla if the Promo bit is confirmed
            if ((Int32.Parse(ri.GeneralOptions) & (int)GeneralOptionMasks.Promo) > 0)
            { return false; }

            return true;
        }

        /// <summary>
        /// A trial is a vanilla registration with FreeTrial (0x40) or UpgradeTrial (0x80) set in
        /// the general options.
        /// </summary>
        private static bool IsTrialRegistration(LicenseString ls, RM.RegistrationInfo ri)
        {
            // Only a vanilla registration can be a trial
            if (IsVanillaRegistration(ls, ri))
            {
                // A trial if either trial bit is set
                var options = Int32.Parse(ri.GeneralOptions);
                if ((options & (int)GeneralOptionMasks.FreeTrial) > 0)
                { return true; }

                if ((options & (int)GeneralOptionMasks.UpgradeTrial) > 0)
                { return true; }
            }
            
            return false;
        }

        /// <summary>
        /// This method decrypts the license blocks in a license string.
        /// </summary>
        /// <param name="licenseBlocks">The license blocks to decrypt.</param>
        /// <returns>The binary-normalized license blocks.</returns>
        private static byte[] DecryptLicenseData(string[] licenseBlocks)
        {
            // Failsafe
            if (licenseBlocks.Length != 3)
            {   throw new LicenseStringParseException("Incorrect license block count", -1); }

            // Three blocks of four bytes are placed end to end, block 0 in bytes 0 to 3.
            byte[] retval = new byte[(licenseBlocks.Length) * 4];

            for (int i = 0; i < licenseBlocks.Length; i++)
            {
                var lb = DecryptLicenseBlock(licenseBlocks[i]);
                for (int j = 0; j < 4; j++)
                {   retval[(i * 4) + j] = lb[j]; }
            }

            return retval;
        }

        /// <summary>
        /// This method decrypts one of the three decode strings embedded in a license string.
        /// </summary>
        /// <param name="licenseBlock">The coded character string to be decoded.</param>
        /// <returns>The four bytes of the contained value, most significant first.</returns>
        /// <exception cref="LicenseStringParseException">If an invalid character is encountered.</exception>
        public static byte[] DecryptLicenseBlock(string licenseBlock)
        {
            // Failsafe
            if (!Regex.IsMatch(licenseBlock, string.Format("^[{0}]+$", LICENSE_ENC_KEY)))
            {   throw new LicenseStringParseException("Bad Unlock Code component", 6); }

            // The pattern above rejects empty blocks and any character outside the key, so IndexOf
            // below never returns -1.
            try
            {
                uint value = 0;

                // The block is a base-31 number whose first character is the least significant
                // digit. For example, characters at key positions 2 and 3 give 2 + 3 * 31 = 95.
                // Long blocks wrap past 2^32 in unchecked arithmetic; under checked arithmetic the
                // overflow is reported as code 6.
                for (int i = licenseBlock.Length - 1; i >= 0; i--)
                {   value = (value * 31) + (uint)LICENSE_ENC_KEY.IndexOf(licenseBlock[i]); }
                
                // BitConverter follows the machine's byte order. On a little-endian machine,
                // reversing yields most significant byte first, which is the layout Parse reads.
                return BitConverter.GetBytes(value).Reverse().ToArray();
            }
            catch
            {   throw new LicenseStringParseException("Bad Unlock Code component", 6); }
        }

        /// <summary>
        /// This method decrypts the ZIP code contained in the CRC segment.
        /// </summary>
        /// <param name="zipCode">String containing encoded ZIP code chars (i.e. from license string).</param>
        /// <returns>String containing decrypted ZIP code.</returns>
        public static string DecryptZipCode(string zipCode)
        {
            // First:  if the zip is one of our non-encoded pseudo-codes, return it.
            if (zipCode == "00000" || zipCode == INTERNATIONAL_PSEUDO_ZIP)
            {   return zipCode; }

            // Failsafe
            if (!Regex.IsMatch(zipCode, string.Format("^[{0}]{{5}}$", ZIP_ENC_KEY)))
            {   throw new LicenseStringParseException("Bad ZIP5 component (failed to decode properly)", 9); }

            // Each character's position in the ten-letter key becomes one digit; for example,
            // positions 0, 2, 4, 6, 8 give "02468". The two pseudo-codes are stored as plain
            // digits and were returned above without decoding.
            return String.Concat(zipCode.Select(p => ZIP_ENC_KEY.IndexOf(p).ToString()));
        }

        /// <summary>
        /// This method extracts the renewal date from the provided license string's two encoded renewal date segments.
        /// </summary>
        /// <param name="ls">The target license string.</param>
        /// <param name="info">The registration information package.</param>
        /// <returns>A <see cref="RenewalDateResult"/> holding the renewal date and the year count.
        /// A day beyond the end of the month rolls over into the following month.</returns>
        public static RenewalDateResult DecryptRenewalDate(LicenseString ls, RM.RegistrationInfo info)
        {
            // Failsafe
            if (!Regex.IsMatch(ls.RenewalDate, string.Format("^[{0}]{{5}}$", RENEWAL_ENC_KEY)))
            {   throw new LicenseStringParseException("Incorrect RenewalDate section"); }

            // The five digits are two for the month, two for the day and one for the year count.
            var renewalDateChars = String.Concat(ls.RenewalDate.Select(p => RENEWAL_ENC_KEY.IndexOf(p).ToString()));

            // ExpirationDate must already be set, because the renewal takes its year from it.
            var expire = DateTime.Parse(info.ExpirationDate);

            var month = Convert.ToInt32(renewalDateChars.Substring(0, 2));
            var day = Convert.ToInt32(renewalDateChars.Substring(2, 2));

            // Create the date while accounting for the maximum number of days in a month
            DateTime renewalDate;
            // A month outside 1 to 12 throws ArgumentOutOfRangeException here, which Parse reports
            // with ErrNo -1.
            int maxDays = DateTime.DaysInMonth(expire.Year, month);
            // A day of 00 goes to the else branch and throws in the DateTime constructor.
            if (maxDays < day) 
            {
                // Days past the month's end roll forward. For example, month 02 day 31 in a
                // non-leap year gives the 28th plus 3 days, which is the 3rd of month 03.
                renewalDate = new DateTime(expire.Year, month, maxDays);
                renewalDate = renewalDate.AddDays(day - maxDays);
            }
            else
            {   renewalDate = new DateTime(expire.Year, month, day); }

            // YearCount is a single digit, 0 to 9.
            return new RenewalDateResult() { RenewalDate = renewalDate, YearCount = Convert.ToInt32(renewalDateChars.Substring(4, 1)) };
        }
    }
}
