/*
 * Works out whether the SHASTA product is licensed and describes the result for display.
 * IsRegistered first looks for a perpetual license file in the folder from
 * SharedHelper.GetProgramLocation. If there is none, it falls back to RM.ValidateRegistration on
 * the user's registration. It fills SubscriptionPeriod and DaysRemaining, and on the validated
 * path it also fills the list of plug-in option numbers decoded from the bit mask in
 * ProductOptions. WriteNlog is passed to the RM calls so that their messages go to this class's
 * logger.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;
using daltebex.CommonX;
using ProductManager = daltebex.CommonX.ProductManager;
using System.Linq;

namespace daltebex.SharedResources
{
    public class RegistrationHelper
    {
        #region Instance Members

        /// <summary>
        /// Name of the file in the program location; its trimmed text must equal the expected GUID
        /// for IsPerpetualLicense to return true.
        /// </summary>
        private const string PLFileName = "PL.txt";

        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the subscription period description.
        /// </summary>
        /// <value>The subscription period description</value>
        public string SubscriptionPeriod { get; set; }

        public int DaysRemaining { get; set; }

        /// <summary>
        /// Holds 0 followed by one number per set bit in ProductOptions. It is only assigned on the
        /// validated, non-perpetual path, so every other outcome leaves it as it was.
        /// </summary>
        public List<int> RegistredPlugInsOptionsList { get; set; }

        #endregion

        #region Public functions

        /// <summary>
        /// Retrieves the WWID portion of the RegKey
        /// </summary>
        /// <returns>The value</returns>
        public static string RetrieveWWID()
        {
            string result = string.Empty;
            // The product is set before the key is read. The first six characters are returned,
            // and a key shorter than six characters makes Substring throw.
            RM.SetProduct(daltebex.CommonX.ProductManager.ProductManager.ProductIDs.SHASTA);
            string registrationKey = RM.GetRegistrationByUser();
            if (!string.IsNullOrEmpty(registrationKey))
            {
                result = registrationKey.Substring(0, 6);
            }
            return result;
        }

        /// <summary>
        /// Check registration
        /// </summary>
        /// <returns>Returns if registered or not</returns>
        public bool IsRegistered()
        {
            try
            {
                RM.SetProduct(daltebex.CommonX.ProductManager.ProductManager.ProductIDs.SHASTA);
                // Resets both values so that a failed check does not report figures left from an
                // earlier call.
                SubscriptionPeriod = string.Empty;
                DaysRemaining = 0;

                //Check if there a Perpetual License first.
                if (IsPerpetualLicense())
                {
                    // A perpetual license skips RM validation entirely, leaving DaysRemaining at 0
                    // and the plug-in list untouched.
                    SubscriptionPeriod = "Subscription period never ends";
                    logger.Info(SubscriptionPeriod);
                    return true;
                }
                
                RM.RegistrationInfo ri;

                // ri is only read after validation succeeds.
                if (!RM.ValidateRegistration(RM.GetRegistrationByUser(WriteNlog), WriteNlog, out ri))
                {
                    SubscriptionPeriod = "Subscription expired or not valid";
                    logger.Error(SubscriptionPeriod);
                    return false;
                }

                DaysRemaining = ri.DaysRemaining;
                // Trial is tested before promo, so a trial key whose CustomerID is promo still
                // reports as TRIAL. Both comparisons ignore case.
                if (ri.IsTrialRegistration.ToLower() == "y")
                {
                    SubscriptionPeriod = "TRIAL subscription period ends in " + ri.DaysRemaining + " days";
                }
                else if (ri.CustomerID.ToLower() == "promo")
                {
                    SubscriptionPeriod = "PROMO subscription period ends in " + ri.DaysRemaining + " days";
                }
                else
                {
                    SubscriptionPeriod = "Subscription period ends in " + ri.DaysRemaining + " days";
                }

                logger.Info(SubscriptionPeriod);
                
                StatsHelper.MakeStats(ri);
                // Check registered plugins
                RegistredPlugInsOptionsList = new List<int>() { 0 };
                // The list must exist before this call because GetOptionsList appends to it, and
                // it always starts with 0.
                CheckRegisteredPlugIns(ri);
                return true;
            }
            catch (Exception ex)
            {
                logger.ErrorException("Error occurs while checking registration", ex);
                logger.Debug("CheckRegisteredStatus threw exception");
                // A bare throw keeps the original stack trace for the caller after logging.
                throw;
            }
        }

        /// <summary>
        /// Determines whether is preretual license.
        /// </summary>
        /// <returns>true if a correct perpetual license is found or false if not</returns>
        public static bool IsPerpetualLicense()
        {
            //Verify if there is a Perpetual License
            FileInfo plFileInfo = new FileInfo(Path.Combine(SharedHelper.GetProgramLocation(), PLFileName));

            if (plFileInfo.Exists)
            {
                if (plFileInfo.IsReadOnly)
                {
                    // Clearing read-only changes the file's attributes on disk as a side effect of
                    // the check.
                    plFileInfo.IsReadOnly = false;
                } 

                // Surrounding whitespace and line breaks are trimmed. Text that is not a GUID, or
                // is a different GUID, gives false.
                string plKey = File.ReadAllText(plFileInfo.FullName).Trim();
                Guid result;
                if (Guid.TryParse(plKey, out result ))
                {
                    if (result.Equals(Discreet.Get_Shasta_PlugIn_Licence_Guid()))
                    {
                        logger.Debug("License is perpetual");
                        return true;
                    }
                }
            }

            return false;
        }

        #endregion

        #region Instance Functions

        /// <summary>
        /// Checks the registered plug ins.
        /// </summary>
        /// <param name="ri">The registration info</param>
        private void CheckRegisteredPlugIns(RM.RegistrationInfo ri)
        {
            logger.Debug("[CheckRegisteredPlugIns] starting");
            // ProductOptions must be a decimal integer; otherwise int.Parse throws, and
            // IsRegistered logs the exception and rethrows it.
            int num = int.Parse(ri.ProductOptions);
            // Largest SchedulerPlugInOptions value; only the highest set bit is compared with it.
            var maxOption = (int)Enum.GetValues(typeof(ProductManager.ProductManager.SchedulerPlugInOptions)).Cast<ProductManager.ProductManager.SchedulerPlugInOptions>().Max(a => a);
            if (num > 0)
            {
                // Index of the highest set bit. For example, num = 13 (binary 1101) gives 3; if 3
                // does not exceed maxOption, the remainder 13 - 8 = 5 is decoded recursively.
                int logVal = (int)Math.Log(num, 2);
                if (logVal <= maxOption)
                {
                    GetOptionsList(logVal, num - (int)Math.Pow(2, logVal), RegistredPlugInsOptionsList);
                }
            }
        }

        /// <summary>
        /// Adds result + 1 for the given bit, then recurses on the highest bit of what remains, so
        /// numbers come out from the highest bit down. For 13 this adds 4, 3 and 1, giving the list
        /// 0, 4, 3, 1. The recursion depth equals the number of set bits.
        /// </summary>
        private void GetOptionsList(int result, int rem, List<int> optionsList)
        {
            int option = result + 1;
            optionsList.Add(option);
            if (rem > 0)
            {
                int res = (int)Math.Log(rem, 2);
                GetOptionsList(res, rem - (int)Math.Pow(2, res), optionsList);
            }
        }

        /// <summary>
        /// Logs the message, or the exception when one is given
        /// </summary>
        /// <param name="message">The message</param>
        /// <param name="logLevel">The level</param>
        /// <param name="ex">The exception</param>
        public static void WriteNlog(string message, LogLevel logLevel, Exception ex = null)
        {
            // When an exception is given, the message is logged at error level whatever logLevel
            // says.
            if (ex == null)
            {
                logger.Log(logLevel, message);
            }
            else
            {
                logger.ErrorException(message, ex);
            }
        }

        #endregion
    }
}
