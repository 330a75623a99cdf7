/*
 * Reads one Mail.dat table into a DataTable, either from its fixed-width text file or from its SQL
 * Server table. Every public method takes its ThreadContextReadMDData as an object so that it can
 * serve as a thread entry point. DoWork seeks to a batch's first record, reads a character buffer,
 * splits it into records and slices each record into fields by the table's FieldMapping.
 * GetFileRecordCount only estimates the record count from the file length and stores it in the
 * shared RecordCounts. The two Load methods build a SELECT over field names and load the result,
 * then set column captions. DoWork and the Load methods report through DoThreadProcessEpilogue in
 * a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;

using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;


namespace daltebex.DABOX.MailDatCore
{
   public class ThreadReadMDData
   {
      /// <summary>
      /// Overwritten at the start of every public method, and read by SetRecordCountTotal, so two
      /// calls running at once on one instance would share whichever context was stored last.
      /// </summary>
      private ThreadContextReadMDData _Context;

      //using Threads to read temp table:
      public ThreadReadMDData()
      {
      }//endConstructor

      /// <summary>
      /// Fills MailDatDataTable with one batch of records, or with the whole file when batching is
      /// off. Column 0 of each row holds the record's 1-based running number, and each later column
      /// holds one FieldMapping slice.
      /// </summary>
      public void DoWork(object tContext)
      {
         bool errorFree = true;
         DateTime functionStartTime = DateTime.Now;

         _Context = tContext as ThreadContextReadMDData;

         StringBuilder readString = new StringBuilder();
         string logMsg = "Read Mail.dat data" + " " + this._Context.TableName;
         string textFileNameFQ = this._Context.TextDataFileFullName;
         int textBufferSize = 0;
         long batchFirstRecordNum = 0;
         int offset = 0;

         // On-disk width of one record, used both to seek and to estimate the record count: a
         // record width of 100 with a two-character terminator gives 102.
         int recordSize = _Context.Table.RecordSize + _Context.LineTerminatorSize;
         long recordCountTotal = 0;
         long recordCount = 0;
         long fileRecordCountTotal = 0;

         try
         {
            //Check for valid values
            if (_Context.Table.RecordSize == 0)
            {
               // The checks form one else-if chain, so only the first failing condition is logged.
               // A zero RecordSize would make the fixed-width split below divide by zero.
               _Context.LogMessageError("Invalid Record Size 0.", "ThreadReadMDData.DoWork");
               errorFree = false;
            }
            else if (_Context.Table.BlockSize == 0)
            {
               _Context.LogMessageError("Invalid Block Size 0.", "ThreadReadMDData.DoWork");
               errorFree = false;
            }
            else if ((_Context.Table.FieldMapping[0].Position == 0) && (_Context.Table.FieldMapping[0].Length == 0))
            {
               // A first mapping whose position and length are both zero is taken to mean the
               // mapping was never filled in.
               _Context.LogMessageError("Invalid FieldMapping.", "ThreadReadMDData.DoWork");
               errorFree = false;
            }
            else if (!File.Exists(textFileNameFQ))
            {
               _Context.LogMessageError("File '" + textFileNameFQ + "' was not found.", "ThreadReadMDData.DoWork");
               errorFree = false;
            }
            else if (_Context.MailDatDataTable == null)
            {
               _Context.LogMessageError("MailDatDataTable is null.", "ThreadReadMDData.DoWork");
               errorFree = false;
            }

            if (errorFree)
            {
               //calculate texBufferSize
               textBufferSize = recordSize * _Context.NumRecordsPerBatch;

               FileInfo textDataFile = new FileInfo(textFileNameFQ);
               // Zero-based index of the batch's first record, and the buffer computed above holds
               // one batch: with 500 records per batch, batch 2 starts at record 1000 and reads
               // 500 × recordSize characters.
               batchFirstRecordNum = _Context.NumRecordsPerBatch * _Context.BatchNum;
               // Estimates the record count as file length over record size, rounded to nearest.
               // Example: 100 records of 102 bytes whose last terminator is missing make 10,198
               // bytes, and 99.98 rounds to 100.
               fileRecordCountTotal = (long)Math.Round((decimal)textDataFile.Length / recordSize, 0);
               // This holds the file length in bytes, not a record count; it caps the buffer size
               // and decides whether any reading happens.
               recordCountTotal = textDataFile.Length;
               // With batching off, reading starts at the top of the file and the buffer covers
               // the whole file length.
               if (!_Context.LoadDataIntoDataTablesInBatches)
               {
                  batchFirstRecordNum = 0;
                  textBufferSize = (int)recordCountTotal;
               }//endif


               // An empty file only logs a warning. errorFree stays true, the read below is
               // skipped because the length is 0, and the epilogue reports 0 rows.
               if (textDataFile.Length == 0)
               {
                  _Context.LogMessageWarning("Mail.dat file '" + textDataFile.FullName + "' is empty.", "ThreadReadMDData.DoWork");
               }//endif
            }//endif




            if (errorFree && (recordCountTotal > 0))
            {
               // A file shorter than one batch never needs more characters than its own length.
               if (recordCountTotal < textBufferSize)
               {
                  textBufferSize = (int)recordCountTotal;
               }//endif

               // One slot for the record number plus one per mapped field. The same array is
               // refilled for every row, because assigning ItemArray stores each value into the
               // row.
               string[] rec = new string[_Context.Table.FieldMapping.Count + 1];


               StringBuilder tempString = new StringBuilder(textBufferSize);
               char[] cBuffer = new char[textBufferSize];

               // Removes the rows of any earlier batch so the table holds only this batch; the
               // columns stay defined.
               this._Context.MailDatDataTable.Clear();

               string[] tRecords;
               using (StreamReader tFile = new StreamReader(textFileNameFQ))
               {
                  // The seek is in bytes on the underlying stream, so it lands on a record start
                  // only when every record, terminator included, is exactly recordSize bytes and
                  // each character is one byte.
                  tFile.BaseStream.Seek(recordSize * batchFirstRecordNum, SeekOrigin.Begin);

                  DataRow nr;
                  // offset is the number of characters actually read, which can be fewer than
                  // requested near the end of the file, and only that many are appended.
                  offset = tFile.Read(cBuffer, 0, textBufferSize);

                  tempString.Remove(0, tempString.Length);
                  tempString.Append(cBuffer, 0, offset);
                  // The fixed-size read can stop partway through a record, so ReadLine pulls in
                  // the rest of it, unless the read already ended on a line terminator. The first
                  // record of the next batch is still located by seeking, not by where this read
                  // ended.
                  char lastChar = offset > 0 ? cBuffer[offset - 1] : '\0';
                  // When the buffer ends between the CR and LF of one terminator, ReadLine just
                  // consumes the LF and appends an empty string.
                  if (!(lastChar == '\n' || (lastChar == '\r' && tFile.Peek() != '\n')))
                     tempString.Append(tFile.ReadLine());   //complete the last record, endmost last record may be chopped off. 

                  if (tempString.Length > 0)
                  {
                     if (_Context.LineTerminators != null)
                     {
                        // Blank lines vanish here because of RemoveEmptyEntries, so they take no
                        // record number in the loop below.
                        tRecords = tempString.ToString().Split(_Context.LineTerminators, StringSplitOptions.RemoveEmptyEntries);
                     }
                     else
                     {
                        // Without terminators the text is cut into fixed RecordSize slices, and
                        // integer division drops a trailing partial slice: 250 characters at width
                        // 100 give 2 records.
                        int numRecords = (tempString.Length / _Context.Table.RecordSize);
                        string[] records = new string[numRecords];
                        for (int r = 0; r < numRecords; r++)
                        {
                           records[r] = tempString.ToString().Substring(r * _Context.Table.RecordSize, _Context.Table.RecordSize);
                        }//endfor
                        tRecords = records;
                     }//endif

                     foreach (string s in tRecords)
                     {
                        // Incremented before the length test, so a skipped short record still uses
                        // up a number and the numbers of later rows stay in step with their
                        // positions.
                        batchFirstRecordNum++;
                        if (s.Length > 7)  //Some rec may be blank or empty (preceded with a DCU record), ignore.
                        {
                           // The running number becomes the row's first column, as text.
                           rec[0] = batchFirstRecordNum.ToString();

                           int colIdx = 0;

                           for (int cm = 1; cm < rec.Length; cm++)
                           {
                              colIdx = cm - 1;
                              // A field that runs past the end of a short line is left empty.
                              if (s.Length >= (_Context.Table.FieldMapping[colIdx].Position + _Context.Table.FieldMapping[colIdx].Length))
                              {
                                 rec[cm] = s.Substring(_Context.Table.FieldMapping[colIdx].Position, _Context.Table.FieldMapping[colIdx].Length);
                              }
                              else
                              {
                                 rec[cm] = null;
                              }//endif
                           }//endfor

                           nr = this._Context.MailDatDataTable.NewRow();
                           // ItemArray throws if rec has more entries than the table has columns,
                           // so MailDatDataTable must already define the number column plus one
                           // column per mapped field.
                           nr.ItemArray = rec;
                           this._Context.MailDatDataTable.Rows.Add(nr);
                        }//endif
                     }//endfor
                  }//endif
                  // This value can go negative or be off by one when rounding or when records
                  // are not all of one length.
                  _Context.MailDatDataTable.ExtendedProperties["NumRecordsRemainingInFile"] = fileRecordCountTotal - batchFirstRecordNum;
                  // The total is the length-based estimate from above, not a count of the lines
                  // that were parsed.
                  _Context.MailDatDataTable.ExtendedProperties["NumRecordsTotalInFile"] = fileRecordCountTotal;
                  // Tags the table with the Mail.dat file type so that consumers of the table can
                  // tell which file the rows came from.
                  _Context.MailDatDataTable.ExtendedProperties["MDFileType"] = _Context.Table.TableNameType;
               }//end using StreamReader
               //
               //At end, get total count of rows read for status message
               recordCount = batchFirstRecordNum - (_Context.NumRecordsPerBatch * _Context.BatchNum);
            }//endif


            // recordCount, set just above, is the counter's end minus the batch start: batch 2 of
            // 500 that ends at 1500 reports 500 rows, skipped short records included. The finally
            // block below still runs after this return.
            return;
         }//End try
         catch (Exception e)
         {
            // Errors are logged, not rethrown, so a failure reaches callers only through the
            // errorFree value handed to the epilogue.
            _Context.LogMessageError(e.GetExceptionMessage(), "ThreadReadMDData.DoWork");
            errorFree = false;
            return;
         }//End catch
         finally
         {
            // Runs on every exit path, including validation failures and exceptions, and passes
            // the row count, the success flag and the start time to the context.
            _Context.DoThreadProcessEpilogue(logMsg + " Total Rows Read: " + recordCount.ToString() + ".", errorFree, functionStartTime);
      }//End finally

      }//end DoWork


      /// <summary>
      /// Counts records from the file size alone, without opening the file. The total goes into the
      /// shared RecordCounts, and is stored as 0 when any check fails.
      /// </summary>
      public void GetFileRecordCount(object tContext)
      {
         bool errorFree = true;

         _Context = tContext as ThreadContextReadMDData;

         string textFileNameFQ = this._Context.TextDataFileFullName;
         int recordSize = _Context.Table.RecordSize + _Context.LineTerminatorSize;
         long fileRecordCountTotal = 0;

         try
         {
            //Check for valid values
            if (_Context.Table.RecordSize == 0)
            {
               _Context.LogMessageError("Invalid Record Size 0.", "ThreadReadMDData.GetFileRecordCount");
               errorFree = false;
            }
            else if (_Context.Table.BlockSize == 0)
            {
               _Context.LogMessageError("Invalid Block Size 0.", "ThreadReadMDData.GetFileRecordCount");
               errorFree = false;
            }
            else if (!File.Exists(textFileNameFQ))
            {
               _Context.LogMessageError("File '" + textFileNameFQ + "' was not found.", "ThreadReadMDData.GetFileRecordCount");
               errorFree = false;
            }

            if (errorFree)
            {
               FileInfo textDataFile = new FileInfo(textFileNameFQ);
               // Uses the same rounding as DoWork, so both methods give the same total for a given
               // file.
               fileRecordCountTotal = (long)Math.Round((decimal)textDataFile.Length / recordSize, 0);
            }//endif
            SetRecordCountTotal(fileRecordCountTotal);
         }//End try
         catch (Exception e)
         {
            _Context.LogMessageError(e.GetExceptionMessage(), "ThreadReadMDData.GetFileRecordCount");
            errorFree = false;
         }//End catch

         // Set after the catch, so any thread waiting on Finished is released whether or not the
         // count succeeded; this method does not call the epilogue.
         _Context.Finished.Set();
      }//end GetFileRecordCount



      /// <summary>
      /// Replaces any DataSet table of the same name with a new table that holds every database
      /// row. It selects the ID as LineNumber plus the fields in MDTableFieldsDataList, then sets
      /// captions and read-only flags.
      /// </summary>
      public void LoadDBDataIntoDataTable(object aThreadContext)
      {
         bool errorFree = true;
         DateTime functionStartTime = DateTime.Now;

         _Context = aThreadContext as ThreadContextReadMDData;
         string logMsg = "Get Mail.dat data" + " " + _Context.TableName;

         MailDatTableImportBase table = _Context.Table;
         string tableName = _Context.Table.TableNameFinal;

         try
         {
            //Check for valid values
            if ((_Context.Table.FieldMapping[0].Position == 0) && (_Context.Table.FieldMapping[0].Length == 0))
            {
               _Context.LogMessageError("Invalid FieldMapping.", "ThreadReadMDData.LoadDBDataIntoDataTable");
               errorFree = false;
            }
            else if (String.IsNullOrEmpty(tableName))
            {
               _Context.LogMessageError("Invalid TableName.", "ThreadReadMDData.LoadDBDataIntoDataTable");
               errorFree = false;
            }
            else if (_Context.MailDatDataSet == null)
            {
               _Context.LogMessageError("MailDatDataSet is null.", "ThreadReadMDData.LoadDBDataIntoDataTable");
               errorFree = false;
            }

            if (errorFree)
            {
               //Create recsTble, load data
               try
               {
                  using (SqlConnection conn = new SqlConnection(_Context.ConnStrInUse))
                  {
                     using (SqlCommand cmd = new SqlCommand())
                     {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 0; //turns off the timeout error: Execution Timeout Expired. The timeout period elapsed prior to completion of the operation or the server is not responding

                        StringBuilder sb = new StringBuilder(1024);
                        // The ID column is named after the table (a table named T gives TID) and
                        // is aliased to LineNumber, which MarkReadOnlyColumns later looks up by
                        // that name.
                        sb.Append("Select " + tableName + "ID as LineNumber");

                        // The columns come from MDTableFieldsDataList rather than FieldMapping, so
                        // this query can select a subset of the mapped fields.
                        foreach (MailDatTableImportBase.FieldData fd in _Context.MDTableFieldsDataList)
                        {
                           sb.Append("," + GetDBTableQueryFieldName(fd, tableName));
                        }
                        sb.Append(" from " + tableName);

                        cmd.CommandText = sb.ToString();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                           // The old table is removed first because adding a second table with the
                           // same name to a DataTableCollection throws.
                           if (_Context.MailDatDataSet.Tables.Contains(tableName))
                           {
                              _Context.MailDatDataSet.Tables[tableName].Dispose();
                              _Context.MailDatDataSet.Tables.Remove(tableName);
                           }//endif
                           _Context.MailDatDataTable = new DataTable(tableName);
                           _Context.MailDatDataSet.Tables.Add(_Context.MailDatDataTable);
                           // The table is new and has no columns, so Load creates them from the
                           // reader's schema.
                           _Context.MailDatDataTable.Load(dr);
                           // Turns each field's zero-based Position into a 1-based inclusive
                           // range. Caption 'Zip', Position 10, Length 5, table T and code X give
                           // 'Zip as [Zip', a newline, then 'Pos 11-15 T-X] 5 Chars'. Fields that
                           // were not selected are skipped.
                           foreach (MailDatTableImportBase.FieldData fd in table.FieldMapping)
                           {
                              if (_Context.MailDatDataTable.Columns.Contains(fd.Name))
                                 _Context.MailDatDataTable.Columns[fd.Name].Caption = string.Format("{0} as [{1}{2}Pos {3}-{4} {5}-{6}] {7} {8}",
                                                                 fd.Caption, fd.Caption, Environment.NewLine, fd.Position + 1,
                                                                 fd.Position + fd.Length, tableName, fd.IDEAllianceCode,
                                                                 fd.Length, fd.Length > 1 ? "Chars" : "Char");
                           }//endforeach

                           // Must run after Load, because it indexes the LineNumber column that
                           // Load creates; if that column is missing, the call fails.
                           MarkReadOnlyColumns(_Context);
                        }//end using drr
                     }//end using command
                  }//end using conn

               }//endtry


               catch (Exception ex)
               {
                  // Database errors are caught here and logged with the table name, so the outer
                  // catch only sees failures from the checks and setup.
                  string errMsg = tableName + " error, " + ex.GetExceptionMessage();
                  _Context.LogMessageError(errMsg, "ThreadReadMDData.LoadDBDataIntoDataTable");
                  errorFree = false;
               }//endcatch
            }//endif
            return;
         }//End try
         catch (Exception e)
         {
            _Context.LogMessageError(e.GetExceptionMessage(), "ThreadReadMDData.LoadDBDataIntoDataTable");
            errorFree = false;
            return;
         }//End catch
         finally
         {
            _Context.DoThreadProcessEpilogue(logMsg + " table '" + tableName + "'.", errorFree, functionStartTime);
      }//End finally
      }//end LoadDBDataIntoDataTable




      /// <summary>
      /// Adds rows to the caller's existing MailDatDataTable instead of replacing it. It selects
      /// every FieldMapping field, can limit the rows to one batch of IDs, and does not mark
      /// read-only columns.
      /// </summary>
      public void LoadDBDataIntoDataTableAllColumns(object aThreadContext)
      {
         bool errorFree = true;
         DateTime functionStartTime = DateTime.Now;

         _Context = aThreadContext as ThreadContextReadMDData;
         string logMsg = "Get Mail.dat data" + " " + _Context.TableName;

         MailDatTableImportBase table = _Context.Table;
         string tableName = _Context.Table.TableNameFinal;

         try
         {
            //Check for valid values
            if ((_Context.Table.FieldMapping[0].Position == 0) && (_Context.Table.FieldMapping[0].Length == 0))
            {
               _Context.LogMessageError("Invalid FieldMapping.", "ThreadReadMDData.LoadDBDataIntoDataTableAllColumns");
               errorFree = false;
            }
            else if (String.IsNullOrEmpty(tableName))
            {
               _Context.LogMessageError("Invalid TableName.", "ThreadReadMDData.LoadDBDataIntoDataTableAllColumns");
               errorFree = false;
            }
            else if (_Context.MailDatDataTable == null)
            {
               _Context.LogMessageError("MailDatDataTable is null.", "ThreadReadMDData.LoadDBDataIntoDataTableAllColumns");
               errorFree = false;
            }

            if (errorFree)
            {
               //Create recsTble, load data
               try
               {
                  using (SqlConnection conn = new SqlConnection(_Context.ConnStrInUse))
                  {
                     using (SqlCommand cmd = new SqlCommand())
                     {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 0; //turns off the timeout error: Execution Timeout Expired. The timeout period elapsed prior to completion of the operation or the server is not responding

                        StringBuilder sb = new StringBuilder(1024);
                        sb.Append("Select " + tableName + "ID as LineNumber");

                        foreach (MailDatTableImportBase.FieldData fd in _Context.Table.FieldMapping)
                        {
                           sb.Append("," + GetDBTableQueryFieldName(fd, tableName));
                        }
                        sb.Append(" from " + tableName);

                        if (_Context.LoadDataIntoDataTablesInBatches)
                        {
                           // Inclusive ID range for the batch: with 500 per batch, batch 2 selects
                           // IDs 1000 through 1499.
                           int firstRecordNum = _Context.BatchNum * _Context.NumRecordsPerBatch;
                           int lastRecordNum = firstRecordNum + _Context.NumRecordsPerBatch - 1;
                           sb.Append(" where " + tableName + "ID between " + firstRecordNum + " and " + lastRecordNum);
                        }

                        cmd.CommandText = sb.ToString();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                           // Load adds the reader's rows to whatever the table already holds and
                           // adds any columns the table lacks.
                           _Context.MailDatDataTable.Load(dr);
                           foreach (MailDatTableImportBase.FieldData fd in table.FieldMapping)
                           {
                              if (_Context.MailDatDataTable.Columns.Contains(fd.Name))
                                 _Context.MailDatDataTable.Columns[fd.Name].Caption = string.Format("{0} as [{1}{2}Pos {3}-{4} {5}-{6}] {7} {8}",
                                                                 fd.Caption, fd.Caption, Environment.NewLine, fd.Position + 1,
                                                                 fd.Position + fd.Length, tableName, fd.IDEAllianceCode,
                                                                 fd.Length, fd.Length > 1 ? "Chars" : "Char");
                           }//endforeach
                        }//end using drr
                     }//end using command
                  }//end using conn

               }//endtry


               catch (Exception ex)
               {
                  string errMsg = tableName + " error, " + ex.GetExceptionMessage();
                  _Context.LogMessageError(errMsg, "ThreadReadMDData.LoadDBDataIntoDataTableAllColumns");
                  errorFree = false;
               }//endcatch
            }//endif

            return;
         }//End try
         catch (Exception e)
         {
            _Context.LogMessageError(e.GetExceptionMessage(), "ThreadReadMDData.LoadDBDataIntoDataTableAllColumns");
            errorFree = false;
            return;
         }//End catch
         finally
         {
            _Context.DoThreadProcessEpilogue(logMsg + " table '" + tableName + "'.", errorFree, functionStartTime);
      }//End finally
      }//end LoadDBDataIntoDataTableAllColumns



      /// <summary>
      /// The SELECT lists use each field's bare Name, so the loaded columns match FieldData.Name
      /// for the caption and read-only lookups.
      /// </summary>
      string GetDBTableQueryFieldName(MailDatTableImportBase.FieldData fd, string tableName)
      {
         return fd.Name;
      }//endmethod



      /// <summary>
      /// Locks LineNumber, then copies each field's IsReadOnly onto the column of the same name.
      /// Columns with no matching entry in MDTableFieldsDataList keep their current setting.
      /// </summary>
      void MarkReadOnlyColumns(ThreadContextReadMDData threadContext)
      {
         threadContext.MailDatDataTable.Columns["LineNumber"].ReadOnly = true;

         foreach (DataColumn col in threadContext.MailDatDataTable.Columns)
         {
            MailDatTableImportBase.FieldData fd = threadContext.MDTableFieldsDataList.Find(
                        f => col.ColumnName == f.Name);
            if (fd != null)
               col.ReadOnly = fd.IsReadOnly;
         }//endforeach
      }//endmethod



      /// <summary>
      /// The lock serialises updates to the shared RecordCounts, and the total is filed under this
      /// table's type.
      /// </summary>
      void SetRecordCountTotal(long total)
      {
         lock (_Context.RecordCounts)
         {
            _Context.RecordCounts.SetRecordCountTotal(total, _Context.Table.TableNameType);
         }//endlock
      }//end SetRecordCnt
   }//end class
}//end ns MDImport
