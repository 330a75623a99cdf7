/*
 * Tallies Mail.dat statistics into a list of StatsFileData rows that the caller owns, all in the
 * "MailDatStats" section, so repeated calls with the same list add up totals across files.
 * UpdateMDS counts the file and its drop-ship and full-service flags, and merges non-empty vendor,
 * version, product and presentation strings into semicolon-separated lists. It then picks one of
 * fifteen mail class and shape keys, whose value is a "jobs-pieces-palletized" triple. Each of the
 * three private helpers finds its row by section and name, then either rewrites the value in place
 * or appends a new row stamped with today's date. UpdateMDS catches and logs exceptions, so a
 * failing call can leave the list partly updated.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace daltebex.DABOX
{
    public static class MailDatStatsHelper
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Changes currentStatsList in place and returns nothing, and failures never reach the
        /// caller. A null mdStats throws inside the try and is only logged. So does a null
        /// ProcessingCategory, by which point the counters and strings above are already written.
        /// </summary>
        public static void UpdateMDS(List<StatsFileData> currentStatsList, MailDatStatsItem mdStats)
        {
            try
            {
                // Every call counts one file, even if none of the later keys change.
                UpdateIntValue(currentStatsList, "MDS_MAILDATFILES_COUNT");

                if (mdStats.IsDropShipped)
                    UpdateIntValue(currentStatsList, "MDS_DROPSHIPPED_COUNT");

                if (mdStats.IsFullService)
                    UpdateIntValue(currentStatsList, "MDS_FULLSERVICE_COUNT");

                // Null or empty strings are skipped, but a whitespace-only one still reaches
                // UpdateStrConcat, where it trims to empty.
                if (!string.IsNullOrEmpty(mdStats.MailDatSoftwareVendor))
                    UpdateStrConcat(currentStatsList, "MDS_MAILDATSOFTWAREVENDOR", mdStats.MailDatSoftwareVendor);

                if (!string.IsNullOrEmpty(mdStats.OriginalSoftwareVendor))
                    UpdateStrConcat(currentStatsList, "MDS_ORIGINALSOFTWAREVENDOR", mdStats.OriginalSoftwareVendor);

                if (!string.IsNullOrEmpty(mdStats.MailDatSoftwareVersion))
                    UpdateStrConcat(currentStatsList, "MDS_MAILDATSOFTWAREVERSION", mdStats.MailDatSoftwareVersion);

                if (!string.IsNullOrEmpty(mdStats.OriginalSoftwareVersion))
                    UpdateStrConcat(currentStatsList, "MDS_ORIGINALSOFTWAREVERSION", mdStats.OriginalSoftwareVersion);

                if (!string.IsNullOrEmpty(mdStats.OriginalSoftwareProduct))
                    UpdateStrConcat(currentStatsList, "MDS_ORIGINALSOFTWAREPRODUCT", mdStats.OriginalSoftwareProduct);

                if (!string.IsNullOrEmpty(mdStats.PresentationCategory))
                    UpdateStrConcat(currentStatsList, "MDS_PRESENTATIONCATEGORY", mdStats.PresentationCategory);

                //
                // Mail Class Options
                //
                var procCat = CommonX.Enumerations.MailDatHandlingTypes.Parcels;
                // The value is trimmed and upper-cased, so " lt " counts as Letters; any other
                // value, including an empty one, falls through to Parcels.
                if ("LT" == mdStats.ProcessingCategory.Trim().ToUpper())
                    procCat = CommonX.Enumerations.MailDatHandlingTypes.Letters;
                else if ("FL" == mdStats.ProcessingCategory.Trim().ToUpper())
                    procCat = CommonX.Enumerations.MailDatHandlingTypes.Flats;
                else
                    procCat = CommonX.Enumerations.MailDatHandlingTypes.Parcels;

                // A MailClass outside these five cases falls out of the switch and records no job,
                // piece or pallet figures.
                switch (mdStats.MailClass)
                {
                    case ClassDefPrep.FirstClass:
                        // The Parcels label shares the default branch, so each inner switch writes
                        // exactly one key.
                        switch (procCat)
                        {
                            case CommonX.Enumerations.MailDatHandlingTypes.Flats:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_FIRSTCLASS_FLATS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Letters:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_FIRSTCLASS_LETTERS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Parcels:
                            default:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_FIRSTCLASS_PARCELS_JOBS_PIECES_PALLETIZED");
                                break;
                        }
                        break;

                    case ClassDefPrep.Periodicals:
                        switch (procCat)
                        {
                            case CommonX.Enumerations.MailDatHandlingTypes.Flats:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_PERIODICALS_FLATS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Letters:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_PERIODICALS_LETTERS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Parcels:
                            default:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_PERIODICALS_PARCELS_JOBS_PIECES_PALLETIZED");
                                break;
                        }
                        break;

                    case ClassDefPrep.StandardMail:
                        switch (procCat)
                        {
                            case CommonX.Enumerations.MailDatHandlingTypes.Flats:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_STANDARDCLASS_FLATS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Letters:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_STANDARDCLASS_LETTERS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Parcels:
                            default:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_STANDARDCLASS_PARCELS_JOBS_PIECES_PALLETIZED");
                                break;
                        }
                        break;

                    case ClassDefPrep.PackageServices:
                        switch (procCat)
                        {
                            case CommonX.Enumerations.MailDatHandlingTypes.Flats:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_PACKAGESERVICES_FLATS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Letters:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_PACKAGESERVICES_LETTERS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Parcels:
                            default:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_PACKAGESERVICES_PARCELS_JOBS_PIECES_PALLETIZED");
                                break;
                        }
                        break;

                    case ClassDefPrep.BPM:
                        switch (procCat)
                        {
                            case CommonX.Enumerations.MailDatHandlingTypes.Flats:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_BOUNDPRINTEDMATTER_FLATS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Letters:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_BOUNDPRINTEDMATTER_LETTERS_JOBS_PIECES_PALLETIZED");
                                break;
                            case CommonX.Enumerations.MailDatHandlingTypes.Parcels:
                            default:
                                UpdateStatItem(currentStatsList, mdStats, "MDS_BOUNDPRINTEDMATTER_PARCELS_JOBS_PIECES_PALLETIZED");
                                break;
                        }
                        break;

                }
            }
            catch (Exception ex)
            {
                // Logged at debug level and swallowed, so the caller cannot tell that the update
                // stopped part way.
                logger.DebugException("Error:", ex);
            }
        }

        /// <summary>
        /// Adds settingValue to an integer counter stored as text; for example "4" becomes "5" with
        /// the default of 1. Non-numeric text makes Convert.ToInt32 throw, and the checked sum
        /// throws past int.MaxValue; both propagate to the catch in UpdateMDS.
        /// </summary>
        private static void UpdateIntValue(List<StatsFileData> currentStatsList, string settingName, int settingValue = 1)
        {
            // Matches on both section and name; if duplicates exist, only the first is updated.
            var existingItem = currentStatsList.FirstOrDefault(x => x.Section == "MailDatStats" && x.SettingName == settingName);
            if (existingItem != null)
            {
                var newValue = checked(Convert.ToInt32(existingItem.SettingValue) + settingValue);
                existingItem.SettingValue = newValue.ToString();
            }
            else
            {
                // A new counter starts at settingValue itself, and CollectionDate is set only
                // here, not on later updates.
                currentStatsList.Add(new StatsFileData()
                {
                    CollectionDate = DateTime.Today.Date,
                    Section = "MailDatStats",
                    SettingName = settingName,
                    SettingValue = settingValue.ToString(),
                });
            }
        }

        /// <summary>
        /// Keeps a semicolon-separated list of distinct values: adding "A", "B", then "A" again
        /// yields "A;B".
        /// </summary>
        private static void UpdateStrConcat(List<StatsFileData> currentStatsList, string settingName, string settingValue)
        {
            settingValue = settingValue?.Trim();
            var existingItem = currentStatsList.FirstOrDefault(x => x.Section == "MailDatStats" && x.SettingName == settingName);
            if (existingItem != null)
            {
                // The check is an ordinal substring test, so a value already contained in the
                // stored text, such as "1.2" inside "11.2", is not appended, and an empty trimmed
                // value never is.
                if (!existingItem.SettingValue.Contains(settingValue))
                {
                    var newValue = existingItem.SettingValue + ";" + settingValue;
                    existingItem.SettingValue = newValue;
                }
            }
            else
            {
                // A whitespace-only input creates the row with an empty value.
                currentStatsList.Add(new StatsFileData()
                {
                    CollectionDate = DateTime.Today.Date,
                    Section = "MailDatStats",
                    SettingName = settingName,
                    SettingValue = settingValue,
                });
            }
        }

        /// <summary>
        /// Keeps a "jobs-pieces-pallets" triple per key. For an existing "2-500-1" and a palletized
        /// item of 300 pieces the result is "3-800-2"; an unpalletized one gives "3-800-1".
        /// </summary>
        private static void UpdateStatItem(List<StatsFileData> currentStatsList, MailDatStatsItem mdStats, string settingName)
        {
            var existingItem = currentStatsList.FirstOrDefault(x => x.Section == "MailDatStats" && x.SettingName == settingName);

            if (existingItem != null)
            {
                int jobCount;
                long pieceCount;
                int palletCount;
                // The value must have at least three dash-separated parts; fewer makes the index
                // access throw, which UpdateMDS catches.
                var split = existingItem.SettingValue.Split('-');
                // A part that fails to parse leaves its out value at 0 and is not incremented, so
                // it is written back as 0: "x-500-1" becomes "0-800-2" in the example above.
                if (int.TryParse(split[0], out jobCount))
                    jobCount = checked(jobCount + 1);
                if (long.TryParse(split[1], out pieceCount))
                    pieceCount = checked(pieceCount + mdStats.PieceCount);
                // TryParse runs before the IsPalletized test, so an unpalletized item still
                // carries the stored pallet count forward instead of resetting it to 0.
                if (int.TryParse(split[2], out palletCount) && mdStats.IsPalletized)
                    palletCount = checked(palletCount + 1);
                var newValue = string.Join("-", jobCount, pieceCount, palletCount);
                existingItem.SettingValue = newValue;
            }
            else
            {
                // This is the first job for this key: one job, this item's pieces, and one pallet
                // only if palletized, for example "1-300-1".
                var newValue = string.Join("-", "1", mdStats.PieceCount, mdStats.IsPalletized ? "1" : "0");
                currentStatsList.Add(new StatsFileData()
                {
                    CollectionDate = DateTime.Today.Date,
                    Section = "MailDatStats",
                    SettingName = settingName,
                    SettingValue = newValue,
                });
            }
        }
    }
}
