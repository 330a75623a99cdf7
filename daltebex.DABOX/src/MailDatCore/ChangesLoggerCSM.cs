/*
 * Keeps a tab-separated log of CSM rows whose entry facility was changed, holding them in
 * ChangesLogDataTable. The table is filled either from a SQL Server query or from a TSV file. The
 * query adds a changed-rows filter to the caller's FROM/WHERE/ORDER BY text. The file is one
 * written earlier by SaveChangesDataToFile, with HeadersRow as its first line. After either load,
 * each column that has a match in the field layout of the chosen CSM version gets a caption with
 * its field caption, position range and code. The load and save methods log errors through a trace
 * message and return false instead of throwing.
 */
namespace daltebex.DABOX.MailDatCore {
  #region NameSpaces

  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Text;
  using System.Data;
  using System.Data.SqlClient;
  using daltebex.Helpers.Data;
  using daltebex.Helpers.Files;
  using daltebex.Helpers.Misc;

  #endregion

  #region ChangesLoggerCSM Class Definition

  public class ChangesLoggerCSM {
    #region Global Declarations

    public const string ChangesLogDataTableName = "CSM Changes";
    public const string ChangesLogFileBaseNameSuffix = ".CSM-ChangesTSV.txt";

    /// <summary>
    /// Replaced by each load call, which disposes the previous instance; null until the first load.
    /// </summary>
    public DataTable ChangesLogDataTable { get; private set; }
    #endregion

    #region Public Properties

    /// <summary>
    /// The column order here sets the TSV layout: it is the first line of saved files and the
    /// column set of tables built for file loading.
    /// </summary>
    public string HeadersRow {
      get {
        return "LineNumber\tContainerID\tContainerType\tFacilityType\tFacilityZIP"
                        + "\tFacilityZIP9Old\tFacilityZIP9New\tFacilityLocaleCodeOld\tFacilityLocaleCodeNew"
                        + "\tFacilityName-Old\tFacilityName-New";
      }
    }
    #endregion

    #region Public Methods

    public ChangesLoggerCSM() {
    }

    /// <summary>
    /// The table's columns come from the query's aliases, so it has no predefined columns. The
    /// caller passes the clauses after the select list, and they are upper-cased before the filter
    /// is woven in. Returns false and logs when opening, querying or captioning fails; the table
    /// may then be empty or partly loaded.
    /// </summary>
    public bool LoadChangesDataFromDBTable(string dbConnectionStr, string sqlFromWhereOrderByClauses, string mdVersion) {
      bool isValidResult = true;

      SqlCommand command = new SqlCommand();
      SqlConnection csmConnection = new SqlConnection();

      this.CreateChangesLogDataTable();
      try {
        csmConnection.ConnectionString = dbConnectionStr;
        csmConnection.Open();
        command.Connection = csmConnection;
        // Zero removes the command time limit, so a long query is not cut off.
        command.CommandTimeout = 0;

        StringBuilder commandText = new StringBuilder(255);
        commandText.Append(
          "Select CSMID as LineNumber"
          + ",ContainerID"
          + ",ContainerType"
          + ",EntryPointFacilityType as FacilityType"
          + ",EntryPoint as FacilityZIP"
          + ",EPDeliveryZip4Orig as FacilityZIP9Old"
          + ",EPDeliveryZip4 as FacilityZIP9New"
          + ",EPDeliveryLocaleKeyOrig as FacilityLocaleCodeOld"
          + ",EPDeliveryLocaleKey as FacilityLocaleCodeNew"
          + ",FacilityNameOrig as [FacilityName-Old]"
          + ",FacilityNameNew as [FacilityName-New] "
          + sqlFromWhereOrderByClauses.ToUpper());

        string changedFlag = " (EntryFacilityWasChanged=1) ";
        // The select list holds no WHERE, so a match comes from the caller's clauses; LastIndexOf
        // picks the last ORDER BY.
        int whereStringIndx = commandText.ToString().IndexOf("WHERE ");
        int orderByStringIndx = commandText.ToString().LastIndexOf("ORDER BY ");
        if (whereStringIndx > 1) {
          // The changed-rows filter is placed right after WHERE and joined with "and". The
          // caller's condition is wrapped in brackets, so an OR in it stays inside that
          // condition.
          if (orderByStringIndx > whereStringIndx) {
            // The closing bracket goes in first because it sits after WHERE, so inserting it does
            // not shift whereStringIndx. E.g. FROM CSM WHERE A=1 ORDER BY B becomes FROM CSM WHERE
            // (EntryFacilityWasChanged=1)  and (A=1 ) ORDER BY B.
            commandText.Insert(orderByStringIndx, ") ");
          }
          else {
            commandText.Append(")");
          }

          commandText.Insert((whereStringIndx + "WHERE ".Length), changedFlag + " and (");
        }
        else if (orderByStringIndx > 1) {
          // No WHERE but an ORDER BY: the filter goes just before it, e.g. FROM CSM ORDER BY B
          // becomes FROM CSM  where (EntryFacilityWasChanged=1) ORDER BY B.
          commandText.Insert(orderByStringIndx, (" where" + changedFlag));
        }
        else {
          // Neither clause is present, so the filter is appended at the end.
          commandText.Append(" where" + changedFlag);
        }

        command.CommandText = commandText.ToString();
        using (SqlDataReader reader = command.ExecuteReader()) {
          this.ChangesLogDataTable.Load(reader);
        }

        // Runs after Load because captions are set on the columns the reader created.
        this.ChangeDataTableColumnNamesForDMPrep(mdVersion);
      }
      catch (Exception ex) {
        MailDatTableImportBase.WriteTraceMessage(
            "Warning: Errors occurred while loading CSM changes data. " + StringHelpers.GetExceptionMessage(ex));
        isValidResult = false;
      }
      finally {
        // Runs on success and on failure, so the connection is closed even when the query throws.
        csmConnection.Close();
      }

      return isValidResult;
    }

