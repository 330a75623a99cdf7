/*
 * Builds the SQL Server text that creates, loads and converts the CSM container table, and merges
 * duplicate logical trays and pallets directly in the database. The partial CSM members build a
 * fixed-width char temp table and a varchar final table from FieldMapping, and queue two
 * post-import updates. They also build scripts that rebuild the final table through SELECT INTO,
 * drop and rename, either trimming or padding TruckDispatchNumber by ten characters. The nested
 * v0901 class sets the version and record size, chains version-step scripts for a target version,
 * and in InitTableInfo sets the table names before building its scripts in a fixed order. The
 * static condense method runs an ordered series of statements against dbo.CSM and dbo.CQT through
 * three helper tables and returns whether they all succeeded.
 */
using System;
using System.Text;


using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Files;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore {
    /// <summary>
    /// This class models the state of a CSM record.
    /// 
    /// The CSM table is one of two required MD submission files, and is the necessary core
    /// of every MD submission, second in primacy only to the job class.
    /// 
    /// Inherits methods from the MailDatTableImportBase superclass.
    /// </summary>
	public abstract partial class CSM : MailDatTableImportBase { 

        ///////////////////////////////////////////////////////
        #region Data Members, Constructors and Properties // all data structures and properties of the objects of this class

        public override MDFiles TableNameType {
			// The enum member name supplies the CSM prefix used by SetSqlCreateTableFinal, so the
			// identity column is created as CSMID and the key as PK_CSM.
			get { return MDFiles.CSM; }
		}

        #endregion CSM Data Members, Constructors and Properties
        ///////////////////////////////////////////////////////

        ///////////////////////////////////////////////////////
        #region Methods    // all methods that can change the state of objects of this class

        #region SqlCopyData From a previous version to this one

        /// <summary>
        /// Build the SqlCopyDataToMailDatVersion1801From2101 for CSM SQL
        /// </summary>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion1801From2101() {
            // The capacity is only a starting size; the builder grows if the generated column list
            // runs longer.
            var sbSqlCopyData = new StringBuilder(4096);
            // The rebuilt copy is written under a sibling name, e.g. a final table named CSM gives
            // CSM_Target, and the script's last statement renames it back to the final name.
            var tableNameTarget = TableNameFinal + "_Target";
            // Only string building happens inside the try, so any exception here comes from
            // building the text, not from the database.
            try {
                // Columns are listed explicitly, so SELECT INTO gives the rebuilt table exactly
                // these columns in this order; TruckDispatchNumber is the only one transformed.
                sbSqlCopyData.Append("Select T.JobID");
                sbSqlCopyData.Append(",T.SegmentID");
                sbSqlCopyData.Append(",T.ContainerType");
                sbSqlCopyData.Append(",T.ContainerID");
                sbSqlCopyData.Append(",T.DisplayContainerID");
                sbSqlCopyData.Append(",T.ContainerGroupID");
                sbSqlCopyData.Append(",T.ContainerDestZip");
                sbSqlCopyData.Append(",T.ContainerLevel");
                sbSqlCopyData.Append(",T.EntryPoint");
                sbSqlCopyData.Append(",T.EntryPointFacilityType");
                sbSqlCopyData.Append(",T.EPDeliveryLocaleKey");
                sbSqlCopyData.Append(",T.EPDeliveryZip4");
                sbSqlCopyData.Append(",T.ParentContainerID");
                // Keeps characters 11 to 20 of the dispatch number, which drops the ten-character
                // prefix that GetSqlCopyDataToMailDatVersion2101From1801 adds; e.g.
                // '00000000001234567890' becomes '1234567890'.
                sbSqlCopyData.Append(",SUBSTRING(T.TruckDispatchNumber, 11, 10) AS TruckDispatchNumber");
                sbSqlCopyData.Append(",T.StopDesignator");
                sbSqlCopyData.Append(",T.ReservationNumber");
                sbSqlCopyData.Append(",T.ContainerShipDate");
                sbSqlCopyData.Append(",T.ContainerShipTime");
                sbSqlCopyData.Append(",T.ScheduledPickUpDate");
                sbSqlCopyData.Append(",T.ScheduledPickUpTime");
                sbSqlCopyData.Append(",T.ScheduledInHomeDate");
                sbSqlCopyData.Append(",T.AdditionalInHomeRange");
                sbSqlCopyData.Append(",T.ScheduledInductionDate");
                sbSqlCopyData.Append(",T.ScheduledInductionTime");
                sbSqlCopyData.Append(",T.ScheduledInductionDateEnd");
                sbSqlCopyData.Append(",T.ScheduledInductionTimeEnd");
                sbSqlCopyData.Append(",T.ActualInductionDate");
                sbSqlCopyData.Append(",T.ActualInductionTime");
                sbSqlCopyData.Append(",T.PostageStatementMailingDate");
                sbSqlCopyData.Append(",T.PostageStatementMailingTime");
                sbSqlCopyData.Append(",T.NumberOfCopies");
                sbSqlCopyData.Append(",T.NumberOfPieces");
                sbSqlCopyData.Append(",T.TotalWeight");
                sbSqlCopyData.Append(",T.UniqueContainerID");
                sbSqlCopyData.Append(",T.ContainerStatus");
                sbSqlCopyData.Append(",T.IncludedInOtherDocument");
                sbSqlCopyData.Append(",T.TrayPrepType");
                sbSqlCopyData.Append(",T.TransShipLadingNo");
                sbSqlCopyData.Append(",T.SiblingFlag");
                sbSqlCopyData.Append(",T.SiblingRefID");
                sbSqlCopyData.Append(",T.PostageGroupingID");
                sbSqlCopyData.Append(",T.ContainerGrossWgt");
                sbSqlCopyData.Append(",T.ContainerHeight");
                sbSqlCopyData.Append(",T.ConfirmBarcode");
                sbSqlCopyData.Append(",T.TransportationDUNSNo");
                sbSqlCopyData.Append(",T.FASTContentID");
                sbSqlCopyData.Append(",T.FASTSchedulerID");
                sbSqlCopyData.Append(",T.USPSPickUp");
                sbSqlCopyData.Append(",T.CSATripID");
                sbSqlCopyData.Append(",T.ScheduledShipDate");
                sbSqlCopyData.Append(",T.ScheduledShipTime");
                sbSqlCopyData.Append(",T.DMMSectionDefiningPrep");
                sbSqlCopyData.Append(",T.LabelBarcodeChar24");
                sbSqlCopyData.Append(",T.LabelBarcodeChar24Original");
                sbSqlCopyData.Append(",T.LabelDestLine1");
                sbSqlCopyData.Append(",T.LabelDestLine2");
                sbSqlCopyData.Append(",T.LabelContentsLine1");
                sbSqlCopyData.Append(",T.LabelContentsLine2");
                sbSqlCopyData.Append(",T.LabelEntryOriginLine");
                sbSqlCopyData.Append(",T.LabelUserInfoLine1");
                sbSqlCopyData.Append(",T.LabelUserInfoLine2");
                sbSqlCopyData.Append(",T.LabelCINCode");
                sbSqlCopyData.Append(",T.UserOptionField");
                sbSqlCopyData.Append(",T.eInductionIndicator");
                sbSqlCopyData.Append(",T.CSAAgreementID");
                sbSqlCopyData.Append(",T.PresortLabelingListEffectiveDate");
                sbSqlCopyData.Append(",T.LastUsedLabelingListEffectiveDate");
                sbSqlCopyData.Append(",T.PresortCityStatePublicationDate");
                sbSqlCopyData.Append(",T.LastUsedCityStatePublicationDate");
                sbSqlCopyData.Append(",T.PresortZoneChartMatrixPublicationDate");
                sbSqlCopyData.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sbSqlCopyData.Append(",T.LastUsedMailDirectionPublicationDate");
                sbSqlCopyData.Append(",T.SupplementalPhysicalContainerID");
                sbSqlCopyData.Append(",T.AcceptMisshipped");
                sbSqlCopyData.Append(",T.ReferenceableMailStartDate");
                sbSqlCopyData.Append(",T.ReferenceableMailEndDate");
                sbSqlCopyData.Append(",T.RecordStatus");
                sbSqlCopyData.Append(",T.Reserved");
                sbSqlCopyData.Append(",T.ClosingCharacter");
                // The identity key column is addressed as the final table name plus ID, e.g. CSMID
                // for a table named CSM.
                sbSqlCopyData.Append(",T." + TableNameFinal + "ID");
                sbSqlCopyData.Append(",T.EntryFacilityWasChanged");
                sbSqlCopyData.Append(",T.EPDeliveryLocaleKeyOrig");
                sbSqlCopyData.Append(",T.EPDeliveryZip4Orig");
                sbSqlCopyData.Append(",T.FacilityNameOrig");
                sbSqlCopyData.Append(",T.FacilityNameNew");
                sbSqlCopyData.Append(",T.MotherPalletContentsLine");
                // SELECT INTO creates tableNameTarget from the selected columns, so a table with
                // that name must not already exist when the script runs.
                sbSqlCopyData.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbSqlCopyData.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                // Ordering by the key column copies rows in their existing key order.
                sbSqlCopyData.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                // A leading semicolon separates each statement, so the whole string can run as one
                // batch, and the original table is dropped only after the copy above has been
                // made.
                sbSqlCopyData.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                // sp_rename gives the copy the original final table name, so code that refers to
                // TableNameFinal keeps working after the rebuild.
                sbSqlCopyData.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");

            } catch ( Exception ex ) {
                // A failure is rethrown as a new Exception whose message Log.BuildLogMsg builds
                // from the method name and the caught exception.
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1801From2101", ex));
            }
            // Returns the select, drop and rename script as one string; nothing is executed here.
            return sbSqlCopyData.ToString();
        }

        /// <summary>
        /// Build the SqlCopyDataToMailDatVersion2101From1801 for CSM SQL
        /// </summary>
        /// <returns></returns>
        private string GetSqlCopyDataToMailDatVersion2101From1801() {
            // A fresh builder is used on each call, so calling the method again yields the same
            // text rather than appending to earlier output.
            var sbSqlCopyData = new StringBuilder(4096);
            // Uses the same rebuild pattern as the reverse conversion: copy into the _Target
            // table, drop the original, then rename the copy.
            var tableNameTarget = TableNameFinal + "_Target";
            try {
                // The column list matches GetSqlCopyDataToMailDatVersion1801From2101 entry for
                // entry, so the two scripts differ only in the TruckDispatchNumber expression.
                sbSqlCopyData.Append("Select T.JobID");
                sbSqlCopyData.Append(",T.SegmentID");
                sbSqlCopyData.Append(",T.ContainerType");
                sbSqlCopyData.Append(",T.ContainerID");
                sbSqlCopyData.Append(",T.DisplayContainerID");
                sbSqlCopyData.Append(",T.ContainerGroupID");
                sbSqlCopyData.Append(",T.ContainerDestZip");
                sbSqlCopyData.Append(",T.ContainerLevel");
                sbSqlCopyData.Append(",T.EntryPoint");
                sbSqlCopyData.Append(",T.EntryPointFacilityType");
                sbSqlCopyData.Append(",T.EPDeliveryLocaleKey");
                sbSqlCopyData.Append(",T.EPDeliveryZip4");
                sbSqlCopyData.Append(",T.ParentContainerID");
                // Widens the dispatch number by ten characters, and only its first character picks
                // the pad: a value starting with a space gets ten spaces in front, any other gets
                // ten zeros. For example '1234567890' becomes '00000000001234567890', and '
                // 234567890' becomes ten spaces followed by ' 234567890'.
                sbSqlCopyData.Append(",CASE WHEN LEFT(T.TruckDispatchNumber,1)=' ' THEN SPACE(10)+T.TruckDispatchNumber ELSE REPLICATE('0',10)+T.TruckDispatchNumber END AS TruckDispatchNumber");
                sbSqlCopyData.Append(",T.StopDesignator");
                sbSqlCopyData.Append(",T.ReservationNumber");
                sbSqlCopyData.Append(",T.ContainerShipDate");
                sbSqlCopyData.Append(",T.ContainerShipTime");
                sbSqlCopyData.Append(",T.ScheduledPickUpDate");
                sbSqlCopyData.Append(",T.ScheduledPickUpTime");
                sbSqlCopyData.Append(",T.ScheduledInHomeDate");
                sbSqlCopyData.Append(",T.AdditionalInHomeRange");
                sbSqlCopyData.Append(",T.ScheduledInductionDate");
                sbSqlCopyData.Append(",T.ScheduledInductionTime");
                sbSqlCopyData.Append(",T.ScheduledInductionDateEnd");
                sbSqlCopyData.Append(",T.ScheduledInductionTimeEnd");
                sbSqlCopyData.Append(",T.ActualInductionDate");
                sbSqlCopyData.Append(",T.ActualInductionTime");
                sbSqlCopyData.Append(",T.PostageStatementMailingDate");
                sbSqlCopyData.Append(",T.PostageStatementMailingTime");
                sbSqlCopyData.Append(",T.NumberOfCopies");
                sbSqlCopyData.Append(",T.NumberOfPieces");
                sbSqlCopyData.Append(",T.TotalWeight");
                sbSqlCopyData.Append(",T.UniqueContainerID");
                sbSqlCopyData.Append(",T.ContainerStatus");
                sbSqlCopyData.Append(",T.IncludedInOtherDocument");
                sbSqlCopyData.Append(",T.TrayPrepType");
                sbSqlCopyData.Append(",T.TransShipLadingNo");
                sbSqlCopyData.Append(",T.SiblingFlag");
                sbSqlCopyData.Append(",T.SiblingRefID");
                sbSqlCopyData.Append(",T.PostageGroupingID");
                sbSqlCopyData.Append(",T.ContainerGrossWgt");
                sbSqlCopyData.Append(",T.ContainerHeight");
                sbSqlCopyData.Append(",T.ConfirmBarcode");
                sbSqlCopyData.Append(",T.TransportationDUNSNo");
                sbSqlCopyData.Append(",T.FASTContentID");
                sbSqlCopyData.Append(",T.FASTSchedulerID");
                sbSqlCopyData.Append(",T.USPSPickUp");
                sbSqlCopyData.Append(",T.CSATripID");
                sbSqlCopyData.Append(",T.ScheduledShipDate");
                sbSqlCopyData.Append(",T.ScheduledShipTime");
                sbSqlCopyData.Append(",T.DMMSectionDefiningPrep");
                sbSqlCopyData.Append(",T.LabelBarcodeChar24");
                sbSqlCopyData.Append(",T.LabelBarcodeChar24Original");
                sbSqlCopyData.Append(",T.LabelDestLine1");
                sbSqlCopyData.Append(",T.LabelDestLine2");
                sbSqlCopyData.Append(",T.LabelContentsLine1");
                sbSqlCopyData.Append(",T.LabelContentsLine2");
                sbSqlCopyData.Append(",T.LabelEntryOriginLine");
                sbSqlCopyData.Append(",T.LabelUserInfoLine1");
                sbSqlCopyData.Append(",T.LabelUserInfoLine2");
                sbSqlCopyData.Append(",T.LabelCINCode");
                sbSqlCopyData.Append(",T.UserOptionField");
                sbSqlCopyData.Append(",T.eInductionIndicator");
                sbSqlCopyData.Append(",T.CSAAgreementID");
                sbSqlCopyData.Append(",T.PresortLabelingListEffectiveDate");
                sbSqlCopyData.Append(",T.LastUsedLabelingListEffectiveDate");
                sbSqlCopyData.Append(",T.PresortCityStatePublicationDate");
                sbSqlCopyData.Append(",T.LastUsedCityStatePublicationDate");
                sbSqlCopyData.Append(",T.PresortZoneChartMatrixPublicationDate");
                sbSqlCopyData.Append(",T.LastUsedZoneChartMatrixPublicationDate");
                sbSqlCopyData.Append(",T.LastUsedMailDirectionPublicationDate");
                sbSqlCopyData.Append(",T.SupplementalPhysicalContainerID");
                sbSqlCopyData.Append(",T.AcceptMisshipped");
                sbSqlCopyData.Append(",T.ReferenceableMailStartDate");
                sbSqlCopyData.Append(",T.ReferenceableMailEndDate");
                sbSqlCopyData.Append(",T.RecordStatus");
                sbSqlCopyData.Append(",T.Reserved");
                sbSqlCopyData.Append(",T.ClosingCharacter");
                // The key column is copied as a plain value, so rows keep their existing IDs in
                // the rebuilt table.
                sbSqlCopyData.Append(",T." + TableNameFinal + "ID");
                sbSqlCopyData.Append(",T.EntryFacilityWasChanged");
                sbSqlCopyData.Append(",T.EPDeliveryLocaleKeyOrig");
                sbSqlCopyData.Append(",T.EPDeliveryZip4Orig");
                sbSqlCopyData.Append(",T.FacilityNameOrig");
                sbSqlCopyData.Append(",T.FacilityNameNew");
                sbSqlCopyData.Append(",T.MotherPalletContentsLine");
                // The target, source, ordering, drop and rename clauses are the same as in the
                // reverse conversion.
                sbSqlCopyData.Append(Environment.NewLine + "Into " + tableNameTarget);
                sbSqlCopyData.Append(Environment.NewLine + "From " + TableNameFinal + " T");
                sbSqlCopyData.Append(Environment.NewLine + "Order By T." + TableNameFinal + "ID");
                sbSqlCopyData.Append(Environment.NewLine + ";Drop Table " + TableNameFinal);
                sbSqlCopyData.Append(Environment.NewLine + ";Exec sp_rename '" + tableNameTarget + "','" + TableNameFinal + "'");

            } catch ( Exception ex ) {
                // Failures are wrapped the same way as in the reverse method, through
                // Log.BuildLogMsg.
                throw new Exception(Log.BuildLogMsg("Error", "Exception occurred.", "CSM.GetSqlCopyDataToMailDatVersion1701From1501", ex));
            }
            return sbSqlCopyData.ToString();
        }

        #endregion SqlCopyData From a previous version to this one

        /// <summary>
        /// Writes the SQL to initialize MD DbSubmitTemp to the build string.
        /// </summary>
        protected override void SetSqlCreateTableFinal() {
            // Final table columns use varchar sized from each field length, whereas
            // SetSqlCreateTableTemp uses fixed-width char for the same fields.
            System.Text.StringBuilder sbSqlCreateTableTemp = new System.Text.StringBuilder(16384);
            // The header text goes first, and every entry after it adds one comma-terminated piece
            // of the column list.
            sbSqlCreateTableTemp.Append(SqlCreateHeaderFinal);
            // FieldMapping must already be filled, which InitTableInfo ensures by calling
            // SetFieldMapping first; each entry adds one column in mapping order.
            foreach ( FieldData field in FieldMapping ) {
                // For example, a field with Name ABC and Length 8 becomes [ABC][varchar](8), with
                // its trailing comma.
                sbSqlCreateTableTemp.Append( "[" + field.Name + "][varchar](" + field.Length.ToString() + "),");
            }

            //Add additional generic needed columns
            sbSqlCreateTableTemp.Append( "[" + TableNameType.ToString() + "ID] [int] IDENTITY(1,1),");

            //Add additional DAB0481-specific needed columns
            sbSqlCreateTableTemp.Append("[EntryFacilityWasChanged][tinyint],");
            // These columns come after the identity column. The copy scripts list each one by name
            // and the condense method uses MotherPalletContentsLine, so renaming any of them means
            // changing those SQL strings too.
            sbSqlCreateTableTemp.Append("[EPDeliveryLocaleKeyOrig][varchar](9),");
            sbSqlCreateTableTemp.Append("[EPDeliveryZip4Orig][varchar](9),");
            sbSqlCreateTableTemp.Append("[FacilityNameOrig][varchar](40),");
            sbSqlCreateTableTemp.Append("[FacilityNameNew][varchar](40),");
            // The empty-string default matters to the condense method, whose joins compare
            // MotherPalletContentsLine with =, and a NULL never compares equal to anything.
            sbSqlCreateTableTemp.Append("[MotherPalletContentsLine][varchar](40) default(''),");


            //Set the primary key and close the statement.
            sbSqlCreateTableTemp.Append("CONSTRAINT [PK_" + TableNameType.ToString() + "] PRIMARY KEY CLUSTERED ( [" + TableNameType.ToString() + "ID] ASC )");
            // Every column entry ends in a comma, so the constraint clause follows directly, and
            // this parenthesis ends the statement text.
            sbSqlCreateTableTemp.Append(")");

            // Stores the text in SqlCreateTableFinal; nothing is executed here.
            SqlCreateTableFinal = sbSqlCreateTableTemp.ToString();
        }


        /// <summary>
        /// Works on ContainerType 'L' and 'M' rows of dbo.CSM that share type, level, destination
        /// ZIP, entry facility type, CIN code, LabelContentsLine1 and MotherPalletContentsLine. It
        /// keeps MIN(ContainerID) of each group, points sibling, parent and CQT references at it,
        /// deletes the other rows and rewrites the survivors' counts and weights. Each statement
        /// reads helper tables or values written by an earlier one, so their order must not change.
        /// Returns true when all of them run and false after logging the first exception.
        /// </summary>
        public static bool CondenseDuplicateLogicalTraysAndPallets( string dbConnectionString, MDMessageLogger msgLogger) {
                var startDateTime	= DateTime.Now;
                bool bReturn = true;
                try{
                    // The connection and command are disposed when the block ends, whether or not
                    // a statement fails.
                    using ( var conn=new System.Data.SqlClient.SqlConnection(dbConnectionString)) {
                        using ( var cmd=new System.Data.SqlClient.SqlCommand()) {

                            // All statements below share this one open connection and command.
                            conn.Open();
                            cmd.Connection		= conn;
                            // A CommandTimeout of 0 removes the ADO.NET time limit, so long
                            // updates on large tables are not cut off.
                            cmd.CommandTimeout	= 0;

                            //Drop the temp tables if they exist.
                            cmd.CommandText =   "/*Drop the temp tables so we can select into them.*/" + System.Environment.NewLine +
                                                " IF EXISTS (SELECT * FROM sys.objects WHERE name = 'TempCSMDupeSurvivors' AND type in (N'U'))" + System.Environment.NewLine +
                                                " BEGIN" + System.Environment.NewLine + "\tdrop table dbo.TempCSMDupeSurvivors" + System.Environment.NewLine + "\tdrop table dbo.TempCSMDupeNonSurvivors" + System.Environment.NewLine + "\tdrop table dbo.TempCSMLogicalPallets" + System.Environment.NewLine +
                                                " End";
                            // The helper tables are left in place after a run, so each run removes
                            // them first, because the SELECT INTO statements below fail if their
                            // targets already exist. Only the existence of TempCSMDupeSurvivors
                            // decides whether all three tables are dropped.
                            cmd.ExecuteNonQuery();

                            //Update the MotherPalletContentsLine field for all logical trays to be the same as their mother pallet's LabelContentsLine1. They should have been set to this already, but I'm not 100% certain that they are.
                            cmd.CommandText =   "Update L Set MotherPalletContentsLine = ISNULL((Select Top(1) R.LabelContentsLine1 FROM dbo.CSM R where L.ParentContainerID = R.ContainerID and R.ContainerType in ('M')),'') "+
                                                "FROM dbo.CSM L "+
                                                "Where L.ContainerType in ('L')";
                            // Runs before the grouping so the key is current. Each 'L' row takes
                            // the LabelContentsLine1 of an 'M' row whose ContainerID equals its
                            // ParentContainerID, or '' when there is none, which keeps the row
                            // matchable by the equality joins later.
                            cmd.ExecuteNonQuery();

                            //Get a condensed list of unique logical trays and pallets that have multiple records in the CSM table.
                            cmd.CommandText =   " /*Get a condensed list of logical trays and pallets that have multiple records in the CSM table.*/" + System.Environment.NewLine +
                                                " Select Min(ContainerID) as ContainerIDSurvivor,count(ContainerID) as NumDupes,ContainerType,ContainerLevel,ContainerDestZip"+
                                                "\t,EntryPointFacilityType,LabelCINCode,LabelContentsLine1,MotherPalletContentsLine"+
                                                "\t,SUM(Cast (NumberOfCopies as int)) as NumberOfCopies"+
                                                "\t,SUM(Cast (NumberOfPieces as int)) as NumberOfPieces"+
                                                "\t,SUM(Cast (TotalWeight as int)) as TotalWeight"+
                                                "\t,SUM(Cast (ContainerGrossWgt as int)) as ContainerGrossWgt"+
                                                "\t,Max(Len(NumberOfCopies)) as NumberOfCopiesLength"+
                                                "\t,Max(Len(NumberOfPieces)) as NumberOfPiecesLength"+
                                                "\t,Max(Len(TotalWeight)) as TotalWeightLength"+
                                                "\t,Max(Len(ContainerGrossWgt)) as ContainerGrossWgtLength" + System.Environment.NewLine +
                                                "\tinto dbo.TempCSMDupeSurvivors" + System.Environment.NewLine +
                                                " FROM dbo.CSM" + System.Environment.NewLine +
                                                " Where ContainerType in ('L','M') /*We will be condensing/rolling up only logical trays and pallets.*/" + System.Environment.NewLine +
                                                " GROUP BY ContainerType,ContainerLevel,ContainerDestZip,EntryPointFacilityType,LabelCINCode,LabelContentsLine1,MotherPalletContentsLine HAVING count(ContainerID) > 1";
                            // Builds TempCSMDupeSurvivors with one row per group of two or more
                            // rows. Each sum casts values to int, so a non-numeric value makes the
                            // statement fail and the method return false. MAX(LEN(...)) keeps the
                            // widest original width for re-padding, e.g. '0005' and '0007' give
                            // sum 12 and width 4.
                            cmd.ExecuteNonQuery();

                            //Get a list of logical trays and pallets that have multiple records in the CSM table, that must be deleted after their CQT and physical 
                            //children are rewired into the logical tray/pallet that 'survives' this condensing of records.
                            cmd.CommandText =   "/*Get a list of logical trays and pallets that have multiple records in the CSM table, that must be deleted after their CQT and physical "  +
                                                " children are rewired into the logical tray/pallet that 'survives' this condensing of records.*/"                                      + System.Environment.NewLine +
                                                " Select CSM.ContainerID as ContainerIDNonSurvivor,TDS.ContainerIDSurvivor,CSM.ContainerType,CSM.ContainerLevel,CSM.ContainerDestZip "    +
                                                ",CSM.EntryPointFacilityType,CSM.LabelCINCode,CSM.LabelContentsLine1,CSM.ParentContainerID,CSM.SiblingRefID"                             + System.Environment.NewLine +
                                                "\tinto dbo.TempCSMDupeNonSurvivors" + System.Environment.NewLine +
                                                " FROM dbo.CSM as CSM inner join dbo.TempCSMDupeSurvivors as TDS"                                                                        + System.Environment.NewLine +
                                                "\ton CSM.ContainerType=TDS.ContainerType and CSM.ContainerLevel=TDS.ContainerLevel"                                                      +
                                                "\tand CSM.ContainerDestZip=TDS.ContainerDestZip"                                                                                        +
                                                "\tand CSM.EntryPointFacilityType=TDS.EntryPointFacilityType"                                                                            +
                                                "\tand CSM.LabelCINCode=TDS.LabelCINCode"                                                                                                +
                                                "\tand CSM.LabelContentsLine1=TDS.LabelContentsLine1"                                                                                    +
                                                "\tand CSM.MotherPalletContentsLine=TDS.MotherPalletContentsLine" + System.Environment.NewLine +
                                                " Where CSM.ContainerID != TDS.ContainerIDSurvivor /*We don't want our 'surviving' containers in this table, for ease of use.*/";
                            // Builds TempCSMDupeNonSurvivors by joining each CSM row back to its
                            // group on all seven grouping columns, so a group of three rows yields
                            // two entries, each mapping a discarded ContainerID to its survivor.
                            // Only 'L' and 'M' rows can match, because the survivor groups were
                            // built from those types alone.
                            cmd.ExecuteNonQuery();

                            //Update the affected physical trays' and pallets' sibling ID to point at their surviving logical trays and pallets.
                            cmd.CommandText =   "/*Update the affected physical trays' and pallets' sibling ID to point at their surviving logical trays and pallets.*/" + System.Environment.NewLine +
                                                " Update CSM Set" + System.Environment.NewLine +
                                                " CSM.SiblingRefID=TDNS.ContainerIDSurvivor" + System.Environment.NewLine +
                                                " from dbo.CSM as CSM inner join [dbo].[TempCSMDupeNonSurvivors] as TDNS" +
                                                "\ton CSM.SiblingRefID=TDNS.ContainerIDNonSurvivor";
                            // A row of any container type whose SiblingRefID names a discarded
                            // container is pointed at the survivor, so after the delete below no
                            // SiblingRefID names a removed row.
                            cmd.ExecuteNonQuery();

                            //Update the affected logical trays' and pallets' parent ID to point at their surviving logical pallet parent.
                            cmd.CommandText =   "/*Update the affected logical trays' parent ID to point at their surviving logical pallet parent.*/" + System.Environment.NewLine +
                                                " Update CSM Set" + System.Environment.NewLine +
                                                " CSM.ParentContainerID=TDNS.ContainerIDSurvivor" + System.Environment.NewLine +
                                                " from dbo.CSM as CSM inner join [dbo].[TempCSMDupeNonSurvivors] as TDNS" +
                                                "\ton CSM.ParentContainerID=TDNS.ContainerIDNonSurvivor Where CSM.ContainerType = 'L'";
                            // Only 'L' rows are re-parented, e.g. a tray whose ParentContainerID
                            // was a discarded container now names that container's survivor.
                            cmd.ExecuteNonQuery();

                            //Update the affected CQTs to point at their surviving logical trays.
                            cmd.CommandText =   "/*Update the affected CQTs to point at their surviving logical trays.*/" + System.Environment.NewLine +
                                                " Update CQT Set" + System.Environment.NewLine +
                                                " CQT.ContainerID=TDNS.ContainerIDSurvivor" + System.Environment.NewLine +
                                                " from dbo.CQT as CQT inner join [dbo].[TempCSMDupeNonSurvivors] as TDNS" +
                                                "\ton CQT.ContainerID=TDNS.ContainerIDNonSurvivor";
                            // CQT rows that named a discarded container now name its survivor, so
                            // none is left pointing at a row the next statement removes.
                            cmd.ExecuteNonQuery();

                            //Delete the no longer used duplicate CSM logical tray and pallet records.
                            cmd.CommandText =   "/*Delete the no longer used duplicate CSM logical tray and pallet records.*/" + System.Environment.NewLine +
                                                " Delete CSM" + System.Environment.NewLine +
                                                " FROM dbo.CSM as CSM inner join dbo.TempCSMDupeNonSurvivors as TDNS" + System.Environment.NewLine +
                                                "\ton CSM.ContainerID=TDNS.ContainerIDNonSurvivor";
                            // The delete comes after all rewiring and after the group totals were
                            // saved in TempCSMDupeSurvivors, so removing these rows loses no
                            // counts.
                            cmd.ExecuteNonQuery();

                            //Finally, update the piece counts and mail weights in the surviving logical trays and pallets.

                            //Update the surviving logical trays' and pallets' piece counts and mail weights.
                            cmd.CommandText =   "/*Update the surviving logical trays' and pallets' piece counts and mail weights.*/" + System.Environment.NewLine +
                                                " Update CSM Set" + System.Environment.NewLine +
                                                " CSM.NumberOfCopies=Right('0000000000000000000000'+Cast(TDS.NumberOfCopies as varchar(22)),TDS.NumberOfCopiesLength) /*left pad the piece count with zeros to the proper field width.*/" +
                                                ",CSM.NumberOfPieces=Right('0000000000000000000000'+Cast(TDS.NumberOfPieces as varchar(22)),TDS.NumberOfPiecesLength)" +
                                                ",CSM.TotalWeight=Right('0000000000000000000000'+Cast(TDS.TotalWeight as varchar(22)),TDS.TotalWeightLength)" +
                                                ",CSM.ContainerGrossWgt=Right('0000000000000000000000'+Cast(TDS.ContainerGrossWgt as varchar(22)),TDS.ContainerGrossWgtLength)" + System.Environment.NewLine +
                                                " FROM dbo.CSM as CSM inner join dbo.TempCSMDupeSurvivors as TDS" +
                                                "\ton CSM.ContainerID=TDS.ContainerIDSurvivor";
                            // Writes the group totals back into each survivor as zero-padded text:
                            // the sum is appended to 22 zeros and RIGHT keeps the saved width,
                            // e.g. sum 12 at width 4 gives '0012'. A sum with more digits than the
                            // width keeps only its rightmost digits, e.g. 9 + 8 at width 1 gives
                            // '7'.
                            cmd.ExecuteNonQuery();

                            //Next, calculate the logical pallets' piece counts and weights from their children data, and use them to overwrite what is currently in the CSM table.
                            //Get a condensed list of piece counts and mail weights for the surviving logical pallets.
                            cmd.CommandText =   " /*Get a condensed list of piece counts and mail weights for the surviving logical pallets.*/" + System.Environment.NewLine +
                                                " Select ParentContainerID,count(ParentContainerID) as NumLogicalTrays"+
                                                "\t,SUM(Cast (NumberOfCopies as int)) as NumberOfCopies"+
                                                "\t,SUM(Cast (NumberOfPieces as int)) as NumberOfPieces"+
                                                "\t,SUM(Cast (TotalWeight as int)) as TotalWeight"+
                                                "\t,SUM(Cast (ContainerGrossWgt as int)) as ContainerGrossWgt"+
                                                "\t,Max(Len(NumberOfCopies)) as NumberOfCopiesLength"+
                                                "\t,Max(Len(NumberOfPieces)) as NumberOfPiecesLength"+
                                                "\t,Max(Len(TotalWeight)) as TotalWeightLength"+
                                                "\t,Max(Len(ContainerGrossWgt)) as ContainerGrossWgtLength" + System.Environment.NewLine +
                                                "\tinto dbo.TempCSMLogicalPallets" + System.Environment.NewLine +
                                                " FROM dbo.CSM" + System.Environment.NewLine +
                                                " Where ContainerType in ('L') /*Data from only logical trays.*/" + System.Environment.NewLine +
                                                " GROUP BY ParentContainerID";
                            // Builds TempCSMLogicalPallets from the 'L' rows left after the merge,
                            // totalled per ParentContainerID. Trays with no parent form one NULL
                            // group, which the next join cannot match.
                            cmd.ExecuteNonQuery();

                            //Update the surviving logical pallets' piece counts and mail weights.
                            cmd.CommandText =   "/*Update the surviving logical pallets' piece counts and mail weights.*/" + System.Environment.NewLine +
                                                " Update CSM Set" + System.Environment.NewLine +
                                                " CSM.NumberOfCopies=Right('0000000000000000000000'+Cast(TLP.NumberOfCopies as varchar(22)),TLP.NumberOfCopiesLength) /*left pad the piece count with zeros to the proper field width.*/" +
                                                ",CSM.NumberOfPieces=Right('0000000000000000000000'+Cast(TLP.NumberOfPieces as varchar(22)),TLP.NumberOfPiecesLength)" +
                                                ",CSM.TotalWeight=Right('0000000000000000000000'+Cast(TLP.TotalWeight as varchar(22)),TLP.TotalWeightLength)" +
                                                ",CSM.ContainerGrossWgt=Right('0000000000000000000000'+Cast(TLP.ContainerGrossWgt as varchar(22)),TLP.ContainerGrossWgtLength)" + System.Environment.NewLine +
                                                " FROM dbo.CSM as CSM inner join dbo.TempCSMLogicalPallets as TLP" +
                                                "\ton CSM.ContainerID=TLP.ParentContainerID";
                            // Overwrites counts and weights on every CSM row whose ContainerID is
                            // the ParentContainerID of some 'L' row, not only on survivors.
                            // Surviving 'M' rows therefore get tray-derived totals that replace
                            // the group sums written just before. Padding follows the same RIGHT
                            // rule, with the widest child value as the width.
                            cmd.ExecuteNonQuery();

                        }
                    }
                }catch(Exception ex) {
                    // A failure in opening the connection or in any statement lands here. No
                    // transaction wraps the statements, so those that already ran stay applied,
                    // and the logged message has the method name appended.
                    msgLogger.LogMessageError(daltebex.Helpers.Misc.StringHelpers.GetExceptionMessage(ex) + " CSM.CondenseDuplicateLogicalTraysAndPallets");
                    bReturn = false;
                }

            // True only if every statement ran without an exception.
            return bReturn;
        }


        /// <summary>
        /// Finish building the SqlPostBulkInsertToFinalTable script for updating the final table after bulk insert.
        /// </summary>
        protected void SetSqlPostBulkInsertToFinalTable() {
            //NOP at this time.
        }


        /// <summary>
        /// Writes the SQL to initialize MD DbSubmitTemp to the build string.
        /// </summary>
        protected override void SetSqlCreateTableTemp() {
            // Temp table columns are fixed-width char sized from FieldMapping, unlike the varchar
            // columns of the final table.
            System.Text.StringBuilder sbSqlCreateTableTemp = new System.Text.StringBuilder(16384);
            // SqlCreateHeaderTemp comes first, and the column entries follow it in FieldMapping
            // order.
            sbSqlCreateTableTemp.Append(SqlCreateHeaderTemp);
            foreach ( FieldData field in FieldMapping ) {
                // For example, a field with Name ABC and Length 8 becomes [ABC][char](8), with its
                // trailing comma.
                sbSqlCreateTableTemp.Append( "[" + field.Name + "][char](" + field.Length.ToString() + "),");
            }
            //Add additional needed columns for business logic, etc.
            sbSqlCreateTableTemp.Append( "[RowNum] [int] IDENTITY(1,1),");
            // SetSqlPostImportToTempTable later recomputes this value for every row.
            sbSqlCreateTableTemp.Append( "[NumPiecesChildren] [int] default(0),"); //This is an generated value, used here as a helper only ~ it not part of the actual MD specification.
            //Set the primary key and close the statement.
            sbSqlCreateTableTemp.Append( "CONSTRAINT [PK_" + TableNameTemp + "_RowNum] PRIMARY KEY CLUSTERED ( [RowNum] ASC )");
            // Closes the statement after the RowNum key constraint, whose name includes the temp
            // table name, e.g. PK_CSMTEMP_RowNum for a temp table named CSMTEMP.
            sbSqlCreateTableTemp.Append( ")");

            // Stores the text in SqlCreateTableTemp; nothing is executed here.
            SqlCreateTableTemp = sbSqlCreateTableTemp.ToString();
        }


        /// <summary>
        /// Moved over and has not yet been changed to DABBING standards.
        /// </summary>
		private void SetSqlPostImportToTempTable() {
			// Queues two updates in _ListPostImportTempTableSQL to be run in order. They name
			// CSMTEMP and CQTTEMP literally rather than using TableNameTemp.
			String strSQL;

            //Calculate and store externally the piece counts for all physical logical Trays and Pallets, via their children CQTs.
            //There are no .Children fields in this table as in DAB0243, so the values are stored in a field that will be crushed during the import to final table process
            strSQL = "update CSMTEMP set NumPiecesChildren = (Select Sum( Cast( child.NumberOfPieces as int ) ) from CQTTEMP as child where CSMTEMP.ContainerID = child.ContainerID and CSMTEMP.ContainerType not in " + MDSqlQueries.GetSqlPalletContainerTypesAll() + ")";
            // For each CSMTEMP row, the subquery sums NumberOfPieces over CQTTEMP rows with the
            // same ContainerID, e.g. '0010' and '0005' give 15. A row whose ContainerType is in
            // the list returned by MDSqlQueries.GetSqlPalletContainerTypesAll, or that has no CQT
            // rows, gets NULL, because SUM over no rows is NULL.
            _ListPostImportTempTableSQL.Add( strSQL );
            // This update must run after the first one: it turns those NULLs into 0, so every row
            // ends with a number.
            strSQL = "update CSMTEMP set NumPiecesChildren = 0 where NumPiecesChildren is null";
            // The list only collects the text; nothing is executed here.
            _ListPostImportTempTableSQL.Add( strSQL );
		}

        #endregion CSM Methods
        ///////////////////////////////////////////////////////

        #region Version Classes
        /// ***********************************************
        /// CSM MD Version v09-1 (dabbifed CSM CSM MD v09-1)
        /// ***********************************************
        public partial class v0901 : CSM {
            public override string MDVersion {
                get {
                    // The version label for this class.
                    return "09-1";
                }
            }

            public override int RecordSize {
                get {
                    // The record size for this version.
                    return 750;
                }
            }

            /// <summary>
            /// Adds nothing beyond the implicit call to CSM's parameterless constructor.
            /// </summary>
            public v0901() {
                return;
            }


            /// <summary>
            /// Passes both arguments straight to the matching CSM constructor; table names are set
            /// afterwards through InitTableInfo.
            /// </summary>
            public v0901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) {
            }

            /// <summary>
            /// Like the overload above, but it passes a message logger instead of a server
            /// instance.
            /// </summary>
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) {
            }




            #region CopyData to and From different version scripting methods.

            /// <summary>
            /// Uses the target MD version to query this instance's lists of SQL. It then adds to the class instance's
            /// _listSqlCopyDataToDifferentMailDatVersion object the appropriate SQL queries to copy the contents of this
            /// version to the target version.
            /// 
            /// These get used to set the CopyToOtherMailDataVersions and CopyFromOtherMailDataVersions objects.
            /// </summary>
            /// <param name="mdVersionTarget"></param>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget) {

                // Each branch appends the version-step scripts in ascending order, one per step
                // from 09-1 up to the target, so running the list in order converts the data one
                // step at a time. For example, Version1401 appends five scripts, from the
                // 0901-to-1101 step through the 1301-to-1401 step. A matching target appends to
                // the list without clearing it first.
                if ( mdVersionTarget == MailDatVersionIDTypes.Version1101 ) { //CSM09
                    // A single step is enough for this target.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From0901() );

                } else if ( mdVersionTarget >= MailDatVersionIDTypes.Version1102 && mdVersionTarget <= MailDatVersionIDTypes.Version1103 ) { //CSM110 and CSM111
                    // The >= and <= test covers every enum member whose underlying value lies
                    // between Version1102 and Version1103 inclusive; the two scripts below run in
                    // that order.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From0901() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1101() );
                } else if ( mdVersionTarget == MailDatVersionIDTypes._2012_2 ) { //CSM120
                    // Three steps, each building on the output of the one before it.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From0901() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1101() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1102() );
                } else if ( mdVersionTarget == MailDatVersionIDTypes._2013_1 ) { //CSM130
                    // Adds the 1202-to-1301 step after the three earlier steps.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From0901() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1101() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1102() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1202() );
                } else if ( mdVersionTarget == MailDatVersionIDTypes.Version1401 ) { //CSM140
                    // Five steps, the last converting 1301 data to 1401.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From0901() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1101() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1102() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1202() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1401From1301() );
                } else if ( mdVersionTarget == MailDatVersionIDTypes.Version1402 ) { //CSM140G
                    // Adds the 1401-to-1402 step to the five before it.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From0901() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1101() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1102() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1202() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1401From1301() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1401() );
                } else if ( mdVersionTarget == MailDatVersionIDTypes.Version1501 ) { //CSM150
                    // Seven steps, ending with the 1402-to-1501 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From0901() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1101() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1102() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1202() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1401From1301() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1402() );
                } else if ( mdVersionTarget >= MailDatVersionIDTypes._2017_1 ) { //CSM17
                    // Any target whose underlying value is at or above _2017_1 gets the full chain
                    // of eight steps, ending with the 1501-to-1701 step.
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1101From0901() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1102From1101() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1202From1102() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1301From1202() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1401From1301() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1402From1401() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1501From1402() );
                    _listSqlCopyDataToDifferentMailDatVersion.Add( GetSqlCopyDataToMailDatVersion1701From1501() );
                } else {
                    // Any other target empties the list, including scripts added by earlier calls.
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
            #endregion

            #region Import methods (Init & Post Bulk Insert)

            //No post bulk insert to temp required. This is for DABBING CSM09/CSM1101 ONLY!

            public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel) {
                // Names and the compliance level are set first, because the builder methods below
                // put TableNameTemp and TableNameFinal into their SQL.
                this.DBName = dbName;
                this.TableNameTemp = tableNameTemp;
                this.TableNameFinal = tableNameFinal;
                this.MDComplianceLevel = mdComplianceLevel;

                // FieldMapping must be filled before the two create-table builders, which emit one
                // column per mapped field.
                SetFieldMapping();

                // The temp table's SQL is built before the final table's, though the two builders
                // don't depend on each other.
                SetSqlCreateTableTemp();
                SetSqlCreateTableFinal();
                SetSqlBulkInsertTempToFinal();  //This must be done after all other class properties are correctly set.

                // Queues the post-import updates on CSMTEMP and CQTTEMP.
                SetSqlPostImportToTempTable();
                // The output list is the text from GetSqlFixedLengthMDString followed by CSMID,
                // SegmentID and ContainerID, each qualified with the final table name, e.g.
                // [CSM].[CSMID] for a table named CSM.
                SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[CSMID],[" + TableNameFinal + "].[SegmentID],[" + TableNameFinal + "].[ContainerID]";
            }

            #endregion Import method (InitTableInfo)

        }
        #endregion Version Classes


    } //CSM Class
} //namespace
