/*
 * Runs a registry-hive settings request on the root through one of three handlers, chosen by
 * ServiceRequested compared upper-cased. Under a per-instance lock, Run locates the database
 * config file and tests the connection. If that fails it writes a message to aRoot.Exception and
 * returns; otherwise it builds one RegHiveManager on the connection string and passes it to the
 * chosen handler. Each handler copies the incoming items into manager request objects, runs them
 * in order, and appends every returned setting to a fresh GetSettingsResponse list on the root, so
 * get, put and rename all report through that one list. Handler errors are stored in
 * aRoot.Exception, while an unknown service name throws to the caller.
 */
using System;
using System.Collections.Generic;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using wbXMLRequest;

namespace daltebex.QUABEVIK
{
    public class ServiceRegHive
    {
        /// <summary>
        /// Held for the whole of Run, so the connection test and the handler for one call finish
        /// before another call on the same instance starts. Separate instances do not share it.
        /// </summary>
        private readonly object _threadLocker = new object();

        /// <summary>
        /// Returns the root it was given. The handlers write their results and errors directly onto
        /// aRoot, so their own return values are not used here.
        /// </summary>
        public wbNPS Run(wbNPS aRoot)
        {
            lock (_threadLocker)
            {
                // get the root
                var regHive = aRoot.RegHive;

                // Try to connect to the db once for all the requests.
                var db = new DbHelperInstance();
                // Filled in through the ref argument of GetServerNameTestDBConnection, and only
                // used once that call has succeeded.
                var dbConnectionString = string.Empty;
                // Create a SQL server instance name
                var szWbDBXmlFileFullName = db.GetWbDBXmlFileFullName(LogWriter.WriteExceptionLog);

                // Get the server name from the config file and if it does exist, test the connection
                if (!db.GetServerNameTestDBConnection(szWbDBXmlFileFullName, ref dbConnectionString, LogWriter.WriteExceptionLog))
                {
                    // No handler runs on this path, so no response list is created and the request
                    // is left as it was.
                    aRoot.Exception = "Connection to database could not be established. Reason: " + db.SqlConnectionErrorMessage;

                    return aRoot;
                }

                _ = string.Empty;

                // One manager serves every item in the chosen handler, so all of a request's items
                // use the same connection string.
                var entityModel = new DABOEF.RegHiveManager("wbDBModel", "wbDB", dbConnectionString);

                // Matching ignores case: for example, "RegHive_GetSettingRequest" upper-cases to
                // "REGHIVE_GETSETTINGREQUEST" and goes to GetSettingRequest.
                switch (regHive.ServiceRequested.ToUpper())
                {
                    case "REGHIVE_GETSETTINGREQUEST":
                        GetSettingRequest(aRoot, regHive, entityModel);
                        break;
                    case "REGHIVE_PUTSETTINGREQUEST":
                        PutSettingRequest(aRoot, regHive, entityModel);
                        break;
                    case "REGHIVE_RENAMESETTINGREQUEST":
                        RenameSettingRequest(aRoot, regHive, entityModel);
                        break;
                    default:
                        // Unlike handler failures, this leaves Run as an exception instead of
                        // being stored in aRoot.Exception; the lock is released as it propagates.
                        throw new InvalidOperationException(regHive.ServiceRequested.ToUpper() + " method not found");
                }
            }
            return aRoot;
        }

        #region Private methods

        #region Get Methods