    /// <summary>
    /// Expects a file in the SaveChangesDataToFile layout: ASCII, tab-separated, with a header line
    /// first. Blank lines are skipped and not counted, so the first non-empty line is treated as
    /// the header.
    /// </summary>
    public bool LoadChangesDataFromFile(string dataFileFullName, string mdVersion) {
      bool isValidResult = true;

      try {
        this.CreateChangesLogDataTable(mdVersion);

        FileStream fStreamIn =
              new FileStream(dataFileFullName, FileMode.Open, FileAccess.Read, FileShare.Read);
        int intCount = 0;

        using (StreamReader rdrIn =
                      new StreamReader(fStreamIn, System.Text.Encoding.ASCII)) {
          while (!rdrIn.EndOfStream) {
            string tsvLineIn = rdrIn.ReadLine();
            if (!string.IsNullOrEmpty(tsvLineIn)) {
              if (++intCount > 1) // Bypass tsv headers.
              {
                // A bad line is logged and skipped inside the helper, so one malformed record does
                // not stop the load.
                this.PutDataRecordIntoDataTable(tsvLineIn);
              }
            }
          }
        }
      }
      catch (Exception ex) {
        MailDatTableImportBase.WriteTraceMessage(
            "Warning: Errors occurred while loading CSM changes data. " + StringHelpers.GetExceptionMessage(ex));
        isValidResult = false;
      }

      return isValidResult;
    }

    /// <summary>
    /// With appendDataToFile false, any existing file is deleted, so headers are written. When
    /// appending, headers are written only if the file did not exist yet. An empty table writes
    /// nothing, so no file is created.
    /// </summary>
    public bool SaveChangesDataToFile(
      DataTable dataTable, string dataFileFullName, bool appendDataToFile) {
      bool isValidResult = true;

      bool shouldOutputHeaders = false;
      try {
        if (!appendDataToFile) {
          if (File.Exists(dataFileFullName)) {
            File.Delete(dataFileFullName);
          }
        }

        if (!File.Exists(dataFileFullName)) {
          shouldOutputHeaders = true;
        }

        if (dataTable.Rows.Count > 0) {
          using (StreamWriter outRdr =
                      new StreamWriter(new FileStream(
                                    dataFileFullName,
                                    appendDataToFile ? FileMode.Append : FileMode.Create,
                                    FileAccess.Write,
                                    FileShare.None), Encoding.ASCII)) {
            if (shouldOutputHeaders) {
              outRdr.WriteLine(this.HeadersRow);
            }

            StringBuilder fileRecord = new StringBuilder(255);
            // Every column is written in table order by index, while the header row is always
            // HeadersRow, so the table's columns are expected in that same order.
            int intColumnCount = dataTable.Columns.Count;
            foreach (DataRow changeLogRow in dataTable.Rows) {
              fileRecord.Remove(0, fileRecord.Length);
              for (int ic = 0; ic < intColumnCount; ic++) {
                if (ic > 0) {
                  fileRecord.Append('\t');
                }

                // DBNull values become empty strings.
                fileRecord.Append(changeLogRow[ic].ToString());
              }

              outRdr.WriteLine(fileRecord.ToString());
            }
          }
        }
      }
      catch (Exception fEx) {
        MailDatTableImportBase.WriteTraceMessage(
            "Warning: Errors occurred while saving CSM changes data. " + StringHelpers.GetExceptionMessage(fEx));
        isValidResult = false;
      }

      return isValidResult;
    }

    #endregion


    #region Private Helper Methods

    /// <summary>
    /// Used for file loading. Every HeadersRow name becomes a column. All are strings except
    /// LineNumber, which is int, so its TSV text must parse as an integer.
    /// </summary>
    private void CreateChangesLogDataTable(string mdVersion) {
      if (this.ChangesLogDataTable != null) {
        this.ChangesLogDataTable.Dispose();
      }

      this.ChangesLogDataTable = new DataTable(ChangesLogDataTableName);
      string[] columnNames = this.HeadersRow.Split(new[] { '\t' });
      foreach (string columnName in columnNames) {
        if (StringHelpers.EqualsIgnoreCase(columnName, "LineNumber")) {
          this.ChangesLogDataTable.Columns.Add(new DataColumn(columnName, typeof(int)));
        }
        else {
          this.ChangesLogDataTable.Columns.Add(new DataColumn(columnName));
        }
      }

      this.ChangeDataTableColumnNamesForDMPrep(mdVersion);
    }

