/*
 * Compares two versions of the LLMailAirport table, whose data file base name is MAILACT, and
 * records how the airport code for each ZIP code differs. The constructor sets the names and the
 * column map, then calls StoreSqlStatementDuplicateDataToNewVersion. GetChangeLogData matches rows
 * across versions on ZipCode alone and appends an entry to PostalDataChangesInfoList for each
 * addition, deletion or changed airport code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using daltebex.Helpers.Misc;
using daltebex.wbPlugInX;

namespace FenlaRel
{
    public class PostalDataTableLLMailAirport : PostalDataTableBase
    {
        public PostalDataTableLLMailAirport(string postalDataVersion,
            string dataVersionCurrent)
            : base(postalDataVersion, dataVersionCurrent, "LL")
        {
            DataFileBaseName = "MAILACT";
            DBTableName = "LLMailAirport";
            _primaryKeyFieldName = "LLMailAirportID";


            // Indexes run from 0 to 4 in order. ZipCode is the only column the change query joins
            // on.
            FieldNamesFieldDataMap = new System.Collections.Generic.Dictionary<string, PostalDataField>
                                         {
                                             {"PRIMARYKEY", new PostalDataField(0, "LLMailAirportID", SqlDbType.Int, 0)},
                                             {"ZIP", new PostalDataField(1, "ZipCode", SqlDbType.VarChar, 5)},
                                             {"CODE", new PostalDataField(2, "AirportCode", SqlDbType.VarChar, 3)},
                                             {"VERSION", new PostalDataField(3, "LLVersion", SqlDbType.VarChar, 6)},
                                             {"Unused", new PostalDataField(4, "Concurrency", SqlDbType.DateTime, 0)}
                                         };

            StoreSqlStatementDuplicateDataToNewVersion();
        }

        #region overrides

        protected override void GetChangeLogData(SqlCommand dbCmdReader, string dataVersionLeft, string dataVersionRight,
                                                 bool leftSideIsNewVersion)
        {
            var changeLog = new StringBuilder(1024);

            // With leftSideIsNewVersion false, the extra filter keeps only old rows whose ZipCode
            // is missing from the new version. If one ZIP maps to several distinct airport codes
            // in the right version, the left row is compared once against each code.
            dbCmdReader.CommandText = "Select distinct LS.AirportCode as airportCodeLS,RS.AirportCode as airportCodeRS," +
                                      "LS.ZipCode as zipCodeLS,RS.ZipCode as zipCodeRS" + Environment.NewLine +
                                      " from " + DBTableName + " LS left join" + Environment.NewLine +
                                      " ( Select distinct AirportCode,ZipCode from " + DBTableName + " where LLVersion=@versionRight" +
                                      " ) RS" + Environment.NewLine + " on ( LS.ZipCode=RS.ZipCode )" +
                                      Environment.NewLine + " where LS.LLVersion=@versionLeft" +
                                      (leftSideIsNewVersion ? "" : " and RS.ZipCode is null") + Environment.NewLine +
                                      " order by LS.ZipCode";
            dbCmdReader.Parameters.Clear();
            // Null versions are sent as empty strings, so each parameter holds a value.
            dbCmdReader.Parameters.AddWithValue("@versionLeft", (object)dataVersionLeft ?? string.Empty);
            dbCmdReader.Parameters.AddWithValue("@versionRight", (object)dataVersionRight ?? string.Empty);

            using (IDataReader dbCmdReaderReader = dbCmdReader.ExecuteReader())
            {
                while (dbCmdReaderReader.Read())
                {
                    bool bFacilityWasChanged = false;
                    bool bFacilityWasAdded = false;
                    bool bFacilityWasDeleted = false;
                    // The reused builder is emptied for each row.
                    changeLog.Remove(0, changeLog.Length);

                    // Right-side columns of an unmatched row are DBNull, and their ToString is
                    // empty.
                    var airportCodeLeft = dbCmdReaderReader["airportCodeLS"].ToString().Trim();
                    var airportCodeRight = dbCmdReaderReader["airportCodeRS"].ToString().Trim();
                    var zipCodeLeft = dbCmdReaderReader["zipCodeLS"].ToString().Trim();
                    var zipCodeRight = dbCmdReaderReader["zipCodeRS"].ToString().Trim();

                    // An empty right ZIP means no match. It is a deletion when the left side is
                    // old and an addition when the left side is new.
                    if (string.IsNullOrEmpty(zipCodeRight) && !leftSideIsNewVersion)
                    {
                        changeLog.Append(RecordWasDeletedMsg);
                        bFacilityWasDeleted = true;
                    }
                    else if (string.IsNullOrEmpty(zipCodeRight) && leftSideIsNewVersion)
                    {
                        changeLog.Append(RecordWasAddedMsg);
                        bFacilityWasAdded = true;
                    }
                    else if (leftSideIsNewVersion && !airportCodeLeft.EqualsIgnoreCase(airportCodeRight))
                    {
                        // Only a differing airport code counts as a change; the ZIP cannot differ
                        // because it is the join key.
                        changeLog.AppendFormat("Airport code changed from '{0}' to '{1}'. ", airportCodeRight,
                            airportCodeLeft);
                        bFacilityWasChanged = true;
                    }

                    // Matched rows with the same airport code are skipped.
                    if (!bFacilityWasChanged && !bFacilityWasAdded && !bFacilityWasDeleted) continue;

                    // PadLeft adds zeros only to values shorter than three characters: "7" becomes
                    // "007", while a five-digit ZIP is unchanged. Changed rows report the old
                    // (right) code and ZIP; other rows report the left values.
                    var storeChangeInfo = new PostalDataChangeInfo
                    {
                        DataFileName = DBTableName,
                        FacilityName = (bFacilityWasChanged ? airportCodeRight : airportCodeLeft),
                        FacilitySiteZip = (bFacilityWasChanged ? zipCodeRight : zipCodeLeft).PadLeft(3, '0'),
                        Changes = changeLog.ToString()
                    };
                    PostalDataChangesInfoList.Add(storeChangeInfo);
                }
                dbCmdReaderReader.Close();
            }
        }

        #endregion //overrides
    }
}