        /// <summary>
        /// Called from Run with aRegHiveType set to aRoot.RegHive, so the request it reads and the
        /// response it writes sit on the same object.
        /// </summary>
        private wbNPS GetSettingRequest(wbNPS aRoot, wbNPS.RegHiveLocalType aRegHiveType, DABOEF.RegHiveManager entityModel)
        {
            var rtn = aRoot;

            // All items are converted before any database call. If an IsPrivate value cannot be
            // converted by Convert.ToBoolean, the catch records the error before any setting is
            // read.
            var iResults = new List<DABOEF.RegHiveManager.RegHiveRequestType>();

            try
            {
                var getSettingsRequest = aRegHiveType.GetSettingsRequest;
                // A null request list returns the root with no response list and no error.
                if (getSettingsRequest != null)
                {
                    foreach (var item in getSettingsRequest)
                    {
                        iResults.Add(new DABOEF.RegHiveManager.RegHiveRequestType
                        {
                            SourceDataLocation = item.SourceDataLocation,
                            IsPrivate = Convert.ToBoolean(item.IsPrivate),
                            UniqueMachineID = item.UniqueMachineID,
                            Section = item.Section,
                            SettingName = item.SettingName
                        });
                    }

                    // ===================================================================
                    // This processes the request to get the setting information from the
                    // RegHive object saved in the database. Then return it.
                    // ===================================================================
                    // Process if there are any requests
                    if (iResults.Count > 0)
                    {
                        // Serialize it to the Arguments
                        aRoot.RegHive.GetSettingsResponse = new wbNPS.RegHiveLocalType().GetSettingsResponse;
                        // The line above swaps in the list from a new RegHiveLocalType, so entries
                        // from an earlier call on this root are dropped. regLists refers to that
                        // new list, so the adds below land on the root.
                        var regLists = aRoot.RegHive.GetSettingsResponse;
                        // Results are appended in request order, and one request may yield several
                        // settings or none. For example, two requests returning 3 and 0 settings
                        // give 3 entries.
                        foreach (var request in iResults)
                        {
                            foreach (var setting in entityModel.GetSettings(request))
                            {
                                // Success is copied for each setting, so a per-setting failure
                                // reported by the manager shows up in this list rather than in
                                // aRoot.Exception.
                                regLists.Add(new RegHiveResponseType
                                {
                                    SourceDataLocation = setting.SourceDataLocation,
                                    IsPrivate = setting.IsPrivate,
                                    UniqueMachineID = setting.UniqueMachineID,
                                    Section = setting.Section,
                                    SettingName = setting.SettingName,
                                    SettingValue = setting.SettingValue,
                                    Success = setting.Success
                                });
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // If the exception comes partway through the loop, entries already appended stay
                // in the response list alongside the error text.
                aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(e);
                return aRoot;
            }

            return rtn;
        }

        #endregion

        #region Put Methods

        /// <summary>
        /// Sends each put item to entityModel.PutSettings. CRUDAction and SettingValue pass through
        /// unchanged, while IsPrivate and OnUpdateAutoCreate go through Convert.ToBoolean.
        /// </summary>
        private wbNPS PutSettingRequest(wbNPS aRoot, wbNPS.RegHiveLocalType regHiveType, DABOEF.RegHiveManager entityModel)
        {
            var rtn = aRoot;

            var setRequest = new List<DABOEF.RegHiveManager.RegHiveCRUDRequestType>();

            try
            {
                var putSettingsRequest = regHiveType.PutSettingsRequest;
                if (putSettingsRequest != null)
                {
                    foreach (var item in putSettingsRequest)
                    {
                        setRequest.Add(new DABOEF.RegHiveManager.RegHiveCRUDRequestType
                        {
                            CRUDAction = item.CRUDAction,
                            SourceDataLocation = item.SourceDataLocation,
                            IsPrivate = Convert.ToBoolean(item.IsPrivate),
                            UniqueMachineID = item.UniqueMachineID,
                            Section = item.Section,
                            SettingName = item.SettingName,
                            SettingValue = item.SettingValue,
                            OnUpdateAutoCreate = Convert.ToBoolean(item.OnUpdateAutoCreate)
                        });
                    }

                    // ===================================================================
                    // This processes the request to put the setting information into the
                    // RegHive object saved in the database. Then return it.
                    // ===================================================================
                    // Process if there are any requests
                    if (setRequest.Count > 0)
                    {
                        // Serialize it to the Arguments
                        aRoot.RegHive.GetSettingsResponse = new wbNPS.RegHiveLocalType().GetSettingsResponse;
                        // Put results are written to GetSettingsResponse, the same list a get
                        // fills, so callers read the outcome of a put from there.
                        var regLists = aRoot.RegHive.GetSettingsResponse;
                        foreach (var request in setRequest)
                        {
                            // Requests are sent one at a time in list order. If one throws, the
                            // requests after it are not sent.
                            foreach (var setting in entityModel.PutSettings(request))
                            {
                                regLists.Add(new RegHiveResponseType
                                {
                                    SourceDataLocation = setting.SourceDataLocation,
                                    IsPrivate = setting.IsPrivate,
                                    UniqueMachineID = setting.UniqueMachineID,
                                    Section = setting.Section,
                                    SettingName = setting.SettingName,
                                    SettingValue = setting.SettingValue,
                                    Success = setting.Success
                                });
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(e);
                return aRoot;
            }

            return rtn;
        }

        #endregion

        #region Rename Methods

        /// <summary>
        /// Follows the same collect-then-run pattern as the get and put handlers, using
        /// entityModel.RenameSettings.
        /// </summary>
        private wbNPS RenameSettingRequest(wbNPS aRoot, wbNPS.RegHiveLocalType aRegHiveType, DABOEF.RegHiveManager entityModel)
        {
            var rtn = aRoot;

            var remaneRequest = new List<DABOEF.RegHiveManager.RegHiveRenameRequestType>();

            try
            {
                var renameSettingsRequest = aRegHiveType.RenameSettingsRequest;
                if (renameSettingsRequest != null)
                {
                    foreach (var item in renameSettingsRequest)
                    {
                        // Each item carries original and new values for location, section and
                        // setting name, while IsPrivate and UniqueMachineID are single values used
                        // for both.
                        remaneRequest.Add(new DABOEF.RegHiveManager.RegHiveRenameRequestType
                        {
                            OriginalSourceDataLocation = item.OriginalSourceDataLocation,
                            NewSourceDataLocation = item.NewSourceDataLocation,
                            OriginalSection = item.OriginalSection,
                            NewSection = item.NewSection,
                            OriginalSettingName = item.OriginalSettingName,
                            NewSettingName = item.NewSettingName,
                            IsPrivate = Convert.ToBoolean(item.IsPrivate),
                            UniqueMachineID = item.UniqueMachineID
                        });
                    }

                    // ===================================================================
                    // This processes the request to rename the setting that exists in the
                    // RegHive object saved in the database.
                    // ===================================================================
                    // Process if there are any requests
                    if (remaneRequest.Count > 0)
                    {
                        // Serialize it to the Arguments
                        aRoot.RegHive.GetSettingsResponse = new wbNPS.RegHiveLocalType().GetSettingsResponse;
                        // Rename outcomes also go into GetSettingsResponse, which replaces any
                        // list an earlier call left on the root.
                        var regLists = aRoot.RegHive.GetSettingsResponse;
                        foreach (var request in remaneRequest)
                        {
                            // Each returned entry is reported with the same fields as a get,
                            // including SettingValue and Success.
                            foreach (var setting in entityModel.RenameSettings(request))
                            {
                                regLists.Add(new RegHiveResponseType
                                {
                                    SourceDataLocation = setting.SourceDataLocation,
                                    IsPrivate = setting.IsPrivate,
                                    UniqueMachineID = setting.UniqueMachineID,
                                    Section = setting.Section,
                                    SettingName = setting.SettingName,
                                    SettingValue = setting.SettingValue,
                                    Success = setting.Success
                                });
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Items before the failing request have already been sent, and their entries stay
                // in the response list next to the error text.
                aRoot.Exception = daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(e);
                return aRoot;
            }

            return rtn;
        }

        #endregion

        #endregion

    }
}