    /// <summary>
    /// Used for database loading: the table starts with no columns and takes them from the reader.
    /// </summary>
    private void CreateChangesLogDataTable() {
      if (this.ChangesLogDataTable != null) {
        this.ChangesLogDataTable.Dispose();
      }

      this.ChangesLogDataTable = new DataTable(ChangesLogDataTableName);
    }

    /// <summary>
    /// The split fields fill columns in order, and fewer fields leave the rest at their defaults.
    /// More fields than columns, or a non-integer LineNumber, throw; the row is then logged and
    /// dropped.
    /// </summary>
    private void PutDataRecordIntoDataTable(string dataRecord) {
      try {
        string[] dataRecordFields = dataRecord.Split(new[] { '\t' });
        DataRow rowForRecord = this.ChangesLogDataTable.NewRow();
        rowForRecord.ItemArray = dataRecordFields;
        this.ChangesLogDataTable.Rows.Add(rowForRecord);
      }
      catch (Exception ex) {
        MailDatTableImportBase.WriteTraceMessage(
            "Warning: Errors occurred while putting data into data table. " + StringHelpers.GetExceptionMessage(ex));
      }
    }

    /// <summary>
    /// Sets column captions, not names, from the CSM field mapping. Any version other than 09-1 and
    /// 11-1, null included, uses CSM.v1301.
    /// </summary>
    private void ChangeDataTableColumnNamesForDMPrep(string mdVersion) {
      CSM activeCSM = null;
      switch (mdVersion) {
        case "09-1":
          activeCSM = new CSM.v0901();
          break;
        case "11-1":
          activeCSM = new CSM.v1101();
          break;
        default:
          activeCSM = new CSM.v1301();
          break;
      }

      activeCSM.SetFieldMapping();

      // LineNumber and the FacilityName columns match no case, so they keep their default
      // captions. Each Old/New pair shares one field and differs only by suffix.
      foreach (DataColumn changeColumn in this.ChangesLogDataTable.Columns) {
        MailDatTableImportBase.FieldData fieldMapping = null;
        string columnName = changeColumn.ColumnName.ToUpper();
        string columnNameSuffix = string.Empty;
        switch (columnName) {
          case "CONTAINERID":
            fieldMapping = activeCSM.FieldMapping.Find(
              field => StringHelpers.EqualsIgnoreCase(field.Name, "ContainerID"));
            break;
          case "CONTAINERTYPE":
            fieldMapping = activeCSM.FieldMapping.Find(
              field => StringHelpers.EqualsIgnoreCase(field.Name, "ContainerType"));
            break;
          case "FACILITYTYPE":
            fieldMapping = activeCSM.FieldMapping.Find(
              field => StringHelpers.EqualsIgnoreCase(field.Name, "EntryPointFacilityType"));
            break;
          case "FACILITYZIP":
            fieldMapping = activeCSM.FieldMapping.Find(
              field => StringHelpers.EqualsIgnoreCase(field.Name, "EntryPoint"));
            break;
          case "FACILITYZIP9OLD":
            fieldMapping = activeCSM.FieldMapping.Find(
              field => StringHelpers.EqualsIgnoreCase(field.Name, "EPDeliveryZip4"));
            columnNameSuffix = "-Old";
            break;
          case "FACILITYZIP9NEW":
            fieldMapping = activeCSM.FieldMapping.Find(
              field => StringHelpers.EqualsIgnoreCase(field.Name, "EPDeliveryZip4"));
            columnNameSuffix = "-New";
            break;
          case "FACILITYLOCALECODEOLD":
            fieldMapping = activeCSM.FieldMapping.Find(
              field => StringHelpers.EqualsIgnoreCase(field.Name, "EPDeliveryLocaleKey"));
            columnNameSuffix = "-Old";
            break;
          case "FACILITYLOCALECODENEW":
            fieldMapping = activeCSM.FieldMapping.Find(
              field => StringHelpers.EqualsIgnoreCase(field.Name, "EPDeliveryLocaleKey"));
            columnNameSuffix = "-New";
            break;
          default:
            break;
        }

        // Find returns null when the layout lacks the field, which leaves the caption unchanged.
        // Example: caption Entry Point, Position 10, Length 5 gives Entry Point, a new line, then
        // Pos 11-15 CSM- followed by the field code.
        if (fieldMapping != null) {
          changeColumn.Caption =
            string.Format(
                "{0}{1}Pos {2}-{3} CSM-{4}",
                (fieldMapping.Caption + columnNameSuffix),
                Environment.NewLine,
                (fieldMapping.Position + 1),
                (fieldMapping.Position + fieldMapping.Length),
                fieldMapping.IDEAllianceCode);
        }
      }

    }

    #endregion
  }

  #endregion
}
