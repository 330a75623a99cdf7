/*
 * Keeps an observable list of import profiles in step with the profile rows in the DynData table
 * of the wbDbCla database, and raises events as profiles are added, changed or removed. Initialize
 * creates the collection and a polling timer, then calls Reinitialize. Reinitialize reads two
 * paths from an INI file and then calls OnReinitialize, which queries the rows, matches them to
 * existing profiles and sets each profile's IsActive flag. The timer repeats Reinitialize every 30
 * seconds until IsDisabledUpdate is set or Dispose runs. IsDisabledUpdate and Reinitialize rely on
 * the timer and collection that Initialize creates.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using draleRex.Core.IoC;
using daltebex.Helpers.Misc;

namespace draleRex.Core.Model
{
    public class ProfileManagerWAM : IProfileManager, IDisposable
    {
        protected Logger logger = LogManager.GetCurrentClassLogger();
        public string ServerUNCPath { get; private set; }
        public string AWAMDataPath { get; private set; }

        public bool IsAllowDisabledProfiles { get; set; }

        bool _IsDisabledUpdate;
        /// <summary>
        /// Setting true stops the polling timer and setting false restarts it. The setter uses
        /// updateTimer, so Initialize must have run first.
        /// </summary>
        public bool IsDisabledUpdate
        {
            get { return _IsDisabledUpdate; }
            set
            {
                _IsDisabledUpdate = value;
                if (value)
                {
                    if (updateTimer.Enabled)
                        updateTimer.Stop();
                }
                else
                    if (!updateTimer.Enabled)
                        updateTimer.Start();
            }
        }

        /// <summary>
        /// Null until Initialize runs, and null again after Dispose.
        /// </summary>
        ObservableCollection<IProfile> _Profiles;

        public ObservableCollection<IProfile> Profiles
        {
            get { return _Profiles; }
        }

        public event ProfileEventHandler AddedProfile;
        public event ProfileEventHandler RemovedProfile;
        public event ProfileEventHandler ChangedProfile;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so polled refreshes and
        /// the events they raise run off the caller's thread.
        /// </summary>
        Timer updateTimer;

        public bool CheckSupported()
        {
            string method = "IsAllowed";
            var result = false;
            try
            {
                // Any exception from the check, such as a failed connection, is logged and
                // reported as false.
                result = OnCheckSupported();

            }
            catch (Exception e)
            {
                logger.DebugException(string.Format("[{0}] failed", method), e);
            }
            return result;
        }

        protected virtual bool OnCheckSupported()
        {
            var res = false;
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbDbCla"))
            {
                connection.Open();
                // COUNT(*) returns one row, and a nonzero count means an object named
                // [dbo].[DynData] exists.
                using (var cmd = new SqlCommand("SELECT COUNT(*) FROM sysobjects WHERE id = object_id(N'[dbo].[DynData]')", connection))
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        reader.Read();

                        res = reader.GetInt32(0) != 0;
                    }
                    else
                        res = false;
                }
            }
            return res;
        }

        public IProfileManager Initialize(bool allowDisabledProfiles = false)
        {
            try
            {
                // Each call builds a fresh collection and timer. SQL errors are rethrown as a
                // ProfileException about connecting and other failures as one about loading; on
                // success the manager returns itself for chaining.
                IsAllowDisabledProfiles = allowDisabledProfiles;

                _Profiles = new ObservableCollection<IProfile>();
                updateTimer = new Timer();
                updateTimer.Elapsed += updateTimer_Elapsed;
                // 30 * 1000 ms is 30 seconds. The handler stops the timer while it works and
                // restarts it afterward, so the wait counts from the end of each refresh.
                updateTimer.Interval = 30 * 1000;
                updateTimer.Start();
                // The timer is already running here, so a failure in this first load still leaves
                // polling in place.
                Reinitialize();
            }
            catch (SqlException sqlex)
            {
                logger.DebugException(string.Format("[{0}] sql failed: {1}", "Initialize", sqlex.Message), sqlex);

                throw new ProfileException("Could not connect to the wbDBCla database", sqlex);
            }
            catch (Exception ex)
            {
                logger.DebugException(string.Format("[{0}] failed: {1}", "Initialize", ex.Message), ex);

                throw new ProfileException("Failed loading profile list from database", ex);
            }

            return this;
        }

        public void Reinitialize()
        {
            string iniFileFullPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "DalteBex", "WBIinstall.INI");
            try
            {

                // When the file is missing, both paths keep their previous values and the database
                // refresh still runs.
                if (File.Exists(iniFileFullPath))
                {
                    var lines = File.ReadAllLines(iniFileFullPath);
                    foreach (var line in lines)
                    {
                        // Section headers are skipped and unknown keys are ignored. The
                        // MDB707DataPath key matches without regard to case, while AWAMData must
                        // match its case exactly.
                        if (line.StartsWith("["))
                            continue;
                        else if (line.StartsWith("MDB707DataPath=", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Splitting into at most two parts keeps any later '=' in the value,
                            // so 'AWAMData=a=b' gives 'a=b'; the value is not trimmed.
                            var splitted = line.Split("=".ToCharArray(), 2);
                            var val = splitted[1];
                            ServerUNCPath = val;
                        }
                        else if (line.StartsWith("AWAMData="))
                        {
                            var splitted = line.Split("=".ToCharArray(), 2);
                            var val = splitted[1];
                            AWAMDataPath = val;
                        }
                    }
                }
                    

            }
            catch (Exception e)
            {
                // A failure while reading the file clears ServerUNCPath and returns before
                // OnReinitialize, so that cycle leaves the profile list untouched.
                logger.DebugException(string.Format("[{0}] failed: {1}", "Reinitialize", e.Message), e);
                ServerUNCPath = null;
                return;
            }
            OnReinitialize();
        }

        protected virtual void OnReinitialize()
        {
            string method = "OnReinitialize";
            using (var connection = DependencyResolver.Singleton.Get<SqlConnection>("wbDbCla"))
            {
                connection.Open();
                // Unless disabled profiles are allowed, the self-join keeps only the profile rows
                // whose KeyOrderID equals the ActiveProfileID row's KeyValue; otherwise all
                // ProfileList rows are read.
                using (var cmd = new SqlCommand(!IsAllowDisabledProfiles ? @"SELECT PL.*
 FROM [WBDbCla].[dbo].[DynData] PL INNER JOIN 
      [WBDbCla].[dbo].[DynData] APL ON PL.[KeyOrderID] = APL.[KeyValue]
 WHERE PL.[KeyDomain] = 'DatMail' AND
      PL.[KeyDomainID] = 'WAM' AND 
      PL.[KeySubDomain] = 'ImportDaemon' AND
      PL.[KeySubDomainID] = 'ProfileList' AND
      APL.[KeyDomain] = 'DatMail' AND
      APL.[KeyDomainID] = 'WAM' AND 
      APL.[KeySubDomain] = 'ImportDaemon' AND
      APL.[KeySubDomainID] = 'ActiveProfileID' AND
      APL.[KeyName] = 'ProfileID'" : @"SELECT PL.*
 FROM [WBDbCla].[dbo].[DynData] PL
 WHERE PL.[KeyDomain] = 'DatMail' AND
      PL.[KeyDomainID] = 'WAM' AND 
      PL.[KeySubDomain] = 'ImportDaemon' AND
      PL.[KeySubDomainID] = 'ProfileList'", connection))
                using (var reader = cmd.ExecuteReader())
                {
                    // Maps each KeyOrderID to the profile built or reused in this pass; listed
                    // profiles left out of it are removed at the end.
                    Dictionary<int, IProfile> _profilesMapTemp = new Dictionary<int, IProfile>();
                    if (reader.HasRows)
                    {
                        int fieldName = -1;
                        int fieldKeyOrderID = -1;
                        int fieldKeyValue = -1;
                        int fieldDynDataId = -1;
                        // Column ordinals are looked up by name from the result set before any row
                        // is read.
                        if (fieldName < 0 || fieldKeyOrderID < 0 || fieldKeyValue < 0)
                        {
                            var columns = reader.GetColumns();
                            if (fieldName < 0)
                                fieldName = columns["KeyName"];
                            if (fieldKeyOrderID < 0)
                                fieldKeyOrderID = columns["KeyOrderID"];
                            if (fieldKeyValue < 0)
                                fieldKeyValue = columns["KeyValue"];
                            if (fieldDynDataId < 0)
                                fieldDynDataId = columns["DynDataID"];
                        }
                        
                        // Iterating the reader advances it row by row, so the Get calls below read
                        // the current row.
                        foreach (var row in reader)
                        {
                            // A failing row is logged and skipped, and later rows still run.
                            // Examples are a row with a null KeyName, or a listed profile whose
                            // ProfileId does not parse as an int.
                            try
                            {
                                // A profile is described by the rows that share a KeyOrderID. The
                                // switch handles XMLFullName and ProfileName rows and ignores
                                // other KeyNames.
                                var currentProfileOrderID = reader.GetInt32(fieldKeyOrderID);
                                var n = reader.GetInt32(fieldDynDataId);
                                var keyName = reader.GetString(fieldName).Trim();

                                switch (keyName)
                                {
                                    case "XMLFullName":
                                        //Properties file
                                        var firstProfile = _Profiles.FirstOrDefault(p => int.Parse(p.ProfileId) == currentProfileOrderID);
                                        // A profile already in the list is re-initialized from
                                        // this row and reported as changed, not added.
                                        if (firstProfile != null)
                                        {
                                            if (_profilesMapTemp.ContainsKey(currentProfileOrderID))
                                                _profilesMapTemp[currentProfileOrderID] = firstProfile;
                                            else
                                            {
                                                // Manager is assigned when the profile enters this
                                                // pass's map.
                                                firstProfile.Manager = this;
                                                _profilesMapTemp.Add(currentProfileOrderID, firstProfile);
                                            }
                                            firstProfile.Initialize(reader);
                                            OnChangedProfile(firstProfile);
                                        }
                                        else
                                        {
                                            // For a profile not yet in the list, an object that a
                                            // ProfileName row already put in the map is
                                            // initialized; otherwise a new Original-version
                                            // profile is created. Either way, the profile is added
                                            // to the list and reported as added.
                                            if (_profilesMapTemp.ContainsKey(currentProfileOrderID))
                                                _profilesMapTemp[currentProfileOrderID].Initialize(reader);
                                            else
                                            {
                                                var newProfile = DependencyResolver.Singleton.Get<IProfile>(ProfileTypeVersion.Original.ToString());
                                                newProfile.Manager = this;
                                                newProfile.Initialize(reader);
                                                _profilesMapTemp.Add(currentProfileOrderID, newProfile);
                                            }
                                            _Profiles.Add(_profilesMapTemp[currentProfileOrderID]);
                                            OnAddedProfile(_profilesMapTemp[currentProfileOrderID]);
                                        }
                                        break;
                                    case "ProfileName":
                                        //ProfileName file
                                        var name = reader.GetString(fieldKeyValue).Trim();

                                        if (_profilesMapTemp.ContainsKey(currentProfileOrderID))
                                        {
                                            _profilesMapTemp[currentProfileOrderID].ProfileName = name;
                                        }
                                        else
                                        {
                                            var oldProfile = _Profiles.FirstOrDefault(p => int.Parse(p.ProfileId) == currentProfileOrderID);
                                            IProfile profile;
                                            if (oldProfile == null)
                                            {
                                                profile = DependencyResolver.Singleton.Get<IProfile>(ProfileTypeVersion.Original.ToString());
                                                profile.Manager = this;
                                            }
                                            else
                                                profile = oldProfile;
                                            profile.ProfileName = name;
                                            _profilesMapTemp.Add(currentProfileOrderID, profile);
                                        }
                                        break;
                                }
                            }
                            catch (Exception e)
                            {
                                logger.DebugException(string.Format("[{0}] failed", method), e);
                            }
                        }
                    }
                    // Removals are collected first and applied after the loop, because removing
                    // from the collection while enumerating it would throw. Profiles are matched
                    // by Id.
                    var forDeleting = new List<IProfile>();
                    foreach (var profile in _Profiles)
                    {
                        // If the query returned no rows, the map is empty, so every listed profile
                        // is removed.
                        if (_profilesMapTemp.FirstOrDefault(p => p.Value.Id == profile.Id).Value == null)
                            forDeleting.Add(profile);
                    }
                    foreach(var item in forDeleting)
                    {
                        _Profiles.Remove(item);
                        OnRemovedProfile(item);
                    }
                }
                // With disabled profiles allowed, every profile is first marked inactive. Then
                // only those whose ProfileId equals a trimmed ActiveProfileID value, ignoring
                // case, are marked active; for example, a KeyValue of ' 3 ' matches ProfileId '3'.
                if (IsAllowDisabledProfiles)
                {
                    //Active profile file
                    var cmdActiveProfile = @"SELECT APL.[KeyValue]
 FROM [WBDbCla].[dbo].[DynData] APL
 WHERE 
      APL.[KeyDomain] = 'DatMail' AND
      APL.[KeyDomainID] = 'WAM' AND 
      APL.[KeySubDomain] = 'ImportDaemon' AND
      APL.[KeySubDomainID] = 'ActiveProfileID' AND
      APL.[KeyName] = 'ProfileID'";
                    try
                    {
                        foreach (var profile in Profiles)
                            profile.IsActive = false;
                        using (var cmdActiveProfileSql = new SqlCommand(cmdActiveProfile, connection))
                        using (var reader = cmdActiveProfileSql.ExecuteReader())
                        {
                            Dictionary<int, IProfile> _profilesMapTemp = new Dictionary<int, IProfile>();
                            if (reader.HasRows)
                            {
                                foreach (IDataRecord row in reader)
                                {
                                    var activeProfile = Profiles.FirstOrDefault(p => p.ProfileId.Equals(row.GetString(0).Trim(), StringComparison.InvariantCultureIgnoreCase));
                                    if (activeProfile != null)
                                        activeProfile.IsActive = true;
                                }
                            }
                            // Returning here skips the loop below, which would mark every profile
                            // active.
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        // If loading the active IDs fails, the flags already cleared above stay
                        // false.
                        logger.DebugException(string.Format("[{0}] failed load active profile list", method), ex);
                        return;
                    }
                }
                // Without disabled profiles, the query already kept only the active profile's
                // rows, so every listed profile is marked active.
                foreach (var profile in Profiles)
                    profile.IsActive = true;
            }
        }

        /// <summary>
        /// These raise helpers pass this manager as the sender and do nothing when no handler is
        /// attached.
        /// </summary>
        protected void OnChangedProfile(IProfile profile)
        {
            if (ChangedProfile != null)
                ChangedProfile(this, new ProfileEventArgs(profile));
        }
        protected void OnAddedProfile(IProfile item)
        {
            if (AddedProfile != null)
                AddedProfile(this, new ProfileEventArgs(item));
        }
        protected void OnRemovedProfile(IProfile item)
        {
            if (RemovedProfile != null)
                RemovedProfile(this, new ProfileEventArgs(item));
        }

        private void Item_ChangedProfile(object sender, ProfileEventArgs e)
        {
            if (ChangedProfile != null)
                ChangedProfile(sender, new ProfileEventArgs(e.Profile));
        }

        void updateTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping the timer first keeps ticks from overlapping while a refresh runs. Every
            // exception is swallowed, so polling resumes afterward.
            updateTimer.Stop();
            try
            {
                Reinitialize();
            }
            catch { }

            updateTimer.Start();
        }

        /// <summary>
        /// Stops and releases the timer, then clears the subscribers and the collection.
        /// </summary>
        public void Dispose()
        {
            // updateTimer is null when Initialize never ran, so Dispose also works on an
            // uninitialized manager.
            if (updateTimer != null)
            {
                updateTimer.Elapsed -= updateTimer_Elapsed;
                updateTimer.Stop();
                updateTimer.Dispose();
            }
            AddedProfile = null;
            RemovedProfile = null;
            ChangedProfile = null;
            // After this, Profiles returns null.
            _Profiles = null;
        }
    }
}
