/*
 * Defines the MailDat TDR table for two fixed-width layouts, 18-1 and 19-1. The abstract base
 * registers per-field compliance rules for four compliance levels. It also answers the base
 * class's flat-file and ordering queries with one precomputed SELECT. Each nested version class
 * fills FieldMapping in InitTableInfo, calls the base SQL setters and stores
 * SqlFixedLengthOutputString. InitTableInfo must therefore run before the output queries are
 * built. SetSqlCopyDataToDifferentMailDatVersion puts into the shared
 * _listSqlCopyDataToDifferentMailDatVersion a script that rebuilds the final table in the other
 * version's column layout, or empties the list when no conversion applies.
 */
using System;
using System.Text;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
	#region TDR <--> Truck Delivery & Pickup-Rate Record

	//=================================================
	// TDR: Truck Delivery & Pickup-Rate Record
	//=================================================
	public abstract class TDR : MailDatTableImportBase
	{
		#region Members/Properties

		/// <summary>
		/// Fixed at 10000 for every TDR version; neither nested version class overrides it.
		/// </summary>
		public override int BlockSize
		{
			get { return 10000; }
		}
		/// <summary>
		/// Both nested version classes inherit this, so v1801 and v1901 report the same MDFiles.TDR
		/// table type.
		/// </summary>
		public override MDFiles TableNameType
		{
			get { return MDFiles.TDR; }
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Each constructor only forwards to the matching base constructor; the nested version
		/// classes forward to the last three.
		/// </summary>
		public TDR() : base() { }
		public TDR(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) { }
		public TDR(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }
		public TDR(bool fileIsRequired) : base(fileIsRequired) { }

		#endregion

		/// <summary>
		/// Registers one validation entry per field: field name, code, field type, two version
		/// values, a zero, then a compliance level, requirement and error mask for each of Level1
		/// through Level4. Requirements only tighten as the level rises. Most fields become
		/// Required at Level4; StatusOfStop, RecordStatus and TransportationID become Required at
		/// Level3. JobID and ClosingCharacter are Required at all four levels.
		/// </summary>
		protected override void InitComplianceValidationData()
		{
			// JobID is the only field whose masks include JobIDMismatch, and it carries it at
			// every level.
			StoreComplianceValidationDataRecord("JobID", "TDR-1001", MDImportFieldTypes.AlphaNumericNoSpaces, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter | MDImportErrorMask.JobIDMismatch, MDImportComplianceLevels.Level2, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter | MDImportErrorMask.JobIDMismatch, MDImportComplianceLevels.Level3, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter | MDImportErrorMask.JobIDMismatch, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter | MDImportErrorMask.JobIDMismatch);
			// At Level4 TransportationID also gets Duplicate and ParentMissing, the only entry in
			// this list with those masks; the lower levels check just Blank and InvalidCharacter.
			StoreComplianceValidationDataRecord("TransportationID", "TDR-1002", MDImportFieldTypes.AlphaNumericNoSpaces, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter | MDImportErrorMask.Duplicate | MDImportErrorMask.ParentMissing);
			StoreComplianceValidationDataRecord("StopDesignator", "TDR-1003", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("AppointmentNumber", "TDR-1101", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			// AppointmentNumberIdentifier is given 19R1andLater as its first version value, and at
			// all four levels its mask is InvalidCharacter alone, without Blank, unlike the fields
			// around it.
			StoreComplianceValidationDataRecord("AppointmentNumberIdentifier", "TDR-1111", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat19R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("FastSchedulerID", "TDR-1102", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			// Each combined DateTime field shares its code with the matching split Date field
			// (TDR-1103 here, TDR-1105 and TDR-1107 below). The combined fields get 19R1andLater
			// and NotImplementedYet as their version values, while the split Date and Time fields
			// get 18R1andLater for both.
			StoreComplianceValidationDataRecord("EstimatedArrivalDateTime", "TDR-1103", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat19R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("EstimatedArrivalDate", "TDR-1103", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.MailDat18R1andLater, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			// The split Time fields keep their own codes (1104, 1106, 1108), which match the code
			// strings given to FieldData in v1801.InitTableInfo.
			StoreComplianceValidationDataRecord("EstimatedArrivalTime", "TDR-1104", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.MailDat18R1andLater, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("ActualShipperArrivalDateTime", "TDR-1105", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat19R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("ActualShipperArrivalDate", "TDR-1105", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.MailDat18R1andLater, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("ActualShipperArrivalTime", "TDR-1106", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.MailDat18R1andLater, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("ActualReceiverArrivalDateTime", "TDR-1107", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat19R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("ActualReceiverArrivalDate", "TDR-1107", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.MailDat18R1andLater, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			StoreComplianceValidationDataRecord("ActualReceiverArrivalTime", "TDR-1108", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.MailDat18R1andLater, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level3, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidCharacter);
			// StatusOfStop, RecordStatus and ClosingCharacter are checked with InvalidValue
			// instead of InvalidCharacter, so their masks differ from every other field here.
			StoreComplianceValidationDataRecord("StatusOfStop", "TDR-1109", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level3, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue);
			StoreComplianceValidationDataRecord("RecordStatus", "TDR-2000", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level2, MDImportFieldRequires.Optional, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level3, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue);
			// ClosingCharacter is the last field of both layouts, at offset 99 in 18-1 and 129 in
			// 19-1.
			StoreComplianceValidationDataRecord("ClosingCharacter", "TDR-9999", MDImportFieldTypes.AlphaNumeric, MailDatVersionIDTypes.MailDat18R1andLater, MailDatVersionIDTypes.NotImplementedYet, 0, MDImportComplianceLevels.Level1, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level2, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level3, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue, MDImportComplianceLevels.Level4, MDImportFieldRequires.Required, MDImportErrorMask.Blank | MDImportErrorMask.InvalidValue);
		}

		#region Abstract Functions

		// ------------------------------------------------------------------------------------------------
		/// <summary>
		/// Get a piece of SQL that can be inserted into the SQL statement to transform the data into fixed length then output for a flat-file.
		/// </summary>
		public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
		{
			// Every parameter is ignored. The query is just the precomputed
			// SqlFixedLengthOutputString selected from the final table, so it is only meaningful
			// after InitTableInfo has set that string and TableNameFinal.
			return "SELECT " + SqlFixedLengthOutputString + System.Environment.NewLine +
			" from " + TableNameFinal;
		}
		// ------------------------------------------------------------------------------------------------
		/// <summary>
		/// Get a clause that orders by the TransportationID.
		/// </summary>
		public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
		{
			// usePrimaryKey is ignored: TDR output is always ordered by the final table's
			// TransportationID column, for both versions.
			return " order by " + TableNameFinal + ".[TransportationID]";
		}
		
		// ------------------------------------------------------------------------------------------------
		public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
		{
			// Returns the same query as GetSQLCustomSplitTrayLevelForFlatFile; the split name,
			// user options and piece-detail file type change nothing for this table.
			return "SELECT " + SqlFixedLengthOutputString + System.Environment.NewLine + " from " + TableNameFinal;
		}

		#endregion

		#region Supporting Copy Data Routines

		// ------------------------------------------------------------------------------------------------
		/// <summary>
		/// For V19-1 from V18-1 copy the data; and returns a string of SQL that 
		/// will copy the data from the existing TDR table to the new TDR Target
		/// table while converting the fields to the new 19-1 format.
		/// 
		/// The SQL then drops the old table and renames the new one.
		/// </summary>
		private string GetSqlCopyDataToMailDatVersion1901From1801()
		{
			// Produces one string holding three statements: SELECT ... INTO a new table in the
			// 19-1 column layout, DROP of the original, then sp_rename of the new table to the
			// original name.
			StringBuilder sb = new StringBuilder(4096);
			// Scratch table name: for a final table named X the script creates X_Target, drops X
			// and renames X_Target back to X.
			string TableName = TableNameFinal + "_Target";
			try
			{
				// construct the new table
				sb.Append("Select T.JobID");
				// SELECT INTO creates the target's columns in this select order, which follows the
				// 19-1 field order in v1901.InitTableInfo, followed by the table's own ID column.
				sb.Append(",T.TransportationID");
				sb.Append(",T.StopDesignator");
				sb.Append(",T.AppointmentNumber");
				// The 18-1 layout has no AppointmentNumberIdentifier, so every copied row gets an
				// empty string in that new column.
				sb.Append(",'' as AppointmentNumberIdentifier");
				sb.Append(",T.FASTSchedulerID");
				// Merges the split date and time into one ISO 8601 text value. DATEDIFF gives N,
				// the day count from 19000101 to the date. Casting a time such as 14:30 to
				// DATETIME2(0) gives 19000101 14:30:00, and adding N days yields the original day
				// at 14:30:00, which style 127 prints as yyyy-mm-ddThh:mi:ss.
				sb.Append(",CONVERT(VARCHAR, DATEADD(DAY, DATEDIFF(DAY, '19000101', EstimatedArrivalDate), CAST(EstimatedArrivalTime AS DATETIME2(0))), 127) as EstimatedArrivalDateTime");
				// The same date-plus-time merge is applied to the shipper and receiver arrival
				// pairs on this line and the next.
				sb.Append(",CONVERT(VARCHAR, DATEADD(DAY, DATEDIFF(DAY, '19000101', ActualShipperArrivalDate), CAST(ActualShipperArrivalTime AS DATETIME2(0))), 127) as ActualShipperArrivalDateTime");
				sb.Append(",CONVERT(VARCHAR, DATEADD(DAY, DATEDIFF(DAY, '19000101', ActualReceiverArrivalDate), CAST(ActualReceiverArrivalTime AS DATETIME2(0))), 127) as ActualReceiverArrivalDateTime");
				sb.Append(",T.StatusOfStop");
				sb.Append(",T.RecordStatus");
				// Keeps the leftmost 6 of the 13 Reserve characters to match the 19-1 width. With
				// the three 8+5 date/time pairs (39) replaced by three 25-wide fields (75) and the
				// new 1-wide identifier added, the record grows 100 - 39 + 75 + 1 - 7 = 130.
				sb.Append(",Left(T.Reserve, 6) as Reserve");
				sb.Append(",T.ClosingCharacter");
				// The table's own ID column, named TableNameFinal plus ID, is carried across
				// unchanged, and the copy is ordered by it.
				sb.Append(",T."+ TableNameFinal + "ID");
				sb.Append(System.Environment.NewLine + "Into " + TableName);
				sb.Append(System.Environment.NewLine + "From " + TableNameFinal + " T");
				sb.Append(System.Environment.NewLine + "Order By T." + TableNameFinal + "ID");
				
				// Then drop table, and rename temporary table
				sb.Append(System.Environment.NewLine + ";Drop Table " +  TableNameFinal); 
				// The drop has to precede sp_rename because the original name is still in use
				// until that table is gone; the leading semicolons separate the three statements
				// inside the single string.
				sb.Append(System.Environment.NewLine + ";Exec sp_rename '" + TableName + "','" + TableNameFinal + "'");
			}
			catch (Exception exc) { throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "TDR.GetSqlCopyDataToMailDatVersion1901From1801", exc)); }

			// The try/catch only wraps failures while building the string, rethrowing them with a
			// message naming this method; nothing is executed here.
			return sb.ToString();
		}

		/// <summary>
		/// Builds the reverse 19-1 to 18-1 script with the same SELECT INTO, drop and rename steps.
		/// It splits each DateTime back into 18-1 Date and Time columns and leaves out
		/// AppointmentNumberIdentifier, so that column's data is not kept.
		/// </summary>
		private string GetSqlCopyDataToMailDatVersion1801From1901()
		{
			StringBuilder sb = new StringBuilder(4096);
			string TableName = TableNameFinal + "_Target";
			try
			{
				// construct the new table
				sb.Append("Select T.JobID");
				sb.Append(",T.TransportationID");
				sb.Append(",T.StopDesignator");
				sb.Append(",T.AppointmentNumber");
				sb.Append(",T.FASTSchedulerID");
				// Style 112 renders the date part as yyyymmdd, exactly the 8 characters the 18-1
				// Date fields hold.
				sb.Append(",CONVERT(VARCHAR(8), CONVERT(Date, T.EstimatedArrivalDateTime), 112) as EstimatedArrivalDate");
				// Style 108 gives hh:mi:ss, and VARCHAR(5) cuts it to hh:mi: a value ending
				// T14:30:45 becomes 14:30, so seconds are dropped to fit the 5-wide Time field.
				sb.Append(",CONVERT(VARCHAR(5), CONVERT(Time, T.EstimatedArrivalDateTime), 108) as EstimatedArrivalTime");
				sb.Append(",CONVERT(VARCHAR(8), CONVERT(Date, T.ActualShipperArrivalDateTime), 112) as ActualShipperArrivalDate");
				sb.Append(",CONVERT(VARCHAR(5), CONVERT(Time, T.ActualShipperArrivalDateTime), 108) as ActualShipperArrivalTime");
				sb.Append(",CONVERT(VARCHAR(8), CONVERT(Date, T.ActualReceiverArrivalDateTime), 112) as ActualReceiverArrivalDate");
				sb.Append(",CONVERT(VARCHAR(5), CONVERT(Time, T.ActualReceiverArrivalDateTime), 108) as ActualReceiverArrivalTime");
				sb.Append(",T.StatusOfStop");
				sb.Append(",T.RecordStatus");
				// Reserve is copied unchanged from the 19-1 table, where the field is 6 characters
				// wide.
				sb.Append(",T.Reserve");
				sb.Append(",T.ClosingCharacter");
				sb.Append(",T."+ TableNameFinal + "ID");
				sb.Append(System.Environment.NewLine + "Into " + TableName);
				sb.Append(System.Environment.NewLine + "From " + TableNameFinal + " T");
				sb.Append(System.Environment.NewLine + "Order By T." + TableNameFinal + "ID");

				// Then drop table, and rename temporary table
				sb.Append(System.Environment.NewLine + ";Drop Table " +  TableNameFinal); 
				// Same drop-then-rename sequence as the forward copy, with the same name for the
				// scratch table.
				sb.Append(System.Environment.NewLine + ";Exec sp_rename '" + TableName + "','" + TableNameFinal + "'");
			}
			catch (Exception exc) { throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "TDR.GetSqlCopyDataToMailDatVersion1801From1901", exc)); }

			return sb.ToString();
		}

		#endregion

		#region Derived classes as public access routines.

		// ================================================================================================
		/// <summary>
		/// This is a MailDat top-level record, and therefore will handle various sub-version records.
		/// </summary>
		public class v1801 : TDR
		{
			#region Members/Properties

			/// <summary>
			/// Version label for the 18-1 layout; v1901 returns 19-1.
			/// </summary>
			public override string MDVersion
			{
				get { return "18-1"; }
			}
			/// <summary>
			/// 100 is the sum of the 15 field widths set in InitTableInfo:
			/// 8+5+10+10+12+8+5+8+5+8+5+1+1+13+1.
			/// </summary>
			public override int RecordSize
			{
				get{return 100;}
			}

			#endregion

			#region Constructors

			/// <summary>
			/// These only forward to the TDR constructors, which forward to the base; the
			/// parameterless TDR constructor has no counterpart here.
			/// </summary>
			public v1801(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) {}
			public v1801(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) {}
			public v1801(bool fileIsRequired) : base(fileIsRequired) { }

			#endregion

			#region Protected/Private Functions.

			// ------------------------------------------------------------------------------------------------
			public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
			{
				// Names and compliance level are stored first, ahead of the field layout and the
				// SQL setters called later in this method.
				DBName = dbName;
				TableNameTemp = tableNameTemp;
				TableNameFinal = tableNameFinal;
				MDComplianceLevel = mdComplianceLevel;

				// Each field starts where the previous one ends, because start += width is
				// evaluated as the argument. JobID starts at 0, TransportationID at 8,
				// StopDesignator at 13, AppointmentNumber at 23, FASTSchedulerID at 33, and
				// ClosingCharacter at 99, the last of the 100 characters.
				int start= 0;
				FieldMapping.Add(new FieldData(start, 8, "JobID", "1001"));
				FieldMapping.Add(new FieldData(start += 8, 5, "TransportationID", "1002"));
				FieldMapping.Add(new FieldData(start += 5, 10,"StopDesignator", "1003"));
				FieldMapping.Add(new FieldData(start += 10, 10,"AppointmentNumber", "1101"));
				FieldMapping.Add(new FieldData(start += 10, 12,"FASTSchedulerID", "1102"));
				// Date and Time are separate 8- and 5-character fields in this layout, at offsets
				// 45 and 53; the 19-1 copy merges each pair into one DateTime value.
				FieldMapping.Add(new FieldData(start += 12, 8, "EstimatedArrivalDate", "1103"));
				FieldMapping.Add(new FieldData(start += 8, 5, "EstimatedArrivalTime", "1104"));
				FieldMapping.Add(new FieldData(start += 5, 8, "ActualShipperArrivalDate", "1105"));
				FieldMapping.Add(new FieldData(start += 8, 5, "ActualShipperArrivalTime", "1106"));
				FieldMapping.Add(new FieldData(start += 5, 8, "ActualReceiverArrivalDate", "1107"));
				FieldMapping.Add(new FieldData(start += 8, 5, "ActualReceiverArrivalTime", "1108"));
				FieldMapping.Add(new FieldData(start += 5, 1, "StatusOfStop", "1109"));
				FieldMapping.Add(new FieldData(start += 1, 1, "RecordStatus", "2000"));
				// This is the 13-character Reserve that the 18-1 to 19-1 copy trims to its
				// leftmost 6 characters.
				FieldMapping.Add(new FieldData(start += 1, 13,"Reserve", "1110"));
				FieldMapping.Add(new FieldData(start += 13, 1, "ClosingCharacter", "9999"));

				// The three base setters run only after the names, level and every FieldMapping
				// entry are in place, so whatever of that state they read is already complete.
				SetSqlCreateTableTemp();
				SetSqlCreateTableFinal();
				SetSqlBulkInsertTempToFinal();

				// SqlFixedLengthOutputString is what both flat-file SELECTs return, so those
				// queries depend on this line. The bracketed TransportationID column of the final
				// table is appended after the fixed-length expression.
				SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[TransportationID]";
			}

			// ------------------------------------------------------------------------------------------------
			public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
			{
				// Relies on the ordering of MailDatVersionIDTypes values. Any target at or above
				// 19R1andLater gets the 18-1 to 19-1 script appended; any lower target empties the
				// list, which the comment below says the caller checks.
				if (mdVersionTarget >= MailDatVersionIDTypes.MailDat19R1andLater)
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801());
				else // No copy is available, so remove any potentially stored SQL. The Transformer calling routine will detect this and avoid attempting the copy. 
					_listSqlCopyDataToDifferentMailDatVersion.Clear();
			}

			#endregion
		}

		// ================================================================================================
		/// <summary>
		/// This is a MailDat top-level record, and therefore will handle various sub-version records.
		/// </summary>
		public class v1901 : TDR
		{
			#region Members/Properties

			public override string MDVersion
			{
				// Version label for the 19-1 layout.
				get { return "19-1"; }
			}
			public override int RecordSize
			{
				// 130 is the sum of the 13 field widths set in InitTableInfo:
				// 8+5+10+10+1+12+25+25+25+1+1+6+1.
				get{return 130;}
			}

			#endregion

			#region Constructors

			/// <summary>
			/// As in v1801, these only forward to the TDR constructors.
			/// </summary>
			public v1901(string dbServerInstance, bool fileIsRequired) : base(dbServerInstance, fileIsRequired) {}
			public v1901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) {}
			public v1901(bool fileIsRequired) : base(fileIsRequired) { }

			#endregion

			#region Protected/Private Functions.

			// ------------------------------------------------------------------------------------------------
			public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
			{
				DBName = dbName;
				TableNameTemp = tableNameTemp;
				TableNameFinal = tableNameFinal;
				MDComplianceLevel = mdComplianceLevel;

				// Offsets are accumulated the same way as in v1801, starting at 0; the inserted
				// identifier shifts every later field compared with 18-1.
				int start= 0;
				FieldMapping.Add(new FieldData(start, 8, "JobID", "1001"));
				FieldMapping.Add(new FieldData(start += 8, 5, "TransportationID", "1002"));
				FieldMapping.Add(new FieldData(start += 5, 10, "StopDesignator", "1003"));
				FieldMapping.Add(new FieldData(start += 10, 10, "AppointmentNumber", "1101"));
				// AppointmentNumberIdentifier is a 1-character field at offset 33, pushing
				// FASTSchedulerID from 33 to 34.
				FieldMapping.Add(new FieldData(start += 10, 1, "AppointmentNumberIdentifier", "1111"));
				FieldMapping.Add(new FieldData(start += 1, 12, "FASTSchedulerID", "1102"));
				// The three DateTime fields are 25 wide at offsets 46, 71 and 96. The 18-1 copy
				// fills them with style-127 text, and the reverse copy parses them back with
				// CONVERT to Date and Time.
				FieldMapping.Add(new FieldData(start += 12, 25, "EstimatedArrivalDateTime", "1103"));
				FieldMapping.Add(new FieldData(start += 25, 25, "ActualShipperArrivalDateTime", "1105"));
				FieldMapping.Add(new FieldData(start += 25, 25, "ActualReceiverArrivalDateTime", "1107"));
				FieldMapping.Add(new FieldData(start += 25, 1, "StatusOfStop", "1109"));
				FieldMapping.Add(new FieldData(start += 1, 1, "RecordStatus", "2000"));
				// Reserve is 6 wide at offset 123, leaving ClosingCharacter at 129, the last of
				// the 130 characters.
				FieldMapping.Add(new FieldData(start += 1, 6, "Reserve", "1110"));
				FieldMapping.Add(new FieldData(start += 6, 1, "ClosingCharacter", "9999"));

				SetSqlCreateTableTemp();
				SetSqlCreateTableFinal();
				SetSqlBulkInsertTempToFinal();

				// Built exactly as in v1801, but from this version's FieldMapping, so the
				// flat-file output follows the 130-character layout.
				SqlFixedLengthOutputString = GetSqlFixedLengthMDString() + ",[" + TableNameFinal + "].[TransportationID]";
			}

			// ------------------------------------------------------------------------------------------------
			public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
			{
				// Uses == rather than >=, so only an exact 18R1andLater target gets the 19-1 to
				// 18-1 script. Every other target, including 19R1andLater itself, clears the list.
				if (mdVersionTarget == MailDatVersionIDTypes.MailDat18R1andLater)
					_listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1901());
				else // No copy is available, so remove any potentially stored SQL. The Transformer calling routine will detect this and avoid attempting the copy. 
					_listSqlCopyDataToDifferentMailDatVersion.Clear();
			}

			#endregion
		}
		#endregion
	}

	#endregion
}
