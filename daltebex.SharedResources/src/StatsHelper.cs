/*
 * Collects scheduler statistics as a static, process-wide list of section/name/value entries,
 * backed by an XML file in the program folder. SetupStats sets the file path, loads the list or
 * starts a fresh file, makes sure three Period entries exist, and checks whether collection began
 * on an earlier day. If so, TryUploadStats hands the list to StatisticsMgr, empties the file and
 * runs SetupStats again to start a new day. MakeStatINT and MakeStatSTR change entries in memory,
 * MakeStats fills in product and customer details, and SaveStats stamps the end time and writes
 * everything back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using Telerik.Windows.Controls;
using static daltebex.RM;
using daltebex.DABOX;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;
using NLog;

namespace daltebex.SharedResources
{
    public class StatsHelper
    {
        static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Empty until SetupStats runs; SaveStats checks for that and logs an error instead of
        /// writing.
        /// </summary>
        private static String statsFileName = String.Empty;
        public static System.String StatsFileName
        {
            get { return statsFileName; }
            private set { statsFileName = value; }
        }
        private static String statsSectionName = String.Empty;
        public static System.String StatsSectionName
        {
            get { return statsSectionName; }
            private set { statsSectionName = value; }
        }
        /// <summary>
        /// Shared by all static methods; entries are matched by Section and SettingName, and every
        /// lookup takes the first match, so a later entry with the same pair is never updated.
        /// </summary>
        private static List<StatsFileData> listStats = new List<StatsFileData>();
        public static List<StatsFileData> ListStats
        {
            get { return listStats; }
            private set { listStats = value; }
        }

        /// <summary>
        /// SaveStats needs the path set here. It is also called from TryUploadStats after the file
        /// has been emptied; the Period entries then get today's date, so no second upload follows.
        /// </summary>
        public static void SetupStats()
        {
            StatsHelper.StatsFileName = SharedHelper.GetProgramLocation() + "\\SchedulerServiceStats.XML";
            StatsHelper.StatsSectionName = "SCHEDULERSERVICESTATS";


            // A missing file means a first run: CreateNewStatsFile writes the three Period
            // entries, dated today, and the method returns without the upload check.
            if (!System.IO.File.Exists(StatsHelper.StatsFileName))
            {
                CreateNewStatsFile();
                return;
            }
            else
            {
                // If the file cannot be read or parsed, a new file is written from whatever the
                // list already held plus three new Period entries.
                try
                {
                    ListStats = Serialization.XmlDeserialize<List<StatsFileData>>(FileHelpers.GetTextFromXmlFile(StatsHelper.StatsFileName), "");
                }
                catch
                {
                    CreateNewStatsFile();
                }
                // Each Period entry is added only when missing, so a file that lost one gets it
                // back dated today without touching the others; these additions reach the file
                // only when SaveStats runs.
                if (ListStats.Where(x => x.Section == "Period" && x.SettingName == "StartDateTime").FirstOrDefault() == null)
                {
                    ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "StartDateTime", SettingValue = DateTime.Now.ToString() });

                }
                if (ListStats.Where(x => x.Section == "Period" && x.SettingName == "EndDateTime").FirstOrDefault() == null)
                {
                    ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "EndDateTime", SettingValue = DateTime.Now.ToString() });

                }
                if (ListStats.Where(x => x.Section == "Period" && x.SettingName == "DateTimeProcessed").FirstOrDefault() == null)
                {
                    ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "DateTimeProcessed", SettingValue = DateTime.Now.ToString() });

                }
            }
            TryUploadStats();
        }
        /// <summary>
        /// Uploads only when the StartDateTime entry has a CollectionDate other than today.
        /// Example: stats started yesterday and SetupStats runs today, so the dates differ, the
        /// list goes to StatisticsMgr, then it is cleared, an empty list is written to the file and
        /// SetupStats reloads it.
        /// </summary>
        private static void TryUploadStats()
        {
            StatsFileData dataStartDate = ListStats.Where(x => x.Section == "Period" && x.SettingName == "StartDateTime").FirstOrDefault();

            if (dataStartDate != null)
            {
                if (dataStartDate.CollectionDate != DateTime.Today.Date)
                {
                    try
                    {
                        Boolean doNotUpdateTimeStamp = false;
                        StatisticsMgr statisticsMgr = new StatisticsMgr();
                        statisticsMgr.UploadStatsDataToAmazoneBlobAsync(StatsHelper.ListStats, doNotUpdateTimeStamp);
                        // Failures in either the upload or the reset are only written to Trace, so
                        // SetupStats still returns normally.
                        try
                        {
                            StatsHelper.ListStats.Clear();
                            string strContents = Serialization.XmlSerialize(StatsHelper.ListStats);
                            FileHelpers.SaveTextToXmlFile(StatsHelper.StatsFileName, strContents);
                            StatsHelper.SetupStats();
                            StatsHelper.ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "StartDateTime", SettingValue = DateTime.Now.ToString() });
                            StatsHelper.ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "EndDateTime", SettingValue = DateTime.Now.ToString() });
                            StatsHelper.ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "DateTimeProcessed", SettingValue = DateTime.Now.ToString() });

                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(DateTime.Now.ToString() + " \t" + ex.Message);
                        }
                    }
                    catch (Exception ex) { Trace.WriteLine(DateTime.Now.ToString() + " \t" + ex.Message); }
                }
            }

        }

        /// <summary>
        /// Adds settingValue to the number already stored for the pair, or creates the entry with
        /// settingValue when none exists. Example: a stored "5" and settingValue 3 give "8"; a
        /// stored value that is not an integer makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public static void MakeStatINT(string sectionName, string settingName, int settingValue)
        {
            logger.Debug(string.Format("Making Stat for {0} {1} {2}", sectionName, settingName, settingValue.ToString()));
            StatsFileData dataSection = ListStats.Where(x => x.Section == sectionName && x.SettingName == settingName).FirstOrDefault();
            if (dataSection != null)
            {
                Int32 currentValue = Convert.ToInt32(dataSection.SettingValue);
                dataSection.SettingValue = (currentValue + settingValue).ToString();
            }
            else
            {
                ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = sectionName, SettingName = settingName, SettingValue = settingValue.ToString() });

            }
        }
        /// <summary>
        /// Overwrites the stored value for the pair, or adds a new entry dated today; an existing
        /// entry keeps its CollectionDate.
        /// </summary>
        public static void MakeStatSTR(string sectionName, string settingName, string settingValue)
        {
            StatsFileData dataSection = ListStats.Where(x => x.Section == sectionName && x.SettingName == settingName).FirstOrDefault();
            if (dataSection != null)
            {
                dataSection.SettingValue = settingValue;
            }
            else
            {
                ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = sectionName, SettingName = settingName, SettingValue = settingValue });

            }
        }
        /// <summary>
        /// Refreshes EndDateTime and DateTimeProcessed to now, then serializes the whole list over
        /// the file; if SetupStats has not set the path or the file is gone, it only logs an error.
        /// </summary>
        public static void SaveStats()
        {
            if (!String.IsNullOrEmpty(StatsHelper.StatsFileName) && System.IO.File.Exists(StatsHelper.StatsFileName))
            {
                // The file is emptied first and rewritten with the serialized list below.
                FileHelpers.SaveTextToXmlFile(StatsHelper.StatsFileName, String.Empty);
                StatsFileData dataEndDate = ListStats.Where(x => x.Section == "Period" && x.SettingName == "EndDateTime").FirstOrDefault();
                if (dataEndDate != null)
                {
                    dataEndDate.SettingValue = DateTime.Now.ToString();
                }
                StatsFileData dataDateTimeProcessed = ListStats.Where(x => x.Section == "Period" && x.SettingName == "DateTimeProcessed").FirstOrDefault();
                if (dataDateTimeProcessed != null)
                {
                    dataDateTimeProcessed.SettingValue = DateTime.Now.ToString();

                }
                string strContents = Serialization.XmlSerialize(StatsHelper.ListStats);
                FileHelpers.SaveTextToXmlFile(StatsHelper.StatsFileName, strContents);
            }
            else
            {
                logger.Error("Could not save stats. Stats File does not exist");
            }
        }
        /// <summary>
        /// Appends three Period entries to the current list, all stamped with today's date and the
        /// current time, and writes the whole list to the file.
        /// </summary>
        private static void CreateNewStatsFile()
        {
            ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "StartDateTime", SettingValue = System.DateTime.Now.ToString() });
            ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "EndDateTime", SettingValue = System.DateTime.Now.ToString() });
            ListStats.Add(new StatsFileData { CollectionDate = DateTime.Today.Date, Section = "Period", SettingName = "DateTimeProcessed", SettingValue = System.DateTime.Now.ToString() });
            string strContents = Serialization.XmlSerialize(ListStats);
            FileHelpers.SaveTextToXmlFile(StatsHelper.StatsFileName, strContents);
        }

        /// <summary>
        /// Records registration, product and customer details as string stats, replacing earlier
        /// values on each call.
        /// </summary>
        public static void MakeStats(RegistrationInfo registrationInfo)
        {
            logger.Debug("Making stats");
            StatsHelper.MakeStatSTR("CustomerInfo", "WWID", registrationInfo.CustomerID);
            StatsHelper.MakeStatSTR("ProductInfo", "BaseProductNo", registrationInfo.BaseProductNo);
            StatsHelper.MakeStatSTR("ProductInfo", "ProductName", "Scheduler Service");
            String verStr = "Unknown";
            // The version stays "Unknown" when there is no entry assembly.
            Assembly myAssembly = System.Reflection.Assembly.GetEntryAssembly();
            if (myAssembly != null && myAssembly.Location != null)
            {
                verStr = FileVersionInfo.GetVersionInfo(myAssembly.Location).FileVersion;
            }
            StatsHelper.MakeStatSTR("ProductInfo", "ProductVersion", verStr);
            StatsHelper.MakeStatSTR("ProductInfo", "RegCode", registrationInfo.Registration);
            StatsHelper.MakeStatSTR("ProductInfo", "SubProductCode", registrationInfo.SubProductNo);
            StatsHelper.MakeStatSTR("ProductInfo", "OSVersion", MiscHelpers.GetOSFriendlyName());
            // Customer fields come from a new CustomerInfo object and go into the CustomerInfo
            // section, beside the WWID taken from registrationInfo.
            CustomerInfo customerInfo = new CustomerInfo(true);
            StatsHelper.MakeStatSTR("CustomerInfo", "CustomerName", customerInfo.NameCompany);
            StatsHelper.MakeStatSTR("CustomerInfo", "Add1", customerInfo.AddressLine1);
            StatsHelper.MakeStatSTR("CustomerInfo", "Add2", customerInfo.AddressLine2);
            StatsHelper.MakeStatSTR("CustomerInfo", "InternationAddressLine", customerInfo.InternationAddressLine);
            StatsHelper.MakeStatSTR("CustomerInfo", "City", customerInfo.NameCity);
            StatsHelper.MakeStatSTR("CustomerInfo", "EmailAddress", customerInfo.UserEMail);
            StatsHelper.MakeStatSTR("CustomerInfo", "Contact", customerInfo.UserName);
            StatsHelper.MakeStatSTR("CustomerInfo", "Phone", customerInfo.UserPhone);
            StatsHelper.MakeStatSTR("CustomerInfo", "IsForeign", customerInfo.IsInternational.ToString());
            StatsHelper.MakeStatSTR("CustomerInfo", "PurchaseEmailAddress", customerInfo.RegisterEMail);
            StatsHelper.MakeStatSTR("CustomerInfo", "PurchaseContact", customerInfo.RegisterName);
            StatsHelper.MakeStatSTR("CustomerInfo", "PurchasePhone", customerInfo.RegisterPhone);
            StatsHelper.MakeStatSTR("CustomerInfo", "State", customerInfo.StateID);
            StatsHelper.MakeStatSTR("CustomerInfo", "Zip", customerInfo.ZIPCodePlus4);
        }
    }
}
