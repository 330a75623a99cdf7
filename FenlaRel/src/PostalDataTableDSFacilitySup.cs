/*
 * Describes one table to its base class: a data file base name, a database table and key, a map
 * from field keys to columns, and the SQL statements built from them. The constructor fills the
 * map and builds the statements: one deletes rows whose Discount is 'CTL', one is stored by a base
 * helper, and one links supplement rows to DSFacility rows. ProcessIncrementalData merges one
 * incremental version into the new version. For each incremental row it clears matching
 * new-version rows and drops status "1" rows. Then it relabels the remaining incremental rows as
 * the new version.
 */
using System;
using System.Data;

namespace FenlaRel
{
    /// <summary>
    /// Table definition for DSFacilitySup. All behaviour beyond the field map and statements comes
    /// from PostalDataTableBase.
    /// </summary>
    public class PostalDataTableDSFacilitySup : PostalDataTableBase
    {
        /// <summary>
        /// Passes both versions and the literal "DS" to the base constructor. The SQL text built
        /// below reads _dataVersionNew here, so its value is fixed into these strings when the
        /// object is built.
        /// </summary>
        public PostalDataTableDSFacilitySup(string postalDataVersion, string dataVersionCurrent)
            : base(postalDataVersion, dataVersionCurrent, "DS")
        {
            // "DSSUPIN" is passed as given and is not changed anywhere in this class.
            DataFileBaseName = "DSSUPIN";
            DBTableName = "DSFacilitySup";
            // ProcessIncrementalData and the two statements below use this column name to select
            // and delete rows by key.
            _primaryKeyFieldName = "DSFacilitySupID";

            // Each entry pairs an upper-case key with a PostalDataField built from an index, a
            // column name, a SQL type and a number. The indexes run 0 to 104 in order with no
            // gaps. The last argument is 0 for every Int and DateTime entry and a positive width
            // for every VarChar entry, for example 9 for Site and 75 for each Directions and
            // Comments line.
            FieldNamesFieldDataMap = new System.Collections.Generic.Dictionary<string, PostalDataField>()
            {
            { "PRIMARYKEY",new PostalDataField(0,"DSFacilitySupID",SqlDbType.Int,0)},
            { "FOREIGNKEY",new PostalDataField(1,"DSFacilityID",SqlDbType.Int,0)},
            { "SITE",new PostalDataField(2,"Site",SqlDbType.VarChar,9)},
            { "DISCOUNT",new PostalDataField(3,"Discount",SqlDbType.VarChar,3)},
            { "FACILITYNAME",new PostalDataField(4,"NameFacility",SqlDbType.VarChar,40)},
            { "FACILITYADDRESS",new PostalDataField(5,"Address",SqlDbType.VarChar,60)},
            { "FACILITYCITY",new PostalDataField(6,"City",SqlDbType.VarChar,30)},
            { "FACILITYSTATE",new PostalDataField(7,"StateID",SqlDbType.VarChar,2)},
            { "FACILITYZIP",new PostalDataField(8,"ZipCode",SqlDbType.VarChar,10)},
            { "COMMERCIALPHONE",new PostalDataField(9,"PhoneCommercial",SqlDbType.VarChar,14)},
            { "DROPSITEPHONE",new PostalDataField(10,"PhoneDropSite",SqlDbType.VarChar,14)},
            { "LOGISTICSPHONE",new PostalDataField(11,"PhoneLogistics",SqlDbType.VarChar,14)},
            { "PHYSICALADDRESS",new PostalDataField(12,"PhysicalAddress",SqlDbType.VarChar,60)},
            { "PHYSICALCITY",new PostalDataField(13,"PhysicalCity",SqlDbType.VarChar,30)},
            { "PHYSICALSTATE",new PostalDataField(14,"PhysicalStateID",SqlDbType.VarChar,2)},
            { "PHYSICALZIP",new PostalDataField(15,"PhysicalZipCode",SqlDbType.VarChar,10)},
            { "DROPSHIPADDRESS",new PostalDataField(16,"DropSiteAddress",SqlDbType.VarChar,60)},
            { "DROPSHIPCITY",new PostalDataField(17,"DropSiteCity",SqlDbType.VarChar,30)},
            { "DROPSHIPSTATE",new PostalDataField(18,"DropSiteStateID",SqlDbType.VarChar,2)},
            { "DROPSHIPZIP",new PostalDataField(19,"DropSiteZipCode",SqlDbType.VarChar,10)},
            { "DOCKWIDTH",new PostalDataField(20,"DockWidthFeet",SqlDbType.Int, 0)},
            { "DOCKDEPTH",new PostalDataField(21,"DockDepthFeet",SqlDbType.Int, 0)},
            { "DOCKHEIGHT",new PostalDataField(22,"DockHeightInches",SqlDbType.Int, 0)},
            { "CANOPYCLEAR",new PostalDataField(23,"CanopyClearance",SqlDbType.Int,0)},
            { "TOTALLEVELERS",new PostalDataField(24,"LevelerTotalCount",SqlDbType.Int, 0)},
            { "MANUALLEVELERS",new PostalDataField(25,"LevelerManualCount",SqlDbType.Int, 0)},
            { "HYDRAULICLEVELERS",new PostalDataField(26,"LevelerHydraulicCount",SqlDbType.Int, 0)},
            { "SCISSORLEVELERS",new PostalDataField(27,"LevelerScissorCount",SqlDbType.Int, 0)},
            { "MANUALLIFTS",new PostalDataField(28,"ManualLifts",SqlDbType.VarChar, 1)},
            { "ELECGASLIFTS",new PostalDataField(29,"ElectricGasLift",SqlDbType.VarChar, 1)},
            { "CAGESTACKER",new PostalDataField(30,"CageStacker",SqlDbType.VarChar, 1)},
            { "ROLLERTABLE",new PostalDataField(31,"RollerTable",SqlDbType.VarChar, 1)},
            { "INCLINEDRAMPS",new PostalDataField(32,"InclinedRampsCount",SqlDbType.Int,0)},
            { "WIDESTRAMP",new PostalDataField(33,"InclinedRampWidestWidthFeet",SqlDbType.Int,0)},
            { "ACCEPTSACKS",new PostalDataField(34,"AcceptSacks",SqlDbType.VarChar,1)},
            { "ACCEPTPALLETS",new PostalDataField(35,"AcceptPallets",SqlDbType.VarChar,1)},
            { "ACCEPTBMC",new PostalDataField(36,"AcceptBMC",SqlDbType.VarChar,1)},
            { "ACCEPTGPMC",new PostalDataField(37,"AcceptGPMCERMC",SqlDbType.VarChar,1)},
            { "ACCEPTOTHERS",new PostalDataField(38,"AcceptOthers",SqlDbType.VarChar, 1)},
            { "MANEUVERINGLENGTH",new PostalDataField(39,"ManeuverableLengthFeet",SqlDbType.Int,0)},
            { "MANEUVERINGWIDTH",new PostalDataField(40,"ManeuverableWidthFeet",SqlDbType.Int,0)},
            { "MANEUVERINGASPHALT",new PostalDataField(41,"HasManeuverableSurfaceAsphalt",SqlDbType.VarChar,1)},
            { "MANEUVERINGDIRT",new PostalDataField(42,"HasManeuverableSurfaceDirt",SqlDbType.VarChar,1)},
            { "MANEUVERINGCONCRETE",new PostalDataField(43,"HasManeuverableSurfaceConcrete",SqlDbType.VarChar,1)},
            { "MANEUVERINGGRAVEL",new PostalDataField(44,"HasManeuverableSurfaceGravel",SqlDbType.VarChar,1)},
            { "MANEUVERINGOTHER",new PostalDataField(45,"HasManeuverableSurfaceOther",SqlDbType.VarChar,1)},
            { "OVERPASSES",new PostalDataField(46,"HasAccessRoadOverpass",SqlDbType.VarChar,1)},
            { "LOWESTOVERPASS",new PostalDataField(47,"AccessRoadLowestOverpassFeet",SqlDbType.Int,0)},
            { "ROADLIMIT",new PostalDataField(48,"AccessRoadWeightLimitLbs",SqlDbType.Int,0)},
            { "DIRECTIONS1",new PostalDataField(49,"Directions1",SqlDbType.VarChar,75)},
            { "DIRECTIONS2",new PostalDataField(50,"Directions2",SqlDbType.VarChar,75)},
            { "DIRECTIONS3",new PostalDataField(51,"Directions3",SqlDbType.VarChar,75)},
            { "DIRECTIONS4",new PostalDataField(52,"Directions4",SqlDbType.VarChar,75)},
            { "PROCESSSATAM",new PostalDataField(53,"ProcessSatAMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSSATPM",new PostalDataField(54,"ProcessSatPMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSSUNAM",new PostalDataField(55,"ProcessSunAMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSSUNPM",new PostalDataField(56,"ProcessSunPMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSMONAM",new PostalDataField(57,"ProcessMonAMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSMONPM",new PostalDataField(58,"ProcessMonPMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSTUEAM",new PostalDataField(59,"ProcessTueAMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSTUEPM",new PostalDataField(60,"ProcessTuePMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSWEDAM",new PostalDataField(61,"ProcessWedAMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSWEDPM",new PostalDataField(62,"ProcessWedPMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSTHUAM",new PostalDataField(63,"ProcessThuAMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSTHUPM",new PostalDataField(64,"ProcessThuPMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSFRIAM",new PostalDataField(65,"ProcessFriAMhhmm",SqlDbType.VarChar,4)},
            { "PROCESSFRIPM",new PostalDataField(66,"ProcessFriPMhhmm",SqlDbType.VarChar,4)},
            { "LATESTPROCESS",new PostalDataField(67,"ProcessLatesthhmm",SqlDbType.VarChar,4)},
            { "BULKMAILAUTO",new PostalDataField(68,"HasBulkMailAuto",SqlDbType.VarChar,1)},
            { "BULKMAILPERMIT",new PostalDataField(69,"HasBulkMailPermit",SqlDbType.VarChar,1)},
            { "BULKMAILBRAVIS",new PostalDataField(70,"HasBulkMailBravis",SqlDbType.VarChar,1)},
            { "BULKMAILOTHER",new PostalDataField(71,"HasBulkMailOther",SqlDbType.VarChar,25)},
            { "BULKFIRSTSATAM",new PostalDataField(72,"BulkFirstSatAMhhmm",SqlDbType.VarChar,4)},
            { "BULKFIRSTSATPM",new PostalDataField(73,"BulkFirstSatPMhhmm",SqlDbType.VarChar,4)},
            { "BULKFIRSTSUNAM",new PostalDataField(74,"BulkFirstSunAMhhmm",SqlDbType.VarChar,4)},
            { "BULKFIRSTSUNPM",new PostalDataField(75,"BulkFirstSunPMhhmm",SqlDbType.VarChar,4)},
            { "BULKFIRSTWEEKAM",new PostalDataField(76,"BulkFirstWeekAMhhmm",SqlDbType.VarChar,4)},
            { "BULKFIRSTWEEKPM",new PostalDataField(77,"BulkFirstWeekPMhhmm",SqlDbType.VarChar,4)},
            { "BULKPERIODSATAM",new PostalDataField(78,"BulkPeriodSatAMhhmm",SqlDbType.VarChar,4)},
            { "BULKPERIODSATPM",new PostalDataField(79,"BulkPeriodSatPMhhmm",SqlDbType.VarChar,4)},
            { "BULKPERIODSUNAM",new PostalDataField(80,"BulkPeriodSunAMhhmm",SqlDbType.VarChar,4)},
            { "BULKPERIODSUNPM",new PostalDataField(81,"BulkPeriodSunPMhhmm",SqlDbType.VarChar,4)},
            { "BULKPERIODWEEKAM",new PostalDataField(82,"BulkPeriodWeekAMhhmm",SqlDbType.VarChar,4)},
            { "BULKPERIODWEEKPM",new PostalDataField(83,"BulkPeriodWeekPMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDASATAM",new PostalDataField(84,"BulkStdASatAMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDASATPM",new PostalDataField(85,"BulkStdASatPMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDASUNAM",new PostalDataField(86,"BulkStdASunAMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDASUNPM",new PostalDataField(87,"BulkStdASunPMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDAWEEKAM",new PostalDataField(88,"BulkStdAWeekAMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDAWEEKPM",new PostalDataField(89,"BulkStdAWeekPMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDBSATAM",new PostalDataField(90,"BulkStdBSatAMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDBSATPM",new PostalDataField(91,"BulkStdBSatPMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDBSUNAM",new PostalDataField(92,"BulkStdBSunAMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDBSUNPM",new PostalDataField(93,"BulkStdBSunPMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDBWEEKAM",new PostalDataField(94,"BulkStdBWeekAMhhmm",SqlDbType.VarChar,4)},
            { "BULKSTDBWEEKPM",new PostalDataField(95,"BulkStdBWeekPMhhmm",SqlDbType.VarChar,4)},
            { "COMMENTS1",new PostalDataField(96,"Comments1",SqlDbType.VarChar,75)},
            { "COMMENTS2",new PostalDataField(97,"Comments2",SqlDbType.VarChar,75)},
            { "COMMENTS3",new PostalDataField(98,"Comments3",SqlDbType.VarChar,75)},
            { "COMMENTS4",new PostalDataField(99,"Comments4",SqlDbType.VarChar,75)},
            { "COMMENTS5",new PostalDataField(100,"Comments5",SqlDbType.VarChar,75)},
            { "MAXTRAILERLENGTH",new PostalDataField(101,"MaxTrailerLengthFeet",SqlDbType.Int, 0)},
            { "RECORDSTATUS",new PostalDataField(102,"RecordStatus",SqlDbType.VarChar,1)},
            { "VERSION",new PostalDataField(103,"DSVersion",SqlDbType.VarChar,6)},
            { "Unused",new PostalDataField(104,"Concurrency",SqlDbType.DateTime,0)}
            };

            // Row-matching statement: it matches only rows with Discount exactly 'CTL' and a key
            // above 0, so rows with a key of 0 or below stay.
            SqlStatementDeleteCopyrightRecords = "Delete from " + DBTableName + " where Discount='CTL' and " + _primaryKeyFieldName + " > 0";

            // Called only after DBTableName, the key name and the field map have been assigned
            // above.
            StoreSqlStatementDuplicateDataToNewVersion();

            // Only new-version rows are joined, both in the derived table and through the
            // DSVersion equality. Example: a DSFacilitySup row in the new version with Site S and
            // Discount D takes the DSFacilityID of the new-version DSFacility row with Site S and
            // Discount D. Rows with no match keep their current DSFacilityID.
            SqlStatementUpdateForeignKeys = "Update DSFacilitySup Set DSFacilitySup.DSFacilityID = DSF.DSFacilityID " +
                "from ( Select F.DSFacilityID, F.Discount, F.DSVersion, F.Site from DSFacility F where F.DSVersion = '" + _dataVersionNew + "' ) DSF where DSF.Site = DSFacilitySup.Site and " +
                "DSF.Discount = DSFacilitySup.Discount and DSF.DSVersion = DSFacilitySup.DSVersion";
        }

        /// <summary>
        /// Relies on dbCmdReader and dbCmdUpdater arriving without parameters of these names,
        /// because each name is added here. All four are removed again before returning, unless an
        /// exception is thrown first.
        /// </summary>
        protected override void ProcessIncrementalData(System.Data.SqlClient.SqlCommand dbCmdReader, System.Data.SqlClient.SqlCommand dbCmdUpdater, string dataVersionIncremental)
        {
            // Reused for every row: it is emptied at the top of each loop pass rather than
            // reallocated.
            System.Text.StringBuilder sbCommand = new System.Text.StringBuilder(1024);

            dbCmdReader.CommandText = "Select " + _primaryKeyFieldName + ",RecordStatus,Site,Discount from " + DBTableName + " where DSVersion=@dataVersionIncremental";
            // A null version becomes an empty string so the parameter always carries a value when
            // the command runs.
            dbCmdReader.Parameters.AddWithValue("@dataVersionIncremental", dataVersionIncremental ?? string.Empty);

            dbCmdUpdater.Parameters.AddWithValue("@dataVersionNew", _dataVersionNew ?? string.Empty);
            // @site and @discount start as empty placeholders. Each loop pass only overwrites
            // their Value, so the statement text can stay the same across rows.
            dbCmdUpdater.Parameters.AddWithValue("@site", string.Empty);
            dbCmdUpdater.Parameters.AddWithValue("@discount", string.Empty);
            dbCmdUpdater.Parameters.AddWithValue("@dataVersionIncremental", dataVersionIncremental ?? string.Empty);

            using (IDataReader reader = dbCmdReader.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Fields read through ToString turn a database null into an empty string, so a
                    // null Discount or Site is matched as '' in the delete.
                    string discount = reader["Discount"].ToString();
                    // A direct cast, so a key column that is not an int throws and stops the whole
                    // merge.
                    int primaryKey = (int)reader[_primaryKeyFieldName];
                    string recordStatus = reader["RecordStatus"].ToString();
                    string site = reader["Site"].ToString();
                    // Clears the previous row's statements so each row's command holds only its
                    // own SQL.
                    sbCommand.Remove(0, sbCommand.Length);

                    // Every status starts by removing the new-version copy of the same Site and
                    // Discount. Status "1" adds to it, and any other status keeps it as it is.
                    sbCommand.Append("Delete from " + DBTableName + " where DSVersion=@dataVersionNew and Site=@site and Discount=@discount");
                    // These values bind the shared Delete to this row's Site and Discount before
                    // the command runs.
                    dbCmdUpdater.Parameters["@site"].Value = site;
                    dbCmdUpdater.Parameters["@discount"].Value = discount;

                    // Matches exact strings only. Any value other than "1" or "3", including empty
                    // or padded text, falls to the default branch.
                    switch (recordStatus)
                    {
                        // Status "3" keeps the delete, so a new-version copy of the same Site and
                        // Discount gives way and the incremental row is relabelled to the new
                        // version by the final update.
                        case "3":   //do not remove just move to new version
                            // Only the new-version delete runs. The incremental row survives and
                            // is relabelled by the update after the loop.
                            break;
                        case "1":   //delete it
                            // The row is removed by its own key, so the final update cannot
                            // relabel it. Its Site and Discount leave the new version entirely.
                            // The key is an int, so its text is only digits and an optional sign.
                            sbCommand.Append(";Delete from " + DBTableName + " where " + _primaryKeyFieldName + "=" + primaryKey.ToString());
                            break;
                        // Same outcome as "3": old new-version copies are deleted and this row
                        // replaces them after relabelling.
                        default:    //"2" add or replace drt info
                                    //go on
                            break;
                    }

                    // A command is sent whenever the builder holds a statement.
                    if (sbCommand.Length > 0)
                    {
                        // Both statements, when status is "1", go in one batch joined by ';', so
                        // they run in the order appended.
                        dbCmdUpdater.CommandText = sbCommand.ToString();
                        dbCmdUpdater.ExecuteNonQuery();
                    }
                }

                reader.Close();
            }

            // Removes the reader's parameter so the same command object can get a fresh one on a
            // later call.
            dbCmdReader.Parameters.RemoveAt("@dataVersionIncremental");

            // This must run after the loop. If the incremental rows were relabelled first, the
            // per-row Site/Discount delete would remove them along with the old copies.
            dbCmdUpdater.CommandText = "Update " + DBTableName + " set DSVersion=@dataVersionNew where DSVersion=@dataVersionIncremental";
            // Example: incremental version V2 and new version V3. The status "2" row for Site S
            // first deleted the V3 row for S. It is now itself relabelled V3, while the status "1"
            // row for T was deleted and leaves no V3 row for T.
            dbCmdUpdater.ExecuteNonQuery();

            // Removes every parameter this method added to the updater, leaving the command as it
            // arrived apart from its CommandText.
            dbCmdUpdater.Parameters.RemoveAt("@dataVersionNew");
            dbCmdUpdater.Parameters.RemoveAt("@site");
            dbCmdUpdater.Parameters.RemoveAt("@discount");
            dbCmdUpdater.Parameters.RemoveAt("@dataVersionIncremental");
        }
    }
}
