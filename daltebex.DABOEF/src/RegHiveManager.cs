/*
 * Reads, writes, renames and imports settings in the RegHive table through one Entity Framework
 * context created per instance. GetSettings, PutSettings and RenameSettings all find rows through
 * GetRegHive. That method builds a filter on IsPrivate, Section and SettingName, adds
 * SourceDataLocation when it is given, and adds UniqueMachineID for private rows. Put and rename
 * change the tracked entities it returns, then call SaveChanges on the shared context. Each
 * response's Success flag comes from whether SaveChanges reported written rows, and missing data
 * is reported by throwing DataException. ImportToHive loads an INI file and replaces a source's
 * public rows with the file's entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using daltebex.CommonX;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Stores settings as RegHive rows identified by SourceDataLocation, Section and SettingName.
    /// Private rows (IsPrivate == 1) are also keyed by UniqueMachineID, while public rows ignore
    /// the machine.
    /// </summary>
    public class RegHiveManager
    {
        /// <summary>
        /// The one context this instance uses for every query and save. Entities it returns stay
        /// tracked, so each SaveChanges call commits every change pending in it, including changes
        /// left by earlier calls on the same instance.
        /// </summary>
        private wbDBEntities _context = null;
        private System.Object _locker = new System.Object();
        /// <summary>
        /// Errors hands out this same list instance, not a copy, so callers can read it and also
        /// change it.
        /// </summary>
        private List<string> _errors = new List<string>();
        /// <summary>
        /// Being private, the parameterless constructor forces callers through the public one, so
        /// _context is always set.
        /// </summary>
        private RegHiveManager()
        { }

        /// <summary>
        /// The database location is written onto shared static state in dbHelper, so the last
        /// constructor call sets these values for everything else that reads them.
        /// </summary>
        public RegHiveManager(String modelName, String dbName, String serverInstance)
        {
            dbHelper.ModelName = modelName;
            dbHelper.DBName = dbName;
            dbHelper.ServerInstance = serverInstance;

            // The context is built from modelName and dbName as passed in. ServerInstance is only
            // stored on dbHelper, so the connection builder presumably picks it up from there.
            _context = new wbDBEntities(dbHelper.EFConnectionStringBuilder(modelName, dbName));
        }

        public List<string> Errors
        {
            get { return _errors; }
        }
        #region "GET / PUT"

        /// <summary>
        /// Returns one response per matching row, each with Success = true. An empty result is
        /// never returned because it throws instead.
        /// </summary>
        public List<RegHiveResponseType> GetSettings(RegHiveRequestType r)
        {
            List<RegHiveResponseType> returnType = new List<RegHiveResponseType>();

            List<RegHive> data = new List<RegHive>();

            // This null check comes before any use of r, so a null request raises
            // NullReferenceException rather than failing inside the query.
            if (r == null)
                throw new NullReferenceException("GetSetting(RegHiveRequestType)");
            
            // GetRegHive runs the query and copies the rows into a list, so the loops below work
            // on loaded entities rather than a live query.
            data = GetRegHive(r);

            // No match is reported by throwing DataException, not by returning an empty list.
            if (data.Count() > 0)
            {
                // Both branches build the same response. IsPrivate is echoed from the request, not
                // read from the row.
                if (r.IsPrivate)
                {
                    foreach (RegHive r1 in data)
                    {
                        returnType.Add(new RegHiveResponseType
                        {
                            SourceDataLocation = r1.SourceDataLocation,
                            IsPrivate = r.IsPrivate,
                            UniqueMachineID = r1.UniqueMachineID,
                            Section = r1.Section,
                            SettingName = r1.SettingName,
                            SettingValue = r1.SettingValue,
                            Success = true
                        });
                    }
                }
                else
                {
                    foreach (RegHive r2 in data)
                    {
                        returnType.Add(new RegHiveResponseType
                        {
                            SourceDataLocation = r2.SourceDataLocation,
                            IsPrivate = r.IsPrivate,
                            UniqueMachineID = r2.UniqueMachineID,
                            Section = r2.Section,
                            SettingName = r2.SettingName,
                            SettingValue = r2.SettingValue,
                            Success = true
                        });
                    }
                }
            }
            else
            {
                throw new DataException("GetSetting(RegHiveRequestType) Data not found");
            }

            return returnType;
        }

        /// <summary>
        /// Handles "insert", "update" and "delete", matched ignoring case. The returned list has
        /// one entry per row inserted, updated or deleted.
        /// </summary>
        public List<RegHiveResponseType> PutSettings(RegHiveCRUDRequestType cr)
        {
            List<RegHiveResponseType> returnType = new List<RegHiveResponseType>();
            List<RegHive> data = new List<RegHive>();
            // r is built from cr's fields before the null check below, so a null cr already throws
            // while building r.
            RegHiveRequestType r = new RegHiveRequestType
            {
                IsPrivate = cr.IsPrivate,
                SourceDataLocation = cr.SourceDataLocation,
                UniqueMachineID = cr.UniqueMachineID,
                Section = cr.Section,
                SettingName = cr.SettingName
            };

            if (r == null)
                throw new NullReferenceException("PutSettings(RegHiveCRUDRequestType)");

            RegHive regHive;

            // A null CRUDAction throws here. An unrecognised action returns an empty list without
            // touching the database.
            switch (cr.CRUDAction.ToLower())
            {
                case "insert":
                    // Insert writes a new row without first looking for one with the same keys, so
                    // a repeated insert adds another row unless the table itself refuses it.
                    regHive = new RegHive();
                    regHive.SourceDataLocation = cr.SourceDataLocation;
                    // Convert.ToByte turns true into 1 and false into 0. These are the values
                    // GetRegHive filters on, so the new row can be found again by the same
                    // IsPrivate flag.
                    regHive.IsPrivate = Convert.ToByte(cr.IsPrivate);
                    regHive.UniqueMachineID = cr.UniqueMachineID;
                    regHive.Section = cr.Section;
                    regHive.SettingName = cr.SettingName;
                    regHive.SettingValue = cr.SettingValue;

                    // AddToRegHives only queues the row; nothing reaches the database until
                    // SaveChanges. If SaveChanges throws, the row stays queued in the context, and
                    // the next SaveChanges on this instance tries it again.
                    _context.AddToRegHives(regHive);
                    // SaveChanges returns the number of rows written, so 0 is reported as Success
                    // = false rather than as an exception.
                    if (_context.SaveChanges() > 0)
                    {
                        returnType.Add(new RegHiveResponseType
                        {
                            SourceDataLocation = regHive.SourceDataLocation,
                            IsPrivate = cr.IsPrivate,
                            UniqueMachineID = regHive.UniqueMachineID,
                            Section = regHive.Section,
                            SettingName = regHive.SettingName,
                            SettingValue = regHive.SettingValue,
                            Success = true
                        });
                    }
                    else
                    {
                        returnType.Add(new RegHiveResponseType
                        {
                            SourceDataLocation = regHive.SourceDataLocation,
                            IsPrivate = cr.IsPrivate,
                            UniqueMachineID = regHive.UniqueMachineID,
                            Section = regHive.Section,
                            SettingName = regHive.SettingName,
                            SettingValue = regHive.SettingValue,
                            Success = false
                        });
                    }
                    break;
                case "update":
                    // The lookup honours cr.IsPrivate, so an update on a public setting finds
                    // only public rows.
                    data = GetRegHive(r);
                    if (data.Count() != 0)
                    {
                        foreach (RegHive item in data)
                        {
                            // Only SettingValue changes; the key fields of each matched row keep
                            // their current values.
                            item.SettingValue = cr.SettingValue;
                            // SaveChanges runs once per matched row. After the first row is saved
                            // there is usually nothing pending, so later rows may report Success =
                            // false even though they were changed.
                            if (_context.SaveChanges() > 0)
                            {
                                returnType.Add(new RegHiveResponseType
                                {
                                    SourceDataLocation = item.SourceDataLocation,
                                    IsPrivate = cr.IsPrivate,
                                    UniqueMachineID = item.UniqueMachineID,
                                    Section = item.Section,
                                    SettingName = item.SettingName,
                                    SettingValue = item.SettingValue,
                                    Success = true
                                });
                            }
                            else
                            {
                                returnType.Add(new RegHiveResponseType
                                {
                                    SourceDataLocation = item.SourceDataLocation,
                                    IsPrivate = cr.IsPrivate,
                                    UniqueMachineID = item.UniqueMachineID,
                                    Section = item.Section,
                                    SettingName = item.SettingName,
                                    SettingValue = item.SettingValue,
                                    Success = false
                                });
                            }
                        }
                    }
                    else if (cr.OnUpdateAutoCreate)
                    {
                        regHive = new RegHive();
                        regHive.SourceDataLocation = cr.SourceDataLocation;
                        regHive.IsPrivate = Convert.ToByte(cr.IsPrivate);
                        regHive.UniqueMachineID = cr.UniqueMachineID;
                        regHive.Section = cr.Section;
                        regHive.SettingName = cr.SettingName;
                        regHive.SettingValue = cr.SettingValue;

                        _context.AddToRegHives(regHive);
                        if (_context.SaveChanges() > 0)
                        {
                            returnType.Add(new RegHiveResponseType
                            {
                                SourceDataLocation = regHive.SourceDataLocation,
                                IsPrivate = cr.IsPrivate,
                                UniqueMachineID = regHive.UniqueMachineID,
                                Section = regHive.Section,
                                SettingName = regHive.SettingName,
                                SettingValue = regHive.SettingValue,
                                Success = true
                            });
                        }
                        else
                        {
                            returnType.Add(new RegHiveResponseType
                            {
                                SourceDataLocation = regHive.SourceDataLocation,
                                IsPrivate = cr.IsPrivate,
                                UniqueMachineID = regHive.UniqueMachineID,
                                Section = regHive.Section,
                                SettingName = regHive.SettingName,
                                SettingValue = regHive.SettingValue,
                                Success = false
                            });
                        }
                    }
                    else
                    {
                        // Without auto-create, an update that matches no row is an error instead
                        // of an empty result.
                        throw new DataException("PutSettings(RegHiveCRUDRequestType) Data not found and OnUpdateAutoCreate=false");
                    }
                    break;
                case "delete":
                    // The same widening rule applies here: with an empty SourceDataLocation, every
                    // matching row across all source locations is deleted.
                    data = GetRegHive(r);
                    if (data.Count() > 0)
                    {
                        foreach (RegHive d in data)
                        {
                            // Responses are captured before DeleteObject so the deleted values can
                            // still be reported.
                            returnType.Add(new RegHiveResponseType
                            {
                                SourceDataLocation = d.SourceDataLocation,
                                IsPrivate = cr.IsPrivate,
                                UniqueMachineID = d.UniqueMachineID,
                                Section = d.Section,
                                SettingName = d.SettingName,
                                SettingValue = d.SettingValue
                            });

                            // DeleteObject only marks the entity; the rows stay in the database
                            // until the single SaveChanges below.
                            _context.DeleteObject(d);
                        }

                        // All deletions are saved in one call, and every response gets the same
                        // Success flag.
                        if (_context.SaveChanges() > 0)
                        {
                            foreach (RegHiveResponseType r1 in returnType)
                                r1.Success = true;
                        }
                        else
                        {
                            foreach (RegHiveResponseType r2 in returnType)
                                r2.Success = false;
                        }
                    }
                    else
                    {
                        throw new DataException("PutSettings(RegHiveCRUDRequestType) Data not found for delete request");
                    }
                    break;
            }

            return returnType;
        }
        /// <summary>
        /// Renames every row matched by the Original* fields to the New* values in one save.
        /// Setting values and IsPrivate are not changed.
        /// </summary>
        public List<RegHiveResponseType> RenameSettings(RegHiveRenameRequestType rn)
        {
            List<RegHiveResponseType> returnType = new List<RegHiveResponseType>();

            List<RegHive> data = new List<RegHive>();

            // As in PutSettings, r is built from rn's fields before the null check, so a null rn
            // throws here.
            RegHiveRequestType r = new RegHiveRequestType
            {
                IsPrivate = rn.IsPrivate,
                SourceDataLocation = rn.OriginalSourceDataLocation,
                UniqueMachineID = rn.UniqueMachineID,
                Section = rn.OriginalSection,
                SettingName = rn.OriginalSettingName
            };

            if (r == null)
                throw new NullReferenceException("RenameSettings(RegHiveRenameRequestType)");

            // The lookup applies an empty-SourceDataLocation rule: when OriginalSourceDataLocation
            // is null or empty, rows from every source location with that section and name are
            // matched and all renamed.
            data = GetRegHive(r);


            // An empty match throws before any row is touched.
            if (data.Count() == 0)
            {
                throw new DataException("RenameSettings(RegHiveRenameRequestType) Data not found");
            }

            // Both branches make the same assignments and build the same responses. IsPrivate only
            // matters in the lookup above, where it picks private rows for one machine or public
            // rows.
            if (r.IsPrivate)
            {
                foreach (RegHive d in data)
                {
                    // New values are written to every matched row. If the match covered several
                    // source locations, they all end up with the same NewSourceDataLocation.
                    d.Section = rn.NewSection;
                    d.SourceDataLocation = rn.NewSourceDataLocation;
                    // The new values are assigned as given, so a null new field writes null into
                    // the row.
                    d.SettingName = rn.NewSettingName;
                }

                // SaveChanges returns the number of rows it wrote, so when the new values equal
                // the old ones nothing is saved and every entry reports failure.
                if (_context.SaveChanges() > 0)
                {
                    foreach (RegHive r1 in data)
                    {
                        returnType.Add(new RegHiveResponseType
                        {
                            SourceDataLocation = r1.SourceDataLocation,
                            IsPrivate = rn.IsPrivate,
                            UniqueMachineID = r1.UniqueMachineID,
                            Section = r1.Section,
                            SettingName = r1.SettingName,
                            SettingValue = r1.SettingValue,
                            Success = true
                        });
                    }
                }
                else
                {
                    foreach (RegHive r2 in data)
                    {
                        returnType.Add(new RegHiveResponseType
                        {
                            SourceDataLocation = r2.SourceDataLocation,
                            IsPrivate = rn.IsPrivate,
                            UniqueMachineID = r2.UniqueMachineID,
                            Section = r2.Section,
                            SettingName = r2.SettingName,
                            SettingValue = r2.SettingValue,
                            Success = false
                        });
                    }
                }

            }
            else
            {
                foreach (RegHive reg in data)
                {
                    reg.Section = rn.NewSection;
                    reg.SourceDataLocation = rn.NewSourceDataLocation;
                    reg.SettingName = rn.NewSettingName;
                }

                // As in the private branch, a save that writes nothing marks every entry as
                // failed.
                if (_context.SaveChanges() > 0)
                {
                    foreach (RegHive r1 in data)
                    {
                        returnType.Add(new RegHiveResponseType
                        {
                            SourceDataLocation = r1.SourceDataLocation,
                            IsPrivate = rn.IsPrivate,
                            UniqueMachineID = r1.UniqueMachineID,
                            Section = r1.Section,
                            SettingName = r1.SettingName,
                            SettingValue = r1.SettingValue,
                            Success = true
                        });
                    }
                }
                else
                {
                    foreach (RegHive r1 in data)
                    {
                        returnType.Add(new RegHiveResponseType
                        {
                            SourceDataLocation = r1.SourceDataLocation,
                            IsPrivate = rn.IsPrivate,
                            UniqueMachineID = r1.UniqueMachineID,
                            Section = r1.Section,
                            SettingName = r1.SettingName,
                            SettingValue = r1.SettingValue,
                            Success = false
                        });
                    }
                }
            }
            return returnType;
        }

        /// <summary>
        /// Returns the matching rows as a list, which may be empty. For example, IsPrivate true,
        /// SourceDataLocation empty, Section "A", SettingName "B" and UniqueMachineID "M" returns
        /// every private row of machine M named A/B, whatever its source location.
        /// </summary>
        private List<RegHive> GetRegHive(RegHiveRequestType r)
        {
            List<RegHive> data = new List<RegHive>();

            if (r == null)
                throw new NullReferenceException("GetRegHive(RegHiveRequestType)");

            // When SourceDataLocation is null or empty, it is left out of the filter instead of
            // being matched against empty, which widens the match.
            if (r.IsPrivate)
            {
                // Private lookups always also require the row's UniqueMachineID to equal the
                // request's.
                if (!String.IsNullOrEmpty(r.SourceDataLocation))
                    foreach (RegHive reg
                         in _context.RegHives.Where(
                         i => i.IsPrivate == 1 &&
                             i.SourceDataLocation == r.SourceDataLocation &&
                             i.Section == r.Section &&
                             i.SettingName == r.SettingName &&
                             i.UniqueMachineID == r.UniqueMachineID))
                        data.Add(reg);

                else
                    foreach (RegHive reg
                         in _context.RegHives.Where(
                         i => i.IsPrivate == 1 &&
                             i.Section == r.Section &&
                             i.SettingName == r.SettingName &&
                             i.UniqueMachineID == r.UniqueMachineID))
                        data.Add(reg);
            }
            else
            {
                // Public lookups never filter on UniqueMachineID, so any machine id in the request
                // is ignored.
                if (!String.IsNullOrEmpty(r.SourceDataLocation))
                    foreach (RegHive reg
                         in _context.RegHives.Where(
                         i => i.IsPrivate == 0 &&
                            i.SourceDataLocation == r.SourceDataLocation &&
                             i.Section == r.Section &&
                             i.SettingName == r.SettingName))
                        data.Add(reg);

                else
                    foreach (RegHive reg
                         in _context.RegHives.Where(
                         i => i.IsPrivate == 0 &&
                             i.Section == r.Section &&
                             i.SettingName == r.SettingName))
                        data.Add(reg);
            }
            return data;
        }

        /// <summary>
        /// Reads the INI file, then replaces the public settings whose SourceDataLocation equals the
        /// file's base name and commits the deletion first.
        /// </summary>
        public List<IniFileData> ImportToHive(String iniFile)
        {
            // The list returned to the caller is the reader's full record list, including entries
            // that were skipped because they have no setting name.
            List<IniFileData> iniRecords = new List<IniFileData>();
            IniFileReader iniReader = new IniFileReader();

            try
            {
                // Only the file's base name is kept, so for example "C:\cfg\app.ini" gives "app".
                // That base name selects the rows to delete.
                String sourceDataLocation = System.IO.Path.GetFileNameWithoutExtension(iniFile);

                // The file is read before anything is deleted, so a read failure leaves the table
                // as it was.
                iniRecords = iniReader.ReadIniFile(iniFile);

                // The file holds the source's public settings only, so only those rows are
                // replaced; each machine's private rows stay.
                var deleteSdl = _context.RegHives.Where(i => i.SourceDataLocation == sourceDataLocation && i.IsPrivate == 0);

                // Count() runs the query once, and the foreach below runs it again to load the
                // rows.
                if (deleteSdl.Count() > 0)
                {
                    foreach (RegHive reg in deleteSdl)
                        _context.DeleteObject(reg);

                    // This save commits the deletions on their own. If the later insert save
                    // fails, the old public rows are already gone.
                    _context.SaveChanges();
                }

                foreach (IniFileData r in iniRecords)
                {
                    // Entries with an empty setting name, such as bare section headers, are
                    // skipped.
                    if (!String.IsNullOrEmpty(r.SettingName))
                    {
                        // New rows take SourceDataLocation from each record's SourceLocation, not
                        // from the file-name value used for the deletion. IsPrivate and
                        // UniqueMachineID are not assigned.
                        RegHive regHive = new RegHive
                        {
                            SourceDataLocation = r.SourceLocation,
                            Section = r.Section,
                            SettingName = r.SettingName,
                            SettingValue = r.SettingValue
                        };
                        _context.AddToRegHives(regHive);
                    }
                }
            }
            catch (Exception)
            {
                // throw; rethrows the same exception and keeps its original stack trace.
                throw;
            }

            // The inserts are saved only after the whole file has been read, so a read error
            // leaves none of them added.
            _context.SaveChanges();

            return iniRecords;
        }
        #endregion

        #region "Types"
        /// <summary>
        /// Identifies the rows to look up. IsPrivate chooses between private rows, which also match
        /// UniqueMachineID, and public rows. An empty SourceDataLocation matches every location.
        /// </summary>
        public class RegHiveRequestType
        {
            public string SourceDataLocation { get; set; }
            public bool IsPrivate { get; set; }
            public string UniqueMachineID { get; set; }
            public string Section { get; set; }
            public string SettingName { get; set; }

            public RegHiveRequestType()
            { }
            public RegHiveRequestType(string sourceDataLocation,
                bool isPrivate,
                string uniqueMachineID,
                string section,
                string settingName)
            {
                this.SourceDataLocation = sourceDataLocation;
                this.IsPrivate = isPrivate;
                this.UniqueMachineID = uniqueMachineID;
                this.Section = section;
                this.SettingName = settingName;
            }
        }

        /// <summary>
        /// One entry per affected row. Every field except IsPrivate and Success is copied from the
        /// row; IsPrivate is echoed from the request.
        /// </summary>
        public class RegHiveResponseType
        {
            public string SourceDataLocation { get; set; }
            public bool IsPrivate { get; set; }
            public string UniqueMachineID { get; set; }
            public string Section { get; set; }
            public string SettingName { get; set; }
            public string SettingValue { get; set; }

            /// <summary>
            /// True when the SaveChanges call behind this entry reported at least one written row.
            /// GetSettings always sets it to true.
            /// </summary>
            public bool Success { get; set; }

            public RegHiveResponseType()
            { }
            public RegHiveResponseType(string sourceDataLocation,
                bool isPrivate,
                string uniqueMachineID,
                string section,
                string settingName,
                string settingValue,
                bool success)
            {
                this.SourceDataLocation = sourceDataLocation;
                this.IsPrivate = isPrivate;
                this.UniqueMachineID = uniqueMachineID;
                this.Section = section;
                this.SettingName = settingName;
                this.SettingValue = settingValue;
                this.Success = success;
            }
        }

        /// <summary>
        /// Carries the action name and the row keys for PutSettings. SettingValue is used by insert
        /// and update, and OnUpdateAutoCreate is used only by update.
        /// </summary>
        public class RegHiveCRUDRequestType
        {
            public string CRUDAction { get; set; }
            public string SourceDataLocation { get; set; }
            public bool IsPrivate { get; set; }
            public string UniqueMachineID { get; set; }
            public string Section { get; set; }
            public string SettingName { get; set; }
            public string SettingValue { get; set; }
            /// <summary>
            /// Only consulted when an "update" finds no rows. In that case it decides between
            /// inserting a new row and throwing DataException.
            /// </summary>
            public bool OnUpdateAutoCreate { get; set; }

            public RegHiveCRUDRequestType()
            { }

            public RegHiveCRUDRequestType(string crudAction,
                string sourceDataLocation,
                bool isPrivate,
                string uniqueMachineID,
                string section,
                string settingName,
                string settingValue,
                bool onUpdateAutoCreate)
            {
                this.CRUDAction = crudAction;
                this.SourceDataLocation = sourceDataLocation;
                this.IsPrivate = isPrivate;
                this.UniqueMachineID = uniqueMachineID;
                this.Section = section;
                this.SettingName = settingName;
                this.SettingValue = settingValue;
                this.OnUpdateAutoCreate = onUpdateAutoCreate;
            }
        }

        /// <summary>
        /// The Original* fields, IsPrivate and UniqueMachineID pick the rows to rename. The New*
        /// fields are written to them as given.
        /// </summary>
        public class RegHiveRenameRequestType
        {
            public string OriginalSourceDataLocation { get; set; }
            public string NewSourceDataLocation { get; set; }
            public string OriginalSection { get; set; }
            public string NewSection { get; set; }
            public string OriginalSettingName { get; set; }
            public string NewSettingName { get; set; }

            public bool IsPrivate { get; set; }
            public string UniqueMachineID { get; set; }

            public RegHiveRenameRequestType()
            { }

            public RegHiveRenameRequestType(string originalSourceDataLocation,
                string newSourceDataLocation,
                string originalSection,
                string newSection,
                string originalSettingName,
                string newSettingName,
                bool isPrivate,
                string uniqueMachineID)
            {
                this.OriginalSourceDataLocation = originalSourceDataLocation;
                this.NewSourceDataLocation = newSourceDataLocation;
                this.OriginalSection = originalSection;
                this.NewSection = newSection;
                this.OriginalSettingName = originalSettingName;
                this.NewSettingName = newSettingName;
                this.IsPrivate = isPrivate;
                this.UniqueMachineID = uniqueMachineID;
            }
        }


        #endregion
    }
}
