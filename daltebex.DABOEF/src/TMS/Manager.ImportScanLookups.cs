/*
 * Prepares tray and container scan data for import and loads the database rows those scans link
 * to. String fields of each scan are cut to the column lengths in _dbTableSchemasList, and the
 * oldest and newest scan times are stored in _trayScanDateTimeOldest and _trayScanDateTimeNewest.
 * When the configuration uses scan times, the GetClaSysIDDataForMLOCR10DigitBarcodes overloads
 * read those two fields to build a mailing-date window, so a StoreOldestNewest method must run
 * before them. The overloads fill _mlocrBarcodeClaSysIDsMap with ClaSysID lists keyed by 10-digit
 * barcode. The Get*Entities methods page through scans 5000 at a time and run raw SQL IN-list
 * queries for IMBM or IMBML rows, and GetCapstoneClaSysIDs builds the ClaSysID list the Capstone
 * queries use.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Text;
using HtmlAgilityPack;
using Newtonsoft.Json;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.DABOEF.Helpers;
using System.Xml.Linq;
using System.Xml.XPath;


namespace daltebex.DABOEF.TMS
{
    //*****************************************************************
    // ***  TMS Import Manager
    // *****************************************************************
    public partial class Manager
    {

        //*****************************************************************
        //***  verify that string field lengths are OK for SQL table
        //*****************************************************************
        private bool ValidateScanData(CarterXMLData.TrayRecords scanData)
        {
            bool dataWasTruncated = false, dataValid = true;

            // Each call returns the value that replaces the field, so any truncation is written
            // back into scanData itself, even when this method then reports failure; the first
            // three fields are checked against the TMSTray schema and the rest against
            // TMSContCoPal.
            scanData.ITB_barcode = CheckTruncateScanDataFieldStr("TMSTray", "IMB24Barcode", scanData.ITB_barcode, ref dataWasTruncated);
            scanData.TrayInfo.DR_barcode = CheckTruncateScanDataFieldStr("TMSTray", "DRBarcode", scanData.TrayInfo.DR_barcode, ref dataWasTruncated);
            scanData.TrayInfo.Tray_Size = CheckTruncateScanDataFieldStr("TMSTray", "TraySize", scanData.TrayInfo.Tray_Size, ref dataWasTruncated);

            scanData.ContainerInfo.Container_Type = CheckTruncateScanDataFieldStr("TMSContCoPal", "ContainerType", scanData.ContainerInfo.Container_Type, ref dataWasTruncated);
            scanData.ContainerInfo.ICB_Barcode = CheckTruncateScanDataFieldStr("TMSContCoPal", "IMB24Barcode", scanData.ContainerInfo.ICB_Barcode, ref dataWasTruncated);

            scanData.CSAInfo.Arrival_Time = CheckTruncateScanDataFieldStr("TMSContCoPal", "TimeArrival", scanData.CSAInfo.Arrival_Time, ref dataWasTruncated);
            scanData.CSAInfo.CAT = CheckTruncateScanDataFieldStr("TMSContCoPal", "TimeCriticalAcceptance", scanData.CSAInfo.CAT, ref dataWasTruncated);
            scanData.CSAInfo.Container_Destination_Zip_Code = CheckTruncateScanDataFieldStr("TMSContCoPal", "ContainerDestZip", scanData.CSAInfo.Container_Destination_Zip_Code, ref dataWasTruncated);
            scanData.CSAInfo.Container_Ready_Time = CheckTruncateScanDataFieldStr("TMSContCoPal", "TimeReady", scanData.CSAInfo.Container_Ready_Time, ref dataWasTruncated);
            scanData.CSAInfo.CRID = CheckTruncateScanDataFieldStr("TMSContCoPal", "CRIDID", scanData.CSAInfo.CRID, ref dataWasTruncated);
            scanData.CSAInfo.Day_Of_Week = CheckTruncateScanDataFieldStr("TMSContCoPal", "DayOfWeek", scanData.CSAInfo.Day_Of_Week, ref dataWasTruncated);
            scanData.CSAInfo.Dispatch_Time = CheckTruncateScanDataFieldStr("TMSContCoPal", "TimeDispatch", scanData.CSAInfo.Dispatch_Time, ref dataWasTruncated);
            scanData.CSAInfo.Facility_Locale_Key = CheckTruncateScanDataFieldStr("TMSContCoPal", "FacilityLocaleKey", scanData.CSAInfo.Facility_Locale_Key, ref dataWasTruncated);
            scanData.CSAInfo.Label_To = CheckTruncateScanDataFieldStr("TMSContCoPal", "LabelTo", scanData.CSAInfo.Label_To, ref dataWasTruncated);
            scanData.CSAInfo.Label_ZIP_Code = CheckTruncateScanDataFieldStr("TMSContCoPal", "LabelZip", scanData.CSAInfo.Label_ZIP_Code, ref dataWasTruncated);
            scanData.CSAInfo.Mail_Class = CheckTruncateScanDataFieldStr("TMSContCoPal", "MailClass", scanData.CSAInfo.Mail_Class, ref dataWasTruncated);
            scanData.CSAInfo.Processing_Category = CheckTruncateScanDataFieldStr("TMSContCoPal", "ProcessingCategory", scanData.CSAInfo.Processing_Category, ref dataWasTruncated);
            scanData.CSAInfo.Processing_Code = CheckTruncateScanDataFieldStr("TMSContCoPal", "ProcessingCode", scanData.CSAInfo.Processing_Code, ref dataWasTruncated);
            scanData.CSAInfo.Processing_Code_Label = CheckTruncateScanDataFieldStr("TMSContCoPal", "ProcessingCodeLabel", scanData.CSAInfo.Processing_Code_Label, ref dataWasTruncated);
            scanData.CSAInfo.Recurring_Appointment_Sequence_ID = CheckTruncateScanDataFieldStr("TMSContCoPal", "RecurringApptSeqID", scanData.CSAInfo.Recurring_Appointment_Sequence_ID, ref dataWasTruncated);

            // A false result means at least one field was shortened; the record already holds the
            // shortened values when the caller sees it.
            return (!dataWasTruncated && dataValid);
        }
        //*****************************************************************
        //***  CHECK EACH FIELD IN TABLE USING PASSED INPUT VALUE
        //***  AND TRUNCATE IF NECESSARY
        //*****************************************************************
        private String CheckTruncateScanDataFieldStr(string tableName, string columnName, string dataStringIn, ref bool dataWasTruncated)
        {
            // The input is returned unchanged when no schema row matches or the value fits.
            string dataStringOut = dataStringIn;           
            // The lookup compares against the upper-cased table and column names, so the entries
            // in _dbTableSchemasList must hold upper-case names for any check to happen; a column
            // with no entry is never truncated.
            var table = _dbTableSchemasList.Find(t => t.TableName == tableName.ToUpper() && t.ColumnName == columnName.ToUpper());
            if (table != null)
            {
                // A null value passes through. Example: MaxLength 5 and input "ABCDEFG" gives
                // "ABCDE" and sets the flag. The flag is only ever set here, never cleared, so it
                // gathers results across all the calls made by ValidateScanData.
                if (dataStringIn != null && dataStringIn.Length > table.MaxLength)
                {
                    LogMessageWarning("Truncating data for table '" + tableName + "', field '" + columnName + "'.");
                    dataStringOut = dataStringIn.Substring(0, table.MaxLength);
                    dataWasTruncated = true;
                }
            }
            return dataStringOut;
        }

        //*****************************************************************
        //***  To avoid hitting the Critical "indols" table, we use the mldb database (IMBML table) instead to
        //***  get the relevant claSysID values for each scan loaded.
        //*****************************************************************
        private bool GetClaSysIDDataForMLOCR10DigitBarcodes(List<CarterXMLData.TrayRecords> carterTrayRecordsList)
        {
            bool processingSuccessful = true;
            DateTime startDateTime = DateTime.Now;
            DateTime mailingDateNewest;
            // Declared outside the loop so the query lambdas below read the barcode of the current
            // tray.
            string barcode10Digit = null; //used in the lambda expression below

            // Subtracting the cut-off time of day before taking .Date moves scans made before the
            // cut-off back to the previous mailing day. With a cut-off of 18:00, a time of 17:00
            // minus 18 hours lands on the day before, while 19:00 minus 18 hours stays on the same
            // day.
            if (_tmsConfigOptions.MailingJobDateType == MailingJobDateTypes.UseCurrentDate)
            {
                mailingDateNewest = DateTime.Now.Subtract(_tmsConfigOptions.MailingJobCutOffTime.TimeOfDay).Date;
            }
            else if (_tmsConfigOptions.MailingJobDateType == MailingJobDateTypes.UseScanTimeNewest)
            {
                // Reads the newest scan time stored by a StoreOldestNewest method, so one of those
                // must have run for this batch first.
                mailingDateNewest = _trayScanDateTimeNewest.Subtract(_tmsConfigOptions.MailingJobCutOffTime.TimeOfDay).Date;
            }
            else
            {
                // This branch covers every other date type, including IgnoreMailingJobDates; in
                // that case the window is still computed and logged but not applied to the query.
                mailingDateNewest = _trayScanDateTimeOldest.Subtract(_tmsConfigOptions.MailingJobCutOffTime.TimeOfDay).Date;
            }

            // The window is inclusive at both ends. With NumDaysOldestMailingDate set to 3, it
            // spans four calendar days ending on mailingDateNewest.
            DateTime mailingDateOldest = mailingDateNewest.Subtract(TimeSpan.FromDays(_tmsConfigOptions.NumDaysOldestMailingDate)).Date;

            LogMessageInfo(string.Format("MailingJobCutOffTime: {0}", _tmsConfigOptions.MailingJobCutOffTime));
            LogMessageInfo(string.Format("NumDaysOldestMailingDate: {0}", _tmsConfigOptions.NumDaysOldestMailingDate));
            LogMessageInfo(string.Format("MailingJobDateType: {0}", _tmsConfigOptions.MailingJobDateType));
            LogMessageInfo(string.Format("MailingDateOldest: {0}", mailingDateOldest.Date));
            LogMessageInfo(string.Format("MailingDateNewest: {0}", mailingDateNewest.Date));

            try
            {
                // This builds a deferred query for pending IMTL rows only; nothing is sent to the
                // database until ToList below.
                var mlmbQueryStart = _dbContext.IMBMLs.Where(i => i.IMBType == (int)IMBM.IMBTypes.IMTL && i.ProcessStatus == (int)GlobalProcessStatuses.Pending);
                if (_tmsConfigOptions.MailingJobDateType != MailingJobDateTypes.IgnoreMailingJobDates)
                {
                    mlmbQueryStart = mlmbQueryStart.Where(i => i.DateOfMailing >= mailingDateOldest
                                                            && i.DateOfMailing <= mailingDateNewest);
                }

                // Only the 10-digit barcode and ClaSysID are selected, which keeps the in-memory
                // list small.
                var mlmbQueryResult = mlmbQueryStart.OrderBy(i => i.ClaSysID).Select(i => new { i.BeforeIMB10Barcode, i.ClaSysID });

                // The query runs once here, and every tray is then matched against this in-memory
                // list instead of another database round trip.
                var mlmbDataList = mlmbQueryResult.ToList();
                LogMessageInfo(string.Format("Found {0} IMBML records available for linking tray scans to.", mlmbDataList.Count));

                foreach (var traySRV in carterTrayRecordsList)
                {
                    // The 10-digit form is both the match key against BeforeIMB10Barcode and the
                    // key into _mlocrBarcodeClaSysIDsMap.
                    barcode10Digit = Get10DigitBarcode(traySRV.ITB_barcode);

                    // Lazy and in memory; it yields every ClaSysID for this barcode in ascending
                    // order, and it is enumerated again by Any and by the loop below.
                    var claSysIDResult = mlmbDataList.Where(i => i.BeforeIMB10Barcode == barcode10Digit).OrderBy(i => i.ClaSysID).Select(i => i.ClaSysID);

                    if (claSysIDResult.Any())
                    {
                        MLOCRBarcodeClaSysID barcodeClaSysIDsData;
                        // An entry already in the map, including one left from an earlier call, is
                        // kept as it is and not merged with the new IDs.
                        _mlocrBarcodeClaSysIDsMap.TryGetValue(barcode10Digit, out barcodeClaSysIDsData);
                        if (barcodeClaSysIDsData == null)
                        {
                            barcodeClaSysIDsData = new MLOCRBarcodeClaSysID();
                            foreach (var cid in claSysIDResult)
                            {
                                barcodeClaSysIDsData.claSysIDsList.Add(cid);
                            }
                            // Once the rows for this barcode are removed below, a later tray with
                            // the same barcode finds no matches and leaves the map entry alone.
                            _mlocrBarcodeClaSysIDsMap[barcode10Digit] = barcodeClaSysIDsData;
                        }
                        //Remove the records we already have the data for so the next LINQ queries are faster.
                        mlmbDataList.RemoveAll(i => i.BeforeIMB10Barcode == barcode10Digit);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query or the loop ends processing; map entries added
                // before the failure stay in place.
                processingSuccessful = false;
                LogMessageError("GetClaSysIDDataForMLOCR10DigitBarcodes error occurred: " + ex.GetExceptionMessage());
            }

            LogMessageInfo("GetClaSysIDDataForMLOCR10DigitBarcodes " + processingSuccessful.FinishedNowMsg() + ". " + (DateTime.Now - startDateTime).DurationInSeconds(),
                                startDateTime);

            return processingSuccessful;
        }

        /// <summary>
        /// Capstone variant: the query is limited to the ClaSysIDs built by GetCapstoneClaSysIDs,
        /// not to the barcodes of the trays, and the date window is applied in memory after the
        /// query.
        /// </summary>
        private bool GetClaSysIDDataForMLOCR10DigitBarcodes(List<CapstoneTrayRecord> capstoneTrayRecordsList
            , string claSysIDs)
        {
            bool processingSuccessful = true;
            DateTime startDateTime = DateTime.Now;
            DateTime mailingDateNewest;

            if (_tmsConfigOptions.MailingJobDateType == MailingJobDateTypes.UseCurrentDate)
            {
                mailingDateNewest = DateTime.Now.Subtract(_tmsConfigOptions.MailingJobCutOffTime.TimeOfDay).Date;
            }
            else if (_tmsConfigOptions.MailingJobDateType == MailingJobDateTypes.UseScanTimeNewest)
            {
                mailingDateNewest = _trayScanDateTimeNewest.Subtract(_tmsConfigOptions.MailingJobCutOffTime.TimeOfDay).Date;
            }
            else
            {
                mailingDateNewest = _trayScanDateTimeOldest.Subtract(_tmsConfigOptions.MailingJobCutOffTime.TimeOfDay).Date;
            }

            DateTime mailingDateOldest = mailingDateNewest.Subtract(TimeSpan.FromDays(_tmsConfigOptions.NumDaysOldestMailingDate)).Date;

            LogMessageInfo(string.Format("MailingJobCutOffTime: {0}", _tmsConfigOptions.MailingJobCutOffTime));
            LogMessageInfo(string.Format("NumDaysOldestMailingDate: {0}", _tmsConfigOptions.NumDaysOldestMailingDate));
            LogMessageInfo(string.Format("MailingJobDateType: {0}", _tmsConfigOptions.MailingJobDateType));
            LogMessageInfo(string.Format("MailingDateOldest: {0}", mailingDateOldest.Date));
            LogMessageInfo(string.Format("MailingDateNewest: {0}", mailingDateNewest.Date));

            try
            {
                // claSysIDs is placed directly into the IN clause, so it must already be a
                // comma-separated list of quoted values like the one GetCapstoneClaSysIDs returns.
                string query = string.Format("Select * from IMBML Where IMBType = {0} and ProcessStatus={1} and ClaSysID in ({2}) Order By DateTimeUpdated"
                                                    , (int)IMBM.IMBTypes.IMTL, (int)GlobalProcessStatuses.Pending, claSysIDs);
                // MergeOption.PreserveChanges loads the rows into _dbContext while keeping any
                // pending edits on rows the context already tracks.
                var tmsMails = _dbContext.ExecuteStoreQuery<IMBML>(query, "IMBMLs", MergeOption.PreserveChanges).ToList();

                //Filter the dates using cached data from in-memory to speed up the process
                if (_tmsConfigOptions.MailingJobDateType != MailingJobDateTypes.IgnoreMailingJobDates)
                {
                    // Same inclusive window as the Carter overload, filtered over the full rows
                    // already fetched.
                    tmsMails = tmsMails.Where(i => i.DateOfMailing >= mailingDateOldest
                                                            && i.DateOfMailing <= mailingDateNewest).ToList();
                }

                LogMessageInfo(string.Format("Found {0} IMBML records available for linking tray scans to.", tmsMails.Count));

                // Rows arrive ordered by DateTimeUpdated, so the earliest-updated row for a
                // barcode creates its map entry. Later rows with that barcode are skipped, which
                // means each new entry here holds a single ClaSysID.
                foreach (var t in tmsMails)
                {
                    MLOCRBarcodeClaSysID barcodeClaSysIDsData;
                    _mlocrBarcodeClaSysIDsMap.TryGetValue(t.BeforeIMB10Barcode, out barcodeClaSysIDsData);
                    if (barcodeClaSysIDsData == null)
                    {
                        barcodeClaSysIDsData = new MLOCRBarcodeClaSysID();
                        barcodeClaSysIDsData.claSysIDsList.Add(t.ClaSysID);
                        _mlocrBarcodeClaSysIDsMap[t.BeforeIMB10Barcode] = barcodeClaSysIDsData;
                    }
                }
            }
            catch (Exception ex)
            {
                processingSuccessful = false;
                LogMessageError("GetClaSysIDDataForMLOCR10DigitBarcodes error occurred: " + ex.GetExceptionMessage());
            }

            LogMessageInfo("GetClaSysIDDataForMLOCR10DigitBarcodes " + processingSuccessful.FinishedNowMsg() + ". " + (DateTime.Now - startDateTime).DurationInSeconds(),
                                startDateTime);

            return processingSuccessful;
        }


        /// <summary>
        /// Resets both bounds and then narrows them over the Carter tray timestamps. Example: valid
        /// times 08:00, 10:00 and 09:00 give oldest 08:00 and newest 10:00.
        /// </summary>
        private void StoreOldestNewestCarterScanTime(List<CarterXMLData.TrayRecords> trayRecordsList)
        {
            // Starting at the minimum valid time makes the > test below reject a record until a
            // later time has been parsed.
            DateTime scanDateTime = _minValidScanDateTime;

            _trayScanDateTimeNewest = _minValidScanDateTime;
            // If no record has a valid time, oldest stays at the current time and newest stays at
            // _minValidScanDateTime.
            _trayScanDateTimeOldest = DateTime.Now;
             
            foreach (var traySRV in trayRecordsList)
            {
                if (traySRV.TrayInfo.Time_Stamp != null)
                {
                    // The timestamp is turned into text and parsed back; a failed parse sets
                    // scanDateTime to DateTime.MinValue.
                    DateTime.TryParse(traySRV.TrayInfo.Time_Stamp.ToString(), out scanDateTime);
                }

                //Avoid scan times that represent when the file was being written to storage.
                if (scanDateTime > _minValidScanDateTime)
                {
                    if (_trayScanDateTimeNewest < scanDateTime)
                    {
                        _trayScanDateTimeNewest = scanDateTime;
                    }

                    if (_trayScanDateTimeOldest > scanDateTime)
                    {
                        _trayScanDateTimeOldest = scanDateTime;
                    }
                }
            }
            LogMessageInfo(string.Format("trayScanDateTimeOldest: {0}", _trayScanDateTimeOldest));
            LogMessageInfo(string.Format("trayScanDateTimeNewest: {0}", _trayScanDateTimeNewest));
            LogMessageInfo(string.Format("Number of tray scans: {0}", trayRecordsList.Count));
        }

        /// <summary>
        /// Used when per-tray times are not used: both bounds take the IMSA file creation date, so
        /// the mailing window is anchored to that file. The count is only logged.
        /// </summary>
        private void StoreOldestNewestCarterScanTimeUsingCarterIMSAFile(int trayRecordsCount)
        {
            _trayScanDateTimeNewest = _trayScanDateTimeOldest = _carterIMSAFileCreationDate;

            LogMessageInfo(string.Format("trayScanDateTimeOldest: {0}", _trayScanDateTimeOldest));
            LogMessageInfo(string.Format("trayScanDateTimeNewest: {0}", _trayScanDateTimeNewest));
            LogMessageInfo(string.Format("Number of tray scans: {0}", trayRecordsCount));
        }

        /// <summary>
        /// Same narrowing as the Carter version, reading Capstone TimeStamp values.
        /// </summary>
        private void StoreOldestNewestCapstoneScanTime(List<CapstoneTrayRecord> trayRecordsList)
        {
            DateTime scanDateTime = _minValidScanDateTime;

            _trayScanDateTimeNewest = _minValidScanDateTime;
            _trayScanDateTimeOldest = DateTime.Now;

            foreach (var traySRV in trayRecordsList)
            {
                if (traySRV.TrayInfo.TimeStamp != null)
                {
                    // A failed parse sets scanDateTime to DateTime.MinValue.
                    DateTime.TryParse(traySRV.TrayInfo.TimeStamp.ToString(), out scanDateTime);
                }

                //Avoid scan times that represent when the file was being written to storage.
                if (scanDateTime > _minValidScanDateTime)
                {
                    if (_trayScanDateTimeNewest < scanDateTime)
                    {
                        _trayScanDateTimeNewest = scanDateTime;
                    }

                    if (_trayScanDateTimeOldest > scanDateTime)
                    {
                        _trayScanDateTimeOldest = scanDateTime;
                    }
                }
            }
            LogMessageInfo(string.Format("trayScanDateTimeOldest: {0}", _trayScanDateTimeOldest));
            LogMessageInfo(string.Format("trayScanDateTimeNewest: {0}", _trayScanDateTimeNewest));
            LogMessageInfo(string.Format("Number of tray scans: {0}", trayRecordsList.Count));
        }

        /// <summary>
        /// Container scans write into the same tray time fields, so the mailing window logic works
        /// the same way for WBI imports.
        /// </summary>
        private void StoreOldestNewestWBIScanTimes(List<WBIScanData> containerRecordsList)
        {
            // Starting at the minimum valid time makes the > test reject a record until a later
            // time has been parsed.
            DateTime scanDateTime = _minValidScanDateTime;

            _trayScanDateTimeNewest = _minValidScanDateTime;
            _trayScanDateTimeOldest = DateTime.Now;

            foreach (var containerScan in containerRecordsList)
            {
                if (containerScan.DateTimeScan != null)
                {
                    DateTime.TryParse(containerScan.DateTimeScan.ToString(), out scanDateTime);
                }

                //Avoid scan times that represent when the file was being written to storage.
                if (scanDateTime > _minValidScanDateTime)
                {
                    if (_trayScanDateTimeNewest < scanDateTime)
                    {
                        _trayScanDateTimeNewest = scanDateTime;
                    }

                    if (_trayScanDateTimeOldest > scanDateTime)
                    {
                        _trayScanDateTimeOldest = scanDateTime;
                    }
                }
            }
            LogMessageInfo(string.Format("trayScanDateTimeOldest: {0}\r\ntrayScanDateTimeNewest: {1}\r\nNumber of container scans: {2}"
                , _trayScanDateTimeOldest, _trayScanDateTimeNewest, containerRecordsList.Count));
        }

        /// <summary>
        /// Returns the IMCL rows whose IMB24Barcode matches any scan, fetched in batches of 5000
        /// scans so each IN list stays bounded.
        /// </summary>
        private List<IMBM> GetIMCLEntitiesForWBIScans(List<WBIScanData> listScanItems)
        {
            List<IMBM> allEntitiesFound = new List<IMBM>();
            int skipLoopCounter = 0;

            while (true)
            {
                // Sorting by barcode gives Skip and Take a stable order on every pass. Example:
                // 12000 scans give batches of 5000, 5000 and 2000, then an empty batch ends the
                // loop.
                var carterResult = listScanItems.OrderBy(i => i.IMB24Barcode).Skip(skipLoopCounter * 5000).Take(5000).ToList();

                //Exit when we have processed all CARTER scans
                if (!carterResult.Any())
                    break;

                List<string> imb24BarcodeList = new List<string>();

                foreach (var scanItem in carterResult)
                {
                    // Duplicates are removed only within the current batch, using a linear
                    // Contains over the batch list.
                    if (!imb24BarcodeList.Contains(scanItem.IMB24Barcode))
                    {
                        imb24BarcodeList.Add(scanItem.IMB24Barcode);
                    }
                }

                var barcodesSB = new StringBuilder(1024);

                foreach (var i in imb24BarcodeList)
                {
                    // A null barcode becomes an empty literal, and single quotes are doubled so
                    // each value stays one SQL string literal; O'B becomes 'O''B'.
                    barcodesSB.AppendFormat("'{0}',", (i ?? string.Empty).Replace("'", "''"));
                }

                // The batch is non-empty, so at least one value and its trailing comma were
                // appended.
                barcodesSB.Remove(barcodesSB.Length - 1, 1); //Remove the last comma

                string query = string.Format("Select * from IMBM Where IMBType = {0} and IMB24Barcode in ({1}) Order By DateTimeUpdated"
                                                    , (int)IMBM.IMBTypes.IMCL, barcodesSB.ToString());
                // Results are tracked by _dbContext and added to the running list; the list
                // follows batch order.
                var imtlEntities = _dbContext.ExecuteStoreQuery<IMBM>(query, "IMBMs", MergeOption.PreserveChanges).ToList();

                allEntitiesFound.AddRange(imtlEntities);
                skipLoopCounter++;
            }

            return allEntitiesFound;
        }

        /// <summary>
        /// Same batching as the WBI method, keyed on the Carter ITB_barcode and requesting IMTL
        /// rows.
        /// </summary>
        private List<IMBM> GetIMTLEntitiesForCarterScans(List<CarterXMLData.TrayRecords> listScanItems)
        {
            List<IMBM> allEntitiesFound = new List<IMBM>();
            int skipLoopCounter = 0;

            while (true)
            {
                var carterResult = listScanItems.OrderBy(i => i.ITB_barcode).Skip(skipLoopCounter * 5000).Take(5000).ToList();

                //Exit when we have processed all CARTER scans
                if (!carterResult.Any())
                    break;

                List<string> imb24BarcodeList = new List<string>();

                foreach (var scanItem in carterResult)
                {
                    if (!imb24BarcodeList.Contains(scanItem.ITB_barcode))
                    {
                        imb24BarcodeList.Add(scanItem.ITB_barcode);
                    }
                }

                var barcodesSB = new StringBuilder(1024);

                foreach (var i in imb24BarcodeList)
                {
                    // A null barcode becomes an empty literal, and quotes are doubled to keep each
                    // value one SQL literal.
                    barcodesSB.AppendFormat("'{0}',", (i ?? string.Empty).Replace("'", "''"));
                }

                barcodesSB.Remove(barcodesSB.Length - 1, 1); //Remove the last comma

                string query = string.Format("Select * from IMBM Where IMBType = {0} and IMB24Barcode in ({1}) Order By DateTimeUpdated"
                                                    , (int)IMBM.IMBTypes.IMTL, barcodesSB.ToString());
                var imtlEntities = _dbContext.ExecuteStoreQuery<IMBM>(query, "IMBMs", MergeOption.PreserveChanges).ToList();

                allEntitiesFound.AddRange(imtlEntities);
                skipLoopCounter++;
            }

            return allEntitiesFound;
        }

        /// <summary>
        /// For each distinct Capstone mailing ID, finds the newest imported SysID in the wbDBCla
        /// database and returns them as a quoted comma list, for example '101','205'. Mailing IDs
        /// with no match are logged as errors.
        /// </summary>
        private string GetCapstoneClaSysIDs(List<CapstoneTrayRecord> listScanItems)
        {
            var mailingIDs = listScanItems.Select(i => i.TrayInfo.MailingID).Distinct().ToList();

            var claSysIDSB = new StringBuilder();
            var badMailingIDSB = new StringBuilder();

            // The lookup uses a separate connection to the wbDBCla database on the same server
            // instance, not _dbContext.
            var wbClaDbHelperInst = new DbHelperInstance(_dbHelperInst.GetSQLConnectionString(_dbServerInstance, "wbDBCla"), string.Empty);

            foreach (var mailID in mailingIDs)
            {
                string maxSysID = null;
                long mailingIDNum;
                // A non-numeric mailing ID is never queried; it falls through to the error list
                // below.
                if (long.TryParse(mailID, out mailingIDNum))
                {
                    // MAX(SysID) picks the latest import log entry for the mailing whose Imported
                    // flag is non-zero.
                    string queryMaxLogSysID = string.Format("Select MAX(SysID) from dat.MDImportLog where TMSMailingID = {0} AND Imported <> 0", mailingIDNum);
                    maxSysID = wbClaDbHelperInst.GetFirstFieldValueTextNoDBNull(queryMaxLogSysID);
                }

                if (!string.IsNullOrEmpty(maxSysID))
                {
                    // Values are quoted to match the IN-list form expected by the Capstone query
                    // methods.
                    claSysIDSB.AppendFormat("'{0}',", maxSysID);
                }
                else
                {
                    badMailingIDSB.AppendFormat("{0}, ", mailID);
                }

            }

            // The list can be empty when no mailing ID matched; an empty string is then returned.
            if (claSysIDSB.Length > 0)
            {
                claSysIDSB.Remove(claSysIDSB.Length - 1, 1); //Remove the last comma
            }

            if (badMailingIDSB.Length > 0)
            {
                // Two characters are removed because each bad ID is followed by a comma and a
                // space.
                badMailingIDSB.Remove(badMailingIDSB.Length - 2, 2); //Remove the last space and comma
                LogMessageError(string.Format("The following Mailing_ID values were not found in the MDImportlog table: {0}", badMailingIDSB));
            }

            return claSysIDSB.ToString();
        }


        /// <summary>
        /// Like the Carter IMTL lookup, but each batch is also limited to rows whose ClaSysID is in
        /// claSysIDs.
        /// </summary>
        private List<IMBM> GetIMTLEntitiesForCapstoneScans(List<CapstoneTrayRecord> listScanItems, string claSysIDs)
        {
            List<IMBM> allEntitiesFound = new List<IMBM>();
            int skipLoopCounter = 0;

            while (true)
            {
                var carterResult = listScanItems.OrderBy(i => i.ITBBarcode).Skip(skipLoopCounter * 5000).Take(5000).ToList();

                //Exit when we have processed all CARTER scans
                if (!carterResult.Any())
                    break;

                List<string> imb24BarcodeList = new List<string>();

                foreach (var scanItem in carterResult)
                {
                    if (!imb24BarcodeList.Contains(scanItem.ITBBarcode))
                    {
                        imb24BarcodeList.Add(scanItem.ITBBarcode);
                    }
                }

                var barcodesSB = new StringBuilder(1024);

                foreach (var i in imb24BarcodeList)
                {
                    barcodesSB.AppendFormat("'{0}',", (i ?? string.Empty).Replace("'", "''"));
                }

                barcodesSB.Remove(barcodesSB.Length - 1, 1); //Remove the last comma

                // barcodesSB is passed as a StringBuilder; string.Format calls its ToString.
                string query = string.Format("Select * from IMBM Where IMBType = {0} and IMB24Barcode in ({1}) and ClaSysID in ({2}) Order By DateTimeUpdated"
                                                    , (int)IMBM.IMBTypes.IMTL, barcodesSB, claSysIDs);
                var imtlEntities = _dbContext.ExecuteStoreQuery<IMBM>(query, "IMBMs", MergeOption.PreserveChanges).ToList();

                allEntitiesFound.AddRange(imtlEntities);
                skipLoopCounter++;
            }

            return allEntitiesFound;
        }

        /// <summary>
        /// Returns pending IMBML rows whose BeforeIMB10Barcode matches the 10-digit form of any
        /// Carter tray barcode, fetched in batches of 5000 scans.
        /// </summary>
        private List<IMBML> GetMLOCREntitiesForCarterScans(List<CarterXMLData.TrayRecords> listScanItems)
        {
            List<IMBML> allEntitiesFound = new List<IMBML>();
            int skipLoopCounter = 0;

            while (true)
            {
                var carterResult = listScanItems.OrderBy(i => i.ITB_barcode).Skip(skipLoopCounter * 5000).Take(5000).ToList();

                //Exit when we have processed all CARTER scans
                if (!carterResult.Any())
                    break;

                List<string> beforeIMB10BarcodeList = new List<string>();

                foreach (var scanItem in carterResult)
                {
                    //We want to categorize these scans based on the 10-Digit barcode.  This will
                    //allow us to join the CLAMailingID in the updated batches to these records.
                    var ibmBarcode = Get10DigitBarcode(scanItem.ITB_barcode);

                    if (!beforeIMB10BarcodeList.Contains(ibmBarcode))
                    {
                        beforeIMB10BarcodeList.Add(ibmBarcode);
                    }
                }

                var barcodesSB = new StringBuilder(1024);

                foreach (var i in beforeIMB10BarcodeList)
                {
                    barcodesSB.AppendFormat("'{0}',", (i ?? string.Empty).Replace("'", "''"));
                }

                barcodesSB.Remove(barcodesSB.Length - 1, 1); //Remove the last comma

                // Rows are ordered by ClaSysID, and unlike the IMBM queries there is no IMBType
                // filter.
                string query = string.Format("Select * from IMBML Where ProcessStatus = {0} and BeforeIMB10Barcode in ({1}) Order By ClaSysID"
                                                , (int)GlobalProcessStatuses.Pending, barcodesSB);

                // Rows are tracked by _dbContext with PreserveChanges, so pending edits on rows
                // already loaded are kept.
                var entitiesForScans = _dbContext.ExecuteStoreQuery<IMBML>(query, "IMBMLs", MergeOption.PreserveChanges).ToList();

                allEntitiesFound.AddRange(entitiesForScans);

                skipLoopCounter++;
            }

            return allEntitiesFound;
        }


    }



}
