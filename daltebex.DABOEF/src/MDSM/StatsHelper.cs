/*
 * Keeps a process-wide list of named statistics in memory and saves it as an XML file under the
 * common application data folder. InitStats loads the file. If the stored start entry is dated
 * today, it keeps the list and refreshes EndDateTime. Otherwise it passes the old list to
 * StatisticsMgr for upload and starts a fresh list. The MakeStat methods add or update entries
 * keyed by section and setting name. SaveStats adds the elapsed time to DateTimeProcessed and
 * writes the list back. All state is static.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NLog;
using daltebex.DABOX;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;

namespace daltebex.DABOEF.MDSM
{
  public class StatsHelper
  {
    #region Fields

    private static readonly Logger logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// Computed during static initialization, which also creates the directory if it is missing.
    /// </summary>
    private static string statsFileName = GetStatsXmlFilePath();
    private static string statsSectionName = string.Empty;
    /// <summary>
    /// Each section and setting name pair stays unique because every method looks up the first
    /// match before adding.
    /// </summary>
    private static List<StatsFileData> listStats = new List<StatsFileData>();

    #endregion

    #region Methods
    /// <summary>
    /// Gets the stats XML file path.
    /// </summary>
    /// <returns></returns>
    private static String GetStatsXmlFilePath()
    {
      logger.Debug("Getting statistic xml file path...");
      String dirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Manager.mdsmLocalDirName);
      if (!Directory.Exists(dirPath))
      {
        Directory.CreateDirectory(dirPath);
      }
      String filePath = Path.Combine(dirPath, "MDSMStats.XML");
      logger.Info(String.Format("statistic xml path is {0}", filePath));
      return filePath;
    }

    /// <summary>
    /// Checks if stat file exits and init list from it.
    /// </summary>
    public static void InitStats()
    {
      try
      {
        if (File.Exists(statsFileName))
        {
          listStats = Serialization.XmlDeserialize<List<StatsFileData>>(FileHelpers.GetTextFromXmlFile(statsFileName), "");
          if (listStats.Any())
          {
            // The StartDateTime entry's CollectionDate, not its SettingValue, decides whether the
            // stats are from today. A missing entry yields the default DateTime, which never
            // equals today, so the upload path is taken.
            if (listStats.Where(item => item.Section == "Period" && item.SettingName == "StartDateTime").Select(item => item.CollectionDate).FirstOrDefault() != DateTime.Today.Date)
            {
              StatisticsMgr statMgr = new StatisticsMgr();
              statMgr.UploadStatsDataToAmazoneBlobAsync(listStats, false);
              logger.Debug("Stats has been uploaded to Azure blob");
            }
            else
            {
              StatsFileData endDateTime = listStats.FirstOrDefault(x => x.Section == "Period" && x.SettingName == "EndDateTime");
              if (endDateTime == null)
              {
                listStats.Add(new StatsFileData()
                {
                  CollectionDate = DateTime.Today.Date,
                  Section = "Period",
                  SettingName = "EndDateTime",
                  SettingValue = DateTime.Now.ToString(CultureInfo.InvariantCulture)
                });
              }
              else
              {
                endDateTime.SettingValue = DateTime.Now.ToString(CultureInfo.InvariantCulture);
              }
              // Only this return keeps the loaded list. No file, an empty list, an older day or an
              // exception all fall through to clearing and rebuilding the list.
              return;
            }
          }
        }
      }
      catch (Exception ex)
      {
        // A read or parse failure is logged and then treated like a missing file.
        logger.ErrorException("Stats: Can not init", ex);
      }
      listStats.Clear();
      CreateStatsList();
    }

    /// <summary>
    /// Creates the stats list.
    /// </summary>
    private static void CreateStatsList()
    {
      // Both Period entries start with the same current time and today's CollectionDate.
      listStats.Add(new StatsFileData()
      {
        CollectionDate = DateTime.Today.Date,
        Section = "Period",
        SettingName = "StartDateTime",
        SettingValue = DateTime.Now.ToString(CultureInfo.InvariantCulture)
      });
      listStats.Add(new StatsFileData()
      {
        CollectionDate = DateTime.Today.Date,
        Section = "Period",
        SettingName = "EndDateTime",
        SettingValue = DateTime.Now.ToString(CultureInfo.InvariantCulture)
      });
    }

    /// <summary>
    /// Save list of stats to stat file.
    /// </summary>
    public static void SaveStats()
    {
      try
      {
        logger.Debug(String.Format("Saving Stats to {0}", statsFileName));
        // startTime defaults to now, so a missing or unparsable EndDateTime adds a zero span.
        DateTime startTime = DateTime.Now;
        StatsFileData endDateTime = listStats.FirstOrDefault(x => x.Section == "Period" && x.SettingName == "EndDateTime");
        if (endDateTime == null)
        {
          listStats.Add(new StatsFileData()
          {
            CollectionDate = DateTime.Today.Date,
            Section = "Period",
            SettingName = "EndDateTime",
            SettingValue = DateTime.Now.ToString(CultureInfo.InvariantCulture)
          });
        }
        else
        {
          DateTime tmpStartTime;
          // EndDateTime holds the time of the last save or init, and the span since then is added.
          // Example: last save at 10:00, now 10:15, and DateTimeProcessed "01:00:00" becomes
          // "01:15:00".
          if (DateTime.TryParse(endDateTime.SettingValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out tmpStartTime))
          {
            startTime = tmpStartTime;
          }
          endDateTime.SettingValue = DateTime.Now.ToString(CultureInfo.InvariantCulture);
        }
        TimeSpan scheduledPeriod = DateTime.Now - startTime;
        StatsFileData dateTimeProcessed = listStats.FirstOrDefault(x => x.Section == "Period" && x.SettingName == "DateTimeProcessed");
        if (dateTimeProcessed == null)
        {
          listStats.Add(new StatsFileData()
          {
            CollectionDate = DateTime.Today.Date,
            Section = "Period",
            SettingName = "DateTimeProcessed",
            SettingValue = scheduledPeriod.ToString()
          });
        }
        else
        {
          TimeSpan previousUsingPeriod;
          // An unparsable previous value is replaced by the current span alone.
          if (TimeSpan.TryParse(dateTimeProcessed.SettingValue, out previousUsingPeriod))
          {
            scheduledPeriod += previousUsingPeriod;
          }
          dateTimeProcessed.SettingValue = scheduledPeriod.ToString();
        }
      }
      catch (Exception ex)
      {
        logger.ErrorException("Stats: Can not calculate previous using period", ex);
      }
      // Saving runs even if the period calculation above threw.
      try
      {
        String listStatsString = Serialization.XmlSerialize(listStats, (string)null);

        FileHelpers.SaveTextToXmlFile(statsFileName, listStatsString, false);
        logger.Debug(String.Format("Stats file has been saved at {0}", statsFileName));

      }
      catch (Exception ex)
      {
        logger.ErrorException("Stats: Can not save", ex);
      }
    }

    /// <summary>
    /// Make Stat entry in list
    /// </summary>
    /// <param name="sectionName"></param>
    /// <param name="settingName"></param>
    /// <param name="settingValue"></param>
    public static void MakeStatInt(String sectionName, String settingName, Int32 settingValue)
    {
      logger.Debug(String.Format("Making Stat for {0} {1} {2}", sectionName, settingName, settingValue.ToString(CultureInfo.InvariantCulture)));
      StatsFileData item = listStats.FirstOrDefault(x => x.Section == sectionName && x.SettingName == settingName);
      if (item != null)
      {
        // Integer stats accumulate, so a stored "7" plus 3 becomes "10". A non-numeric stored
        // value makes Convert.ToInt32 throw to the caller.
        Int32 increment = Convert.ToInt32(item.SettingValue) + settingValue;
        item.SettingValue = increment.ToString(CultureInfo.InvariantCulture);
      }
      else
      {
        listStats.Add(new StatsFileData()
        {
          CollectionDate = DateTime.Today.Date,
          Section = sectionName,
          SettingName = settingName,
          SettingValue = settingValue.ToString(CultureInfo.InvariantCulture)
        });
      }
    }

    /// <summary>
    /// Make Stat entry in list
    /// </summary>
    /// <param name="sectionName"></param>
    /// <param name="settingName"></param>
    /// <param name="settingValue"></param>
    public static void MakeStatStr(String sectionName, String settingName, String settingValue)
    {
      StatsFileData item = listStats.FirstOrDefault(x => x.Section == sectionName && x.SettingName == settingName);
      if (item != null)
      {
        // String stats are overwritten, not accumulated.
        item.SettingValue = settingValue;
      }
      else
      {
        listStats.Add(new StatsFileData()
        {
          CollectionDate = DateTime.Today.Date,
          Section = sectionName,
          SettingName = settingName,
          SettingValue = settingValue
        });
      }
    }

    /// <summary>
    /// Make Stat entry in list
    /// </summary>
    /// <param name="sectionName"></param>
    /// <param name="settingName"></param>
    /// <param name="settingValue"></param>
    public static void MakeStatStrConcat(String sectionName, String settingName, String settingValue)
    {
      StatsFileData item = listStats.FirstOrDefault(x => x.Section == sectionName && x.SettingName == settingName);
      if (item != null)
      {
        // The new value is appended only when it differs from the whole stored text. "A" then "B"
        // gives "A; B", and "B" again gives "A; B; B".
        if (item.SettingValue != settingValue)
        {
          item.SettingValue = item.SettingValue + "; " + settingValue;
        }
      }
      else
      {
        listStats.Add(new StatsFileData()
        {
          CollectionDate = DateTime.Today.Date,
          Section = sectionName,
          SettingName = settingName,
          SettingValue = settingValue
        });
      }
    }

    #endregion

  }
}
