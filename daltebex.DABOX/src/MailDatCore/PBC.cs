/*
 * Maps fixed-length Package Barcode Construct records to SQL Server tables and builds the SQL that
 * fills, links, merges and converts them between record layouts. The abstract base holds the
 * shared SQL: table creation, the PDR-to-PBC population script, post-load linking updates, merge
 * renumbering, and the scripts that reshape the table from one layout to another. Each nested
 * class sets its own field layout and record size in InitTableInfo, which must run before any
 * generated SQL is used. Its SetSqlCopyDataToDifferentMailDatVersion picks and chains the private
 * reshape scripts needed to reach a target version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using daltebex.CommonX;
using daltebex.CommonX.Enumerations;
using daltebex.Helpers;         // Includes DataHelpers, DataConnectionHelpers, CryptographyHelpers, FileHelpers, NetworkHelpers and SimpleLogger.
using daltebex.Helpers.Data;    // Includes DataExtensionMethods: ExecuteOleDbCommand, ExecuteOleDbDataReader, ExecuteSqlCommand, ExecuteSqlDataReader.
using daltebex.Helpers.Files;   // File related helpers.
using daltebex.Helpers.Misc;    // Miscelaneous helpers.
using daltebex.DABOX.Properties;

namespace daltebex.DABOX.MailDatCore
{
  // PBC: Package Barcode Construct
  public abstract class PBC : MailDatTableImportBase
  {
    // Attributes
    // Parent Attributes

    public override int BlockSize { get { return 10000; } }

    /// <summary>
    /// The enum name also forms the identity column name "PBCID" and the primary key name "PK_PBC"
    /// in SetSqlCreateTableFinal, so the SQL elsewhere that names [PBCID] depends on this value.
    /// </summary>
    public override MDFiles TableNameType { get { return MDFiles.PBC; } }


    public string SqlCreateIntermediateTable
    {
      // Returns an empty string, so this class supplies no script for creating an intermediate
      // table.
      get { return string.Empty; }
    }

    public string SqlPopulateIntermediateTable
    {
      // Returns an empty string, so this class supplies no script for filling an intermediate
      // table.
      get { return string.Empty; }
    }

    public virtual string SqlPopulateFinalTableFromIntermediateData
    {
      get
      {
        // The script's steps must run in this order. PDR rows are inserted with PBCUniqueID set to
        // '*' followed by the PDRID, which marks them as new and lets REPLACE strip the star to
        // join back to PDR. RMR, SFR, SFB and UPA rows that pointed at the PDR PieceID are then
        // repointed to the new PBCID, zero-padded to 22 characters (PBCID 57 becomes twenty zeros
        // followed by 57). RMR rows are repointed only when IDType is 'P', and they change to 'B'.
        // Only after these updates is the marker replaced by a 9-digit padded PBCID (57 becomes
        // 000000057). UPA and PDR are then emptied.
        return @"
-- Populates the PBC final table using data from the PDR table.
INSERT INTO [PBC] With (TabLock)
(
	[JobID]
	,[PBCUniqueID]
	,[CQTDBID]
	,[PackageID]
	,[Barcode]
	,[WastePieceIndicator]
    ,[IMpbBarcodeConstructCode]
    ,[MIDInIMbIsMoveUpdateSupplier]
    ,[RecordStatus]
	,[ClosingCharacter]
) SELECT [JobID]
	,CONCAT('*',[PDRID])
	,[CQTDBID]
	,[PackageID]
	,[State4Barcode]
	,[WastePieceIndicator]
    ,''
    ,''
    ,[RecordStatus]
	,[ClosingCharacter]
FROM [PDR]
ORDER BY [PDRID];

-- Update RMR
UPDATE [RMR]
    SET [RMR_ID] = REPLACE(STR([PBC].[PBCID], 22, 0), ' ', '0')
      ,[IDType] = 'B'
    FROM [PBC]
	INNER JOIN [PDR] ON [PDR].[PDRID] = REPLACE([PBC].[PBCUniqueID], '*','')
	INNER JOIN [RMR] ON [RMR].[RMR_ID] = [PDR].[PieceID]
WHERE [PBC].[PBCUniqueID] LIKE '*%' AND [RMR].[IDType] = 'P';

-- Update SFR
UPDATE [SFR]
    SET [PieceID] = REPLACE(STR([PBC].[PBCID], 22, 0), ' ', '0')
    FROM [PBC]
	INNER JOIN [PDR] ON [PDR].[PDRID] = REPLACE([PBC].[PBCUniqueID], '*','')
	INNER JOIN [SFR] ON [SFR].[PieceID] = [PDR].[PieceID]
WHERE [PBC].[PBCUniqueID] LIKE '*%';

-- Update SFB
UPDATE [SFB]
    SET [PieceID] = REPLACE(STR([PBC].[PBCID], 22, 0), ' ', '0')
    FROM [PBC]
	INNER JOIN [PDR] ON [PDR].[PDRID] = REPLACE([PBC].[PBCUniqueID], '*','')
	INNER JOIN [SFB] ON [SFB].[PieceID] = [PDR].[PieceID]
WHERE [PBC].[PBCUniqueID] LIKE '*%';

-- Update EPD
UPDATE [UPA]
    SET [PieceID] = REPLACE(STR([PBC].[PBCID], 22, 0), ' ', '0')
    FROM [PBC]
	INNER JOIN [PDR] ON [PDR].[PDRID] = REPLACE([PBC].[PBCUniqueID], '*','')
	INNER JOIN [UPA] ON [UPA].[PieceID] = [PDR].[PieceID]
WHERE [PBC].[PBCUniqueID] LIKE '*%';

-- Populate PBCUniqueID
UPDATE [PBC]
	SET [PBCUniqueID] = REPLACE(STR([PBC].[PBCID], 9, 0), ' ', '0')
	FROM [PBC]
WHERE [PBC].[PBCUniqueID] LIKE '*%';

-- Clear UPA as PDR only
Truncate table  [UPA];

-- Clear PDR
Truncate table [PDR];

";
      }
    }


    // Constructors
    public PBC(string dbServerInstance, bool fileIsRequired)
    : base(dbServerInstance, fileIsRequired)
    {
    }

    /// <summary>
    /// Both constructors only pass their arguments to the base import class.
    /// </summary>
    public PBC(MDMessageLogger msgLogger, bool fileIsRequired)
      : base(msgLogger, fileIsRequired)
    {
    }

    protected override void InitComplianceValidationData()
    {
      // Registers a compliance rule for field code PBC-1118 as an alpha field for versions v0018
      // through v0199. All four compliance levels are NOT_CHECKED, each carrying both the
      // data-error flag and the validation flag.
      StoreComplianceValidationDataRecord("IMpbBarcodeConstructCode", "PBC-1118", MDImportFieldTypes.Alpha, MailDatVersionIDTypes.v0018, MailDatVersionIDTypes.v0199, 0, MDImportComplianceLevels.V1_CS1, MDImportFieldRequires.NOT_CHECKED, MDImportErrorMask.INDIVIDUAL_DATA_ERRORS_FLAG | MDImportErrorMask.INDIVIDUAL_DATA_VALIDATION_FLAG, MDImportComplianceLevels.V1_CS2, MDImportFieldRequires.NOT_CHECKED, MDImportErrorMask.INDIVIDUAL_DATA_ERRORS_FLAG | MDImportErrorMask.INDIVIDUAL_DATA_VALIDATION_FLAG, MDImportComplianceLevels.V1_CS3, MDImportFieldRequires.NOT_CHECKED, MDImportErrorMask.INDIVIDUAL_DATA_ERRORS_FLAG | MDImportErrorMask.INDIVIDUAL_DATA_VALIDATION_FLAG, MDImportComplianceLevels.V2_CS4, MDImportFieldRequires.NOT_CHECKED, MDImportErrorMask.INDIVIDUAL_DATA_ERRORS_FLAG | MDImportErrorMask.INDIVIDUAL_DATA_VALIDATION_FLAG);
      // Registers a rule with the same shape for the newer field, code PBC-1119.
      StoreComplianceValidationDataRecord("MIDInIMbIsMoveUpdateSupplier", "PBC-1119", MDImportFieldTypes.Alpha, MailDatVersionIDTypes.v0018, MailDatVersionIDTypes.v0199, 0, MDImportComplianceLevels.V1_CS1, MDImportFieldRequires.NOT_CHECKED, MDImportErrorMask.INDIVIDUAL_DATA_ERRORS_FLAG | MDImportErrorMask.INDIVIDUAL_DATA_VALIDATION_FLAG, MDImportComplianceLevels.V1_CS2, MDImportFieldRequires.NOT_CHECKED, MDImportErrorMask.INDIVIDUAL_DATA_ERRORS_FLAG | MDImportErrorMask.INDIVIDUAL_DATA_VALIDATION_FLAG, MDImportComplianceLevels.V1_CS3, MDImportFieldRequires.NOT_CHECKED, MDImportErrorMask.INDIVIDUAL_DATA_ERRORS_FLAG | MDImportErrorMask.INDIVIDUAL_DATA_VALIDATION_FLAG, MDImportComplianceLevels.V2_CS4, MDImportFieldRequires.NOT_CHECKED, MDImportErrorMask.INDIVIDUAL_DATA_ERRORS_FLAG | MDImportErrorMask.INDIVIDUAL_DATA_VALIDATION_FLAG);
    }

    #region MergeData
    public override string GetSQLCustomSplitTrayLevelForFlatFile(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels, MDFiles pieceDetailFileType)
    {
      // Builds a SELECT of the fixed-length output columns from the final table joined to CQT on
      // CQTDBID. The condition text from MDSqlQueries is appended directly after "CQT.", so it
      // must start with a CQT column name.
      string sql = "";
      sql += "SELECT " + this.SqlFixedLengthOutputString + Environment.NewLine;
      sql += " FROM " + this.TableNameFinal + ",CQT" + Environment.NewLine;
      sql += " WHERE " + this.TableNameFinal + ".CQTDBID=CQT.CQTDBID AND CQT." + MDSqlQueries.GetSQLCustomSplitTrayLevelCSMID(customSplitName, customTrayLevel, listOfCsmContainerLevels);
      return sql;
    }

    public override string SqlClauseOrderRecordsBy(bool usePrimaryKey)
    {
      // The leading and trailing spaces let the caller append this clause straight after a query.
      string orderByClause = " order by ";


      if (usePrimaryKey)
      {
        // PBCID is the identity column, so this ordering follows the order in which rows were
        // inserted.
        orderByClause += this.TableNameFinal + ".[PBCID]";
      }
      else
      {
        // Orders rows by container (CQTDBID), then package, then unique ID. Because the columns
        // are varchar, the sort is by string, not by number.
        orderByClause += this.TableNameFinal + ".[CQTDBID]," + this.TableNameFinal + ".[PackageID]," + this.TableNameFinal + ".[PBCUniqueID]";
      }


      return orderByClause;
    }

    public override string GetSQLSplitByWBSPForFlatFile(string customSplitName, string userOptions, MDFiles pieceDetailFileType)
    {
      // Same shape as GetSQLCustomSplitTrayLevelForFlatFile, but filters CQT with the WBSP
      // condition built from the split name and user options.
      string sql = "";
      sql += "SELECT " + this.SqlFixedLengthOutputString + Environment.NewLine;
      sql += " FROM " + this.TableNameFinal + ",CQT" + Environment.NewLine;
      sql += " WHERE " + this.TableNameFinal + ".CQTDBID=CQT.CQTDBID AND CQT." + MDSqlQueries.GetSQL_WBSP_CQTID(customSplitName, userOptions);
      return sql;
    }

    public override bool StoreRenumberedKeyFieldValues(string dbConnectionStr, ref MailDatRenumberedKeyFields mdRemappedKeys)
    {
      // The method returns true only when it finishes. Any failure is thrown as an exception,
      // wrapped with the table name and method name.
      bool retVal = true;
      SqlCommand selectCommand = new SqlCommand();
      SqlConnection conn = new SqlConnection();

      try
      {
        conn.ConnectionString = dbConnectionStr;
        conn.Open();
        selectCommand.Connection = conn;
        // A timeout of 0 lets the read run with no time limit, which matters for large tables.
        selectCommand.CommandTimeout = 0;
        // Reads every row of the final table. For each row, the pair of JobID and PBCUniqueID is
        // mapped to that row's PBCID as a string.
        selectCommand.CommandText = "Select JobID,PBCUniqueID,PBCID From " + this.TableNameFinal;
        using (IDataReader rdMasterData = (selectCommand.ExecuteReader()))
        {
          while (rdMasterData.Read())
          {

            // The direct casts require JobID and PBCUniqueID to be non-null strings and PBCID to
            // be an int. A NULL value makes the cast throw, and the catch below wraps that error.
            mdRemappedKeys.SetPBCID((string)rdMasterData["JobID"], (string)rdMasterData["PBCUniqueID"], ((int)rdMasterData["PBCID"]).ToString());
          }
        }
      }
      catch (Exception ex)
      {
        throw new Exception(string.Format(Resources.FailedGetListMDForeignKeys, TableNameFinal, ex.GetExceptionMessage(), "PBC.StoreRenumberedKeyFieldValues"));
      }
      finally
      {
        // The finally block closes and disposes the connection and command on both success and
        // failure.
        conn.Close();
        conn.Dispose();
        selectCommand.Dispose();
      }

      return retVal;
    }

    protected override void GetMergeRenumberedFieldValue(int fieldPosition, string fieldDataIn, ref string fieldDataOut)
    {
      // Translates one field during a merge, dispatching on the upper-case field name. Key fields
      // are looked up in the renumbered-key maps, and all other fields pass through unchanged.
      switch (this.FieldMapping[fieldPosition].NameUpperCase)
      {
        case "JOBID":
          // The original JobID is kept because the lookups below are keyed by it. JobID is at
          // position 0 in every layout here, so it is set before the other key fields of the same
          // record are handled.
          this.MDJobIDOrig = fieldDataIn;
          fieldDataOut = this.MDJobIDMerge;
          break;
        case "CQTDBID":
          // The CQT, package and PBC keys are each replaced by the new value recorded for this
          // original job and key.
          fieldDataOut = this.MDRenumberedKeys.GetCQTID(this.MDJobIDOrig, fieldDataIn);
          break;

        case "PACKAGEID":
          fieldDataOut = this.MDRenumberedKeys.GetPQTID(this.MDJobIDOrig, fieldDataIn);
          break;
        case "PBCUNIQUEID":
          fieldDataOut = this.MDRenumberedKeys.GetPBCID(this.MDJobIDOrig, fieldDataIn);
          break;

        default:
          fieldDataOut = fieldDataIn;
          break;
      }
    }

    public override void GetMergeRenumberUpdateStatements(int fieldCount, IDataReader dataReaderIn, ref StringBuilder updateStatements, StringBuilder updateStatement)
    {
      string fieldDataIn = null;
      string fieldDataOut = null;
      // The caller's builder is cleared and reused for each row, so no text from the previous row
      // carries over.
      updateStatement.Remove(0, updateStatement.Length);
      updateStatement.Append("Update " + this.TableNameFinal + " set ");
      for (int ii = 0; ii < fieldCount; ii++)
      {
        // A NULL column is read as an empty string. Reader column ii is assumed to match
        // FieldMapping entry ii.
        fieldDataIn = dataReaderIn.IsDBNull(ii) ? "" : (string)dataReaderIn[ii];
        switch (this.FieldMapping[ii].NameUpperCase)
        {
          case "JOBID":
            this.MDJobIDOrig = fieldDataIn;
            break;
          case "CQTDBID":
            fieldDataOut = this.MDRenumberedKeys.GetCQTID(this.MDJobIDOrig, fieldDataIn);
            // A key column is added to the SET list only when its renumbered value differs from
            // the stored one. This keeps the statement small and skips rows that need no change.
            if (fieldDataOut != fieldDataIn)
            {
              // Single quotes are doubled so the value stays inside the SQL string literal. For
              // example, a CQTDBID that maps 00000012 to 00000003 adds "CQTDBID='00000003',".
              updateStatement.AppendFormat("CQTDBID='{0}',", (fieldDataOut ?? string.Empty).Replace("'", "''"));
            }
            break;
          case "PACKAGEID":
            fieldDataOut = this.MDRenumberedKeys.GetPQTID(this.MDJobIDOrig, fieldDataIn);
            if (fieldDataOut != fieldDataIn)
            {
              updateStatement.AppendFormat("PackageID='{0}',", (fieldDataOut ?? string.Empty).Replace("'", "''"));
            }
            break;
          case "PBCUNIQUEID":
            fieldDataOut = this.MDRenumberedKeys.GetPBCID(this.MDJobIDOrig, fieldDataIn);
            if (fieldDataOut != fieldDataIn)
            {
              updateStatement.AppendFormat("PBCUniqueID='{0}',", (fieldDataOut ?? string.Empty).Replace("'", "''"));
            }
            break;
          default:
            break;
        }
      }
      // A statement longer than its prefix means at least one column changed. If nothing changed,
      // no statement is appended for this row.
      if (updateStatement.Length > ("Update " + this.TableNameFinal + " set ").Length)
      {
        // Removes the trailing comma left by the last SET item, then limits the update to this row
        // by its PBCID. The reader must therefore also return PBCID as an int.
        updateStatement.Remove(updateStatement.Length - 1, 1);
        updateStatement.AppendFormat(" where PBCID={0};", ((int)dataReaderIn["PBCID"]));
        updateStatements.Append(updateStatement.ToString());
      }
    }
    #endregion MergeData

    #region InternalHelperFunctions

    // Version Compatibility
    private string GetSqlCopyDataToMailDatVersion1102From1401()
    {
      // Builds a script that reshapes the table into the 11-2 layout. It selects the kept columns
      // into a _Target table, drops the original, and renames _Target back to the original name.
      // IMpbBarcodeConstructCode is left out, so its values are lost.
      StringBuilder sb = new StringBuilder(4096);
      string targetTable = this.TableNameFinal + "_Target";

      try
      {
        sb.Append("Select T.JobID");
        sb.Append(",T.PBCUniqueID");
        sb.Append(",T.CQTDBID");
        sb.Append(",T.PackageID");
        sb.Append(",T.Barcode");
        sb.Append(",T.WastePieceIndicator");
        sb.Append(",T.RecordStatus");
        sb.Append(",T.ClosingCharacter");
        // The identity column and the four link columns are copied so the keys and post-load links
        // survive the reshape.
        sb.Append(",T." + this.TableNameFinal + "ID");

        sb.Append(",T.[Component_ID]");
        sb.Append(",T.[Container_ID]");
        sb.Append(",T.[MailPieceUnit_ID]");
        sb.Append(",T.[Segment_ID]");

        sb.Append(Environment.NewLine + "Into " + targetTable);

        sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
        sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
        // The Drop and rename only make sense after the SELECT INTO has created the _Target table,
        // so these three statements must stay in this order.
        sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
        sb.Append(Environment.NewLine + ";Exec sp_rename '" + targetTable + "','" + this.TableNameFinal + "'");
      }
      catch (Exception ex)
      {
        throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PBC.GetSqlCopyDataToMailDatVersion1102From1401", ex));
      }

      return sb.ToString();
    }

    private string GetSqlCopyDataToMailDatVersion1401From1102()
    {
      // Reverse of the 11-2 reshape: the new table's column order follows this SELECT, and
      // IMpbBarcodeConstructCode is added as one space right after WastePieceIndicator, where the
      // 14-1 layout places it.
      StringBuilder sb = new StringBuilder(4096);
      string targetTable = this.TableNameFinal + "_Target";

      try
      {
        sb.Append("Select T.JobID");
        sb.Append(",T.PBCUniqueID");
        sb.Append(",T.CQTDBID");
        sb.Append(",T.PackageID");
        sb.Append(",T.Barcode");
        sb.Append(",T.WastePieceIndicator");
        sb.Append(",Space(1) as IMpbBarcodeConstructCode");
        sb.Append(",T.RecordStatus");
        sb.Append(",T.ClosingCharacter");
        sb.Append(",T." + this.TableNameFinal + "ID");

        sb.Append(",T.[Component_ID]");
        sb.Append(",T.[Container_ID]");
        sb.Append(",T.[MailPieceUnit_ID]");
        sb.Append(",T.[Segment_ID]");

        sb.Append(Environment.NewLine + "Into " + targetTable);

        sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
        sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
        sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
        sb.Append(Environment.NewLine + ";Exec sp_rename '" + targetTable + "','" + this.TableNameFinal + "'");
      }
      catch (Exception ex)
      {
        throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PBC.GetSqlCopyDataToMailDatVersion1401From1102", ex));
      }

      return sb.ToString();
    }

    private string GetSqlCopyDataToMailDatVersion1501From1401()
    {
      // Moves the 14-1 layout to 15-1 by adding MIDInIMbIsMoveUpdateSupplier, set to one space,
      // after IMpbBarcodeConstructCode. This script reads IMpbBarcodeConstructCode, so the table
      // must already have that column.
      StringBuilder sb = new StringBuilder(4096);
      string targetTable = this.TableNameFinal + "_Target";

      try
      {
        sb.Append("Select T.JobID");
        sb.Append(",T.PBCUniqueID");
        sb.Append(",T.CQTDBID");
        sb.Append(",T.PackageID");
        sb.Append(",T.Barcode");
        sb.Append(",T.WastePieceIndicator");
        sb.Append(",T.IMpbBarcodeConstructCode");
        sb.Append(",Space(1) as MIDInIMbIsMoveUpdateSupplier");
        sb.Append(",T.RecordStatus");
        sb.Append(",T.ClosingCharacter");
        sb.Append(",T." + this.TableNameFinal + "ID");

        sb.Append(",T.[Component_ID]");
        sb.Append(",T.[Container_ID]");
        sb.Append(",T.[MailPieceUnit_ID]");
        sb.Append(",T.[Segment_ID]");

        sb.Append(Environment.NewLine + "Into " + targetTable);

        sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
        sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
        sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
        sb.Append(Environment.NewLine + ";Exec sp_rename '" + targetTable + "','" + this.TableNameFinal + "'");
      }
      catch (Exception ex)
      {
        throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PBC.GetSqlCopyDataToMailDatVersion1501From1401", ex));
      }

      return sb.ToString();
    }

    private string GetSqlCopyDataToMailDatVersion1401From1501()
    {
      // Moves the 15-1 layout back to 14-1 by leaving out MIDInIMbIsMoveUpdateSupplier. All other
      // columns keep their order.
      StringBuilder sb = new StringBuilder(4096);
      string targetTable = this.TableNameFinal + "_Target";

      try
      {
        sb.Append("Select T.JobID");
        sb.Append(",T.PBCUniqueID");
        sb.Append(",T.CQTDBID");
        sb.Append(",T.PackageID");
        sb.Append(",T.Barcode");
        sb.Append(",T.WastePieceIndicator");
        sb.Append(",T.IMpbBarcodeConstructCode");
        sb.Append(",T.RecordStatus");
        sb.Append(",T.ClosingCharacter");
        sb.Append(",T." + this.TableNameFinal + "ID");

        sb.Append(",T.[Component_ID]");
        sb.Append(",T.[Container_ID]");
        sb.Append(",T.[MailPieceUnit_ID]");
        sb.Append(",T.[Segment_ID]");

        sb.Append(Environment.NewLine + "Into " + targetTable);

        sb.Append(Environment.NewLine + "From " + this.TableNameFinal + " T");
        sb.Append(Environment.NewLine + "Order By T." + this.TableNameFinal + "ID");
        sb.Append(Environment.NewLine + ";Drop Table " + this.TableNameFinal);
        sb.Append(Environment.NewLine + ";Exec sp_rename '" + targetTable + "','" + this.TableNameFinal + "'");
      }
      catch (Exception ex)
      {
        throw new Exception(Log.BuildLogMsg("Error", "Errors occurred.", "PBC.GetSqlCopyDataToMailDatVersion1401From1501", ex));
      }

      return sb.ToString();
    }


    protected override void SetSqlCreateTableFinal()
    {
      // Each mapped field becomes a varchar of its layout length. For example, JobID with length 8
      // yields "[JobID][varchar](8),". The table header comes from the base class.
      StringBuilder sb = new StringBuilder(16384);
      sb.Append(this.SqlCreateHeaderFinal);
      foreach (FieldData fd in this.FieldMapping)
      {
        sb.Append("[" + fd.Name + "]" + "[varchar](" + fd.Length.ToString() + "),");
      }
      // Adds the identity key, which gives PBCID in the population script, followed by four link
      // columns that default to '0' until the post-load updates fill them.
      sb.Append("[" + this.TableNameType.ToString() + "ID]" + " [int] IDENTITY(1,1),");

      sb.Append("[Component_ID][varchar](8) default('0'),");
      sb.Append("[Container_ID][varchar](6) default('0'),");
      sb.Append("[MailPieceUnit_ID][varchar](5) default('0'),");
      sb.Append("[Segment_ID][varchar](4) default('0'),");

      // The clustered primary key is on the identity column, so rows are stored in insertion
      // order.
      sb.Append("CONSTRAINT [PK_" + this.TableNameType.ToString() + "] PRIMARY KEY CLUSTERED ( [" + this.TableNameType.ToString() + "ID] ASC )");
      sb.Append(")");

      this.SqlCreateTableFinal = sb.ToString();
    }

    protected void SetSqlPostBulkInsertToFinalTable()
    {
      // Each update takes the first match with top(1). A row with no match gets NULL in place of
      // the '0' default.
      string strSQLUpdateMailPiece = @"update[PBC] set MailPieceUnit_ID = " +
        @"(Select top(1) CQT.MailPieceUnitID from CQT where CQT.CQTDBID = PBC.CQTDBID)";

      // Reads PBC.MailPieceUnit_ID, so it must run after the mail piece update above. The list
      // order below keeps that order.
      string strSQLUpdateComponent = @"update[PBC] set Component_ID = " +
        @"(Select top(1) MCR.ComponentID from MCR join MPU on MPU.MailPieceUnitID = MCR.MailPieceUnitID where MPU.MailPieceUnitID = PBC.MailPieceUnit_ID)";

      string strSQLUpdateContainer = @"update[PBC] set Container_ID = " +
        @"(Select top(1) CSM.ContainerID from CSM join CQT on CQT.ContainerID = CSM.ContainerID where CQT.CQTDBID = PBC.CQTDBID)";

      // Reads PBC.Container_ID, so it is added after the container update.
      string strSQLUpdateSegment = @"update[PBC] set Segment_ID = " +
        @"(Select top(1) CSM.SegmentID from CSM where CSM.ContainerID = PBC.Container_ID)";

      // The four updates are added in the order they depend on one another. This method appends to
      // the list, so each call adds four more entries.
      this._ListPostBulkInsertSQL.Add(strSQLUpdateMailPiece);
      this._ListPostBulkInsertSQL.Add(strSQLUpdateComponent);
      this._ListPostBulkInsertSQL.Add(strSQLUpdateContainer);
      this._ListPostBulkInsertSQL.Add(strSQLUpdateSegment);
    }
    #endregion InternalHelperFunctions

    #region NestedClasses
    // Nested Classes

    public class v1102 : PBC
    {
      #region ValueObjects
      public override string MDVersion { get { return "11-2"; } }

      /// <summary>
      /// 68 is the sum of the eight field lengths below: 8+9+8+6+34+1+1+1.
      /// </summary>
      public override int RecordSize { get { return 68; } }
      #endregion ValueObjects

      #region Constructors
      public v1102(string dbServerInstance, bool fileIsRequired)
        : base(dbServerInstance, fileIsRequired)
      {

      }

      public v1102(MDMessageLogger msgLogger, bool fileIsRequired)
      : base(msgLogger, fileIsRequired)
      {

      }
      #endregion Constructors

      #region InterfaceMethods
      public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
      {
        // These names and the compliance level are stored first because the SQL builders called
        // below read them.
        this.DBName = dbName;
        this.TableNameTemp = tableNameTemp;
        this.TableNameFinal = tableNameFinal;
        this.MDComplianceLevel = mdComplianceLevel;

        // The start offsets are fixed literals, and each one equals the previous offset plus the
        // previous length. ClosingCharacter at 67 with length 1 ends the record at 68.
        this.FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
        this.FieldMapping.Add(new FieldData(8, 9, "PBCUniqueID", "1002"));
        this.FieldMapping.Add(new FieldData(17, 8, "CQTDBID", "1034"));
        this.FieldMapping.Add(new FieldData(25, 6, "PackageID", "1012"));
        this.FieldMapping.Add(new FieldData(31, 34, "Barcode", "1122"));
        this.FieldMapping.Add(new FieldData(65, 1, "WastePieceIndicator", "1117"));
        this.FieldMapping.Add(new FieldData(66, 1, "RecordStatus", "2000"));
        this.FieldMapping.Add(new FieldData(67, 1, "ClosingCharacter", "9999"));

        this.SetSqlCreateTableTemp();
        this.SetSqlCreateTableFinal();
        this.SetSqlBulkInsertTempToFinal();
        this.SetSqlBulkInsertTempToFinal();
        this.SetSqlPostBulkInsertToFinalTable();

        // Adds PBCID, CQTDBID, PackageID and PBCUniqueID after the base fixed-length output
        // expression. These are the same columns the ORDER BY clauses here sort on.
        this.SqlFixedLengthOutputString = base.GetSqlFixedLengthMDString() +
          ",[" + this.TableNameFinal + "].[PBCID]" +
          ",[" + this.TableNameFinal + "].[CQTDBID]" +
          ",[" + this.TableNameFinal + "].[PackageID]" +
          ",[" + this.TableNameFinal + "].[PBCUniqueID]";

      }

      public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
      {
        // A target of v0018 to v0019 needs one step, from 11-2 to 14-1.
        if (mdVersionTarget >= MailDatVersionIDTypes.v0018 && mdVersionTarget <= MailDatVersionIDTypes.v0019)
        {
          _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1102());
        }
        else if (mdVersionTarget >= MailDatVersionIDTypes.v0020)
        {
          // A target of v0020 or later chains two scripts. The 14-1 to 15-1 step reads
          // IMpbBarcodeConstructCode, which only the first step creates, so the order is required.
          _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1102());
          _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1401());
        }
        else
        {
          // Any other target gets no scripts, and the list is emptied.
          _listSqlCopyDataToDifferentMailDatVersion.Clear();
        }
      }
      #endregion InterfaceMethods

    }// class v1102      MD V11-2

    public class v1401 : PBC
    {
      #region ValueObjects
      public override string MDVersion { get { return "14-1"; } }

      /// <summary>
      /// 69 is the 11-2 total plus the one-character IMpbBarcodeConstructCode.
      /// </summary>
      public override int RecordSize { get { return 69; } }
      #endregion ValueObjects

      #region Constructors
      public v1401(string dbServerInstance, bool fileIsRequired)
        : base(dbServerInstance, fileIsRequired)
      {

      }

      public v1401(MDMessageLogger msgLogger, bool fileIsRequired)
      : base(msgLogger, fileIsRequired)
      {

      }
      #endregion Constructors

      #region InterfaceMethods
      public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
      {
        this.DBName = dbName;
        this.TableNameTemp = tableNameTemp;
        this.TableNameFinal = tableNameFinal;
        this.MDComplianceLevel = mdComplianceLevel;

        this.FieldMapping.Add(new FieldData(0, 8, "JobID", "1001"));
        this.FieldMapping.Add(new FieldData(8, 9, "PBCUniqueID", "1002"));
        this.FieldMapping.Add(new FieldData(17, 8, "CQTDBID", "1034"));
        this.FieldMapping.Add(new FieldData(25, 6, "PackageID", "1012"));
        this.FieldMapping.Add(new FieldData(31, 34, "Barcode", "1122"));
        this.FieldMapping.Add(new FieldData(65, 1, "WastePieceIndicator", "1117"));
        // IMpbBarcodeConstructCode takes offset 66, which shifts RecordStatus and ClosingCharacter
        // one place to the right of their 11-2 offsets.
        this.FieldMapping.Add(new FieldData(66, 1, "IMpbBarcodeConstructCode", "1118"));
        this.FieldMapping.Add(new FieldData(67, 1, "RecordStatus", "2000"));
        this.FieldMapping.Add(new FieldData(68, 1, "ClosingCharacter", "9999"));

        this.SetSqlCreateTableTemp();
        this.SetSqlCreateTableFinal();
        this.SetSqlBulkInsertTempToFinal();
        this.SetSqlBulkInsertTempToFinal();
        this.SetSqlPostBulkInsertToFinalTable();

        this.SqlFixedLengthOutputString = base.GetSqlFixedLengthMDString() +
          ",[" + this.TableNameFinal + "].[PBCID]" +
          ",[" + this.TableNameFinal + "].[CQTDBID]" +
          ",[" + this.TableNameFinal + "].[PackageID]" +
          ",[" + this.TableNameFinal + "].[PBCUniqueID]";

      }

      public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
      {
        // A target below v0018 drops IMpbBarcodeConstructCode. A target of v0020 or later adds the
        // 15-1 column. The v0018 to v0019 range is this layout, so the list is emptied.
        if (mdVersionTarget < MailDatVersionIDTypes.v0018)
        {
          _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1401());
        }
        else if (mdVersionTarget >= MailDatVersionIDTypes.v0020)
        {
          _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1401());
        }
        else
        {
          _listSqlCopyDataToDifferentMailDatVersion.Clear();
        }
      }
      #endregion InterfaceMethods

    }


    // class v1401      MD V14-1   

    public class v1501 : PBC
    {
      #region ValueObjects
      public override string MDVersion { get { return "15-1"; } }

      /// <summary>
      /// 70 is the 14-1 total plus the one-character MIDInIMbIsMoveUpdateSupplier.
      /// </summary>
      public override int RecordSize { get { return 70; } }
      #endregion ValueObjects

      #region Constructors
      public v1501(string dbServerInstance, bool fileIsRequired)
        : base(dbServerInstance, fileIsRequired)
      {

      }

      public v1501(MDMessageLogger msgLogger, bool fileIsRequired)
      : base(msgLogger, fileIsRequired)
      {

      }
      #endregion Constructors

      #region InterfaceMethods
      public override void InitTableInfo(string dbName, string tableNameTemp, string tableNameFinal, int mdComplianceLevel)
      {
        this.DBName = dbName;
        this.TableNameTemp = tableNameTemp;
        this.TableNameFinal = tableNameFinal;
        this.MDComplianceLevel = mdComplianceLevel;
        // The field layout must be set before the create and insert SQL is built, because those
        // builders loop over FieldMapping.
        this.SetFieldMapping();

        this.SetSqlCreateTableTemp();
        this.SetSqlCreateTableFinal();
        this.SetSqlBulkInsertTempToFinal();
        this.SetSqlPostBulkInsertToFinalTable();

        this.SqlFixedLengthOutputString = base.GetSqlFixedLengthMDString() +
          ",[" + this.TableNameFinal + "].[PBCID]" +
          ",[" + this.TableNameFinal + "].[CQTDBID]" +
          ",[" + this.TableNameFinal + "].[PackageID]" +
          ",[" + this.TableNameFinal + "].[PBCUniqueID]";

      }

      private void SetFieldMapping()
      {
        // Each "+=" adds the previous field's length before the new entry is built. For example,
        // JobID starts at 0 with length 8, so PBCUniqueID starts at 8. Barcode starts at 31 and
        // has length 34, so WastePieceIndicator starts at 65. ClosingCharacter ends at offset 69,
        // which gives the 70-character record.
        int fieldPosition = 0;
        this.FieldMapping.Add(new FieldData(fieldPosition, 8, "JobID", "1001"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 8, 9, "PBCUniqueID", "1002"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 9, 8, "CQTDBID", "1034"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 8, 6, "PackageID", "1012"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 6, 34, "Barcode", "1122"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 34, 1, "WastePieceIndicator", "1117"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 1, 1, "IMpbBarcodeConstructCode", "1118"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 1, 1, "MIDInIMbIsMoveUpdateSupplier", "1119"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 1, 1, "RecordStatus", "2000"));
        this.FieldMapping.Add(new FieldData(fieldPosition += 1, 1, "ClosingCharacter", "9999"));



      }


      public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes mdVersionTarget)
      {
        // A target below v0018 chains two steps, 15-1 to 14-1 and then 14-1 to 11-2. The second
        // script selects columns present in both layouts, so it works on the output of the first.
        if (mdVersionTarget < MailDatVersionIDTypes.v0018)
        {
          _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1501());
          _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1401());
        }
        else if (mdVersionTarget >= MailDatVersionIDTypes.v0018 && mdVersionTarget <= MailDatVersionIDTypes.v0019)
        {
          // A target of v0018 to v0019 needs only the step that removes
          // MIDInIMbIsMoveUpdateSupplier.
          _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1401From1501());
        }
        else
        {
          // Targets of v0020 or later are this layout, so no scripts are kept.
          _listSqlCopyDataToDifferentMailDatVersion.Clear();
        }
      }
      #endregion InterfaceMethods

    }// class v1501      MD V15-1  

    #endregion NestedClasses

  }
}
