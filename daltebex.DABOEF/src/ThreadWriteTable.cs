/*
 * Reads one flat file and streams its records through the IDataWriter on the context. Both entry
 * points end in WriteFile, which calls Initialize, then RowRead for each record, WriteBlock after
 * each full block and once for the remainder, and Finish whenever Initialize succeeded. Failures
 * are logged to the context and folded into one errorFree flag. That flag sets RecordsImported to
 * the count or to -1, and the epilogue always runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using daltebex.DABOX.MailDatCore;
using daltebex.DABOX.MailDatCore.Writers;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Loads one Mail.dat flat file (context.TextDataFileFullName) into storage through a data
    /// writer: each record is cut into the table's fields (FieldMapping) and handed to the writer,
    /// which writes a block every Table.BlockSize records. DoWork writes to the context's database
    /// table with a SqlBulkDataWriter; DoWorkWithCustomWriter uses the writer the context holds.
    /// </summary>
    public class ThreadWriteTable
    {
        public void DoWork(object tContext)
        {
            ThreadContextWriteTable context = tContext as ThreadContextWriteTable;
            // Any writer already set on the context is replaced here.
            context.DataWriter = new SqlBulkDataWriter();
            WriteFile(context);
        }

        public void DoWorkWithCustomWriter(object tContext)
        {
            ThreadContextWriteTable context = tContext as ThreadContextWriteTable;
            // This check fails before WriteFile, so no epilogue is run and RecordsImported is left
            // untouched.
            if (context.DataWriter == null)
                throw new ArgumentNullException("ThreadContextWriteTable.DataWriter cannot be null.");
            WriteFile(context);
        }

        private void WriteFile(ThreadContextWriteTable context)
        {
            bool errorFree = true;
            // Finish is only called for a writer whose Initialize returned normally.
            bool initialized = false;
            long recordCount = 0;
            DateTime startTime = DateTime.Now;
            List<string> messages = new List<string>();
            IDataWriter writer = context.DataWriter;
            MailDatTableImportBase table = context.Table;

            try
            {
                writer.Initialize(context, messages);
                initialized = true;

                // A zero or negative table BlockSize falls back to 10000 rows per block.
                int blockSize = table.BlockSize > 0 ? table.BlockSize : 10000;
                int fieldCount = table.FieldMapping.Count;
                int blockCount = 0;

                // ReadRecords is lazy, so the file is read when this loop starts, inside the try,
                // and a read failure is logged like any other.
                foreach (string record in ReadRecords(context))
                {
                    if (context.WorkerProcessingCanceled != null && context.WorkerProcessingCanceled())
                    {
                        // Cancelling marks the run as failed, so the last partial block is not
                        // written and RecordsImported becomes -1.
                        errorFree = false;
                        break;
                    }
                    // Short lines (blank, or a record cut off by a control record) are skipped.
                    if (record.Length <= 7)
                        continue;

                    string[] fields = new string[fieldCount];
                    for (int f = 0; f < fieldCount; f++)
                    {
                        MailDatTableImportBase.FieldData fd = table.FieldMapping[f];
                        // Example: a field at Position 10 with Length 5 takes 5 characters from a
                        // 20-character record, the 2 remaining from a 12-character record, and
                        // empty text from a 9-character one.
                        if (record.Length >= fd.Position + fd.Length)
                            fields[f] = record.Substring(fd.Position, fd.Length);
                        else if (record.Length > fd.Position)
                            fields[f] = record.Substring(fd.Position);
                        else
                            fields[f] = string.Empty;
                    }

                    // A failed row does not stop the loop; later rows are still sent, but the run
                    // stays failed.
                    errorFree &= writer.RowRead(context, fields);
                    recordCount++;
                    // Example: with a block size of 10000 and 25000 records, blocks are written at
                    // 10000 and 20000, and the last 5000 are written after the loop.
                    if (++blockCount >= blockSize)
                    {
                        errorFree &= writer.WriteBlock(context);
                        blockCount = 0;
                    }
                }
                if (errorFree && blockCount > 0)
                    errorFree &= writer.WriteBlock(context);
            }
            catch (Exception ex)
            {
                context.LogMessageError(StringHelpers.GetExceptionMessage(ex), "ThreadWriteTable.DoWork");
                errorFree = false;
            }
            finally
            {
                if (initialized)
                {
                    try
                    {
                        writer.Finish(context);
                    }
                    catch (Exception ex)
                    {
                        context.LogMessageError(StringHelpers.GetExceptionMessage(ex), "ThreadWriteTable.Finish");
                        errorFree = false;
                    }
                }
                // On failure the count is replaced by -1, though the epilogue message still
                // reports the records read.
                context.RecordsImported = errorFree ? (int)recordCount : -1;
                context.DoThreadProcessEpilogue("Write Mail.dat data " + context.TableName + " Total Rows Written: " + recordCount.ToString() + ".",
                    errorFree, startTime);
            }
        }

        /// <summary>
        /// The file's records: lines split at the line terminators, or fixed RecordSize slices when
        /// the file has none.
        /// </summary>
        private static IEnumerable<string> ReadRecords(ThreadContextWriteTable context)
        {
            // The whole file is held in memory as one string.
            string text = File.ReadAllText(context.TextDataFileFullName);
            if (context.LineTerminators != null && context.LineTerminators.Length > 0)
            {
                // Adjacent terminators produce no empty records because empty pieces are dropped.
                foreach (string record in text.Split(context.LineTerminators, StringSplitOptions.RemoveEmptyEntries))
                    yield return record;
            }
            else
            {
                int recordSize = context.Table.RecordSize;
                // A trailing piece shorter than RecordSize is dropped: a 2500-character text with
                // RecordSize 1000 yields two records. A RecordSize of zero yields none.
                for (int start = 0; recordSize > 0 && start + recordSize <= text.Length; start += recordSize)
                    yield return text.Substring(start, recordSize);
            }
        }
    }
}
