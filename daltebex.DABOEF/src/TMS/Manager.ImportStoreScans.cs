/*
 * Turns tray scans from two source shapes (CarterXMLData.TrayRecords and CapstoneTrayRecord) into
 * TMS rows: jobs, container/co-pallet records, trays and errors, all added to lists the caller
 * owns and passes by ref. A matched scan is attached to the job for its ClaSysID, an unmatched one
 * to the catch-all job _CatchAllClaSysID with ImportFailed status, an error row, and the header
 * set to WithErrors. MLOCR 10-digit barcodes are resolved through the shared
 * _mlocrBarcodeClaSysIDsMap, whose claSysIDPrev cursor carries over from one call to the next, so
 * the order of calls decides which job each tray gets. Jobs are looked up by ClaSysID and
 * containers by ICB barcode before one is created, so repeated scans reuse them, while every call
 * adds a new tray. The readers at the end move the input file to the working folder and then parse
 * it, as WBI CSV lines or as Carter XML/CSV tray records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using NLog;
using System.Xml.Linq;

using daltebex.Shasta.Framework;
using daltebex.Helpers.Files;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Notifications;
using HtmlAgilityPack;
using System.Web;
using System.Security.Policy;
using System.IO.Compression;

namespace daltebex.DABOEF.TMS
{
    public partial class Manager
    {
        #region New T(M)MS

        /// <summary>
        /// Stores one Carter scan whose job is known: finds or creates the job for imTL.ClaSysID,
        /// checks the job's site when the ID is positive, finds or creates the container for the
        /// ICB barcode, and always adds a new tray linking the two. Trays are not deduplicated, so
        /// calling this twice for the same scan adds two trays.
        /// </summary>
        private void StoreIMTLRecordMatched(TMSH tmsHeader, IMBM imTL, CarterXMLData.TrayRecords trayScan, DateTime jobMailingDate,
                                            ref List<TMSJob> tmsJobsList, ref List<TMSContCoPal> tmsContainerCoPalsList, ref List<TMSTray> tmsTraysList, ref List<TMSError> tmsErrorsList, int rowNum)
        {
            // TMSJob
            TMSJob tmsJobInfo = tmsJobsList.Find(j => j.ClaSysID == imTL.ClaSysID);
            // Only the first scan for a ClaSysID creates the job, with Importing status; later
            // scans for the same ID reuse the object found in the list.
            if (tmsJobInfo == null)
            {
                tmsJobInfo = CreateTMSJob(tmsHeader, TMSProcessStatuses.Importing, 0, imTL.ClaSysID, 0);
                tmsJobsList.Add(tmsJobInfo);
            }
            // A ClaSysID of 0 or less skips the database site check entirely, so no site or
            // missing-job warning can be raised for it.
            if (imTL.ClaSysID > 0)
            {
                CheckScan(tmsHeader, imTL, tmsJobInfo, ref tmsErrorsList, rowNum);
            }
            // TMSContCoPal
            TMSContCoPal tmsContCoPal = tmsContainerCoPalsList.Find(j => j.IMB24Barcode == trayScan.ContainerInfo.ICB_Barcode);
            // All trays with the same ICB barcode share one container object; the fields of a new
            // container come from the scan that first meets that barcode.
            if (tmsContCoPal == null)
            {
                tmsContCoPal = CreateTMSContCoPal(tmsHeader, TMSProcessStatuses.Importing, jobMailingDate, trayScan.ContainerInfo, trayScan.CSAInfo, trayScan.TrayInfo);
                tmsContainerCoPalsList.Add(tmsContCoPal);
            }
            // TMSTray
            TMSTray tmsTray = CreateTMSTray(tmsHeader, tmsJobInfo, null, tmsContCoPal, TMSProcessStatuses.Importing, jobMailingDate, trayScan);
            // The tray is added on every call, even when the job and container were both reused.
            tmsTraysList.Add(tmsTray);
        }

        /// <summary>
        /// Looks up the job's site (MLSSysID) in MDImportLog and compares it with the header. A
        /// header value of 1 means no site is known yet, so the first site found is adopted; after
        /// that, any job on another site raises a warning. Example: header 1, lookup gives 7, so
        /// the header becomes 7; a later job whose lookup gives 9 produces a BarcodeMultipleSites
        /// warning naming 9 and 7. A ClaSysID with no row gives a RelatedMDimportlogNotFound
        /// warning.
        /// </summary>
        private void CheckScan(TMSH tmsHeader, IMBM imTL, TMSJob currentTMSJob, ref List<TMSError> tmsErrorsList, int rowNum)
        {
            // TOP(1) limits the result to at most one row, so only one Read is needed below.
            string strSelect = string.Format("SELECT TOP(1) [MLSSysID] FROM [wbDbCla].[dat].[MDImportLog] WHERE SysID = {0}", imTL.ClaSysID);
            // The query runs through the helper with both catalog names; the reader can come back
            // null, and in that case no check and no warning happens.
            using (IDataReader dataReader = _dbHelperInst.SwitchCatalogAndExecuteQuery(strSelect, "wbDbCla", "wbDB"))
            {
                if (dataReader != null)
                {
                    if (dataReader.Read())
                    {
                        int MLSSysIDFound = (int)dataReader["MLSSysID"];
                        if (tmsHeader.MLSSysID != MLSSysIDFound)
                        {
                            // Site 1 is treated as the placeholder for "no site detected yet", so
                            // it is overwritten rather than compared.
                            if (tmsHeader.MLSSysID == 1)        // 1st site detected 
                            {
                                // The chained assignment writes the found site to the header and
                                // to the job's own TMSH, so the job carries it too.
                                currentTMSJob.TMSH.MLSSysID = tmsHeader.MLSSysID = MLSSysIDFound;
                            }
                            else    // Different site means an error
                            {
                                // A site mismatch is only a warning; the caller still stores the
                                // scan under this job.
                                DetectedDifferentFacility(imTL, tmsHeader, MLSSysIDFound, ref tmsErrorsList, rowNum);
                            }
                        }
                    }
                    else    // Error JobID is not in MDImportlog table
                    {
                        DetectedDifferentClaSysID(imTL, tmsHeader, imTL.ClaSysID, ref tmsErrorsList, rowNum);
                    }
                    // The reader is closed through the helper and then again by its own Close;
                    // when no reader was returned, the null-conditional Close does nothing.
                    _dbHelperInst.CloseDataReader();
                }
                dataReader?.Close();
            }
        }

        /// <summary>
        /// Records a BarcodeMultipleSites warning for a scan whose job belongs to a site other than
        /// the header's. The component is IMBM for a plain scan and IMBML when the barcode has a
        /// BeforeIMB10Barcode value. The error goes both to _ErrorsWarningsCollection and, as a
        /// TMSError row, to the caller's list.
        /// </summary>
        private void DetectedDifferentFacility(IMBM barcode, TMSH tmsHeader, int currentMLSSysID, ref List<TMSError> tmsErrorsList, int rowNum)
        {
            string message = string.Format("Barcode scan '{0}' was found to be in JobID: {1} which is associated with site: {2} and that differs from the identified first site: {3}.", 
                                            barcode.IMB24Barcode, barcode.ClaSysID, currentMLSSysID, tmsHeader.MLSSysID);
            TMSImportError error = new TMSImportError(rowNum, "Import", string.IsNullOrEmpty(barcode.BeforeIMB10Barcode) ? "IMBM" : "IMBML", _CurrentStep.ToString(), 
                                                        TMSImportErrorNumbers.BarcodeMultipleSites, message, TMSImportErrorLevels.Warning);

            _ErrorsWarningsCollection.Add(error);
            tmsErrorsList.Add(CreateTMSError(tmsHeader, error));
        }

        /// <summary>
        /// Records a RelatedMDimportlogNotFound warning when the scan's job has no MDImportLog row;
        /// the message uses barcode.ClaSysID, and the IMBM/IMBML choice and the two destinations
        /// match DetectedDifferentFacility.
        /// </summary>
        private void DetectedDifferentClaSysID(IMBM barcode, TMSH tmsHeader, int currentMLSSysID, ref List<TMSError> tmsErrorsList, int rowNum)
        {
            string message = string.Format("Barcode scan '{0}' was found to be in JobID: {1} but this JobID was not found in the MDImportlog table.", barcode.IMB24Barcode, barcode.ClaSysID);
            TMSImportError error = new TMSImportError(rowNum, "Import", string.IsNullOrEmpty(barcode.BeforeIMB10Barcode) ? "IMBM" : "IMBML", _CurrentStep.ToString(),
                                                        TMSImportErrorNumbers.RelatedMDimportlogNotFound, message, TMSImportErrorLevels.Warning);

            _ErrorsWarningsCollection.Add(error);
            tmsErrorsList.Add(CreateTMSError(tmsHeader, error));
        }

        /// <summary>
        /// Capstone form of the matched store: same find-or-create of job and container and the
        /// same unconditional tray add, but with no site check. It also fills the job's MailingID
        /// from the scan.
        /// </summary>
        private void StoreIMTLRecordMatched(TMSH tmsHeader, IMBM imTL, CapstoneTrayRecord trayScan, DateTime jobMailingDate,
                                            ref List<TMSJob> tmsJobsList, ref List<TMSContCoPal> tmsContainerCoPalsList, ref List<TMSTray> tmsTraysList)
        {
            // TMSJob
            TMSJob tmsJobInfo = tmsJobsList.Find(j => j.ClaSysID == imTL.ClaSysID);
            if (tmsJobInfo == null)
            {
                tmsJobInfo = CreateTMSJob(tmsHeader, TMSProcessStatuses.Importing, 0, imTL.ClaSysID, 0);
                tmsJobsList.Add(tmsJobInfo);
            }
            // MailingID is filled only while it is empty, so the first scan with a non-empty
            // MailingID sets it, and later scans for the same job never change it.
            if (string.IsNullOrEmpty(tmsJobInfo.MailingID))
            {
                tmsJobInfo.MailingID = trayScan.TrayInfo.MailingID;
            }
            // TMSContCoPal
            TMSContCoPal tmsContCoPal = tmsContainerCoPalsList.Find(j => j.IMB24Barcode == trayScan.ContainerInfo.ICBBarcode);
            if (tmsContCoPal == null)
            {
                tmsContCoPal = CreateTMSContCoPal(tmsHeader, TMSProcessStatuses.Importing, jobMailingDate, trayScan.ContainerInfo, trayScan.STDInfo, trayScan.TrayInfo);
                tmsContainerCoPalsList.Add(tmsContCoPal);
            }
            // TMSTray
            TMSTray tmsTray = CreateTMSTray(tmsHeader, tmsJobInfo, null, tmsContCoPal, TMSProcessStatuses.Importing, jobMailingDate, trayScan);
            tmsTraysList.Add(tmsTray);
        }

        /// <summary>
        /// Stores a Carter scan whose job could not be found. It marks the whole header WithErrors,
        /// puts the tray under the catch-all job _CatchAllClaSysID, records an IMBMJobNotFound
        /// error at Error level, and counts the tray in UnmatchedTrayCount.
        /// </summary>
        private void StoreIMTLRecordNotMatched(TMSH tmsHeader, string barcode10Digit, CarterXMLData.TrayRecords trayScan, DateTime jobMailingDate, int rowNum,
                                                ref List<TMSJob> tmsJobsList, ref List<TMSContCoPal> tmsContainerCoPalsList, ref List<TMSTray> tmsTraysList, ref List<TMSError> tmsErrorsList)
        {
            // TMSH
            tmsHeader.ProcessStatus = (int)TMSProcessStatuses.WithErrors;
            // TMSJob
            TMSJob tmsJobInfo = tmsJobsList.Find(j => j.ClaSysID == _CatchAllClaSysID);
            // The catch-all job is created once per list, with ImportFailed status, and then
            // shared by every unmatched tray.
            if (tmsJobInfo == null)
            {
                tmsJobInfo = CreateTMSJob(tmsHeader, TMSProcessStatuses.ImportFailed, 0, _CatchAllClaSysID, 0);
                tmsJobsList.Add(tmsJobInfo);
            }
            // TMSError
            string component = barcode10Digit != null ? "IMBML" : "IMBM";
            // The message starts with the tray barcode; with a 10-digit barcode it reads "IMTL=
            // <ITB barcode> 10DigitBarcode= <10-digit value>", and without one only the first part
            // appears.
            string message = "IMTL= " + trayScan.ITB_barcode;
            if (barcode10Digit != null)
            {
                message += " 10DigitBarcode= " + barcode10Digit;
            }

            // The component is IMBML when a 10-digit barcode was passed, including an empty
            // string, and IMBM only when it is null.
            TMSImportError error = new TMSImportError(rowNum, "Import", component, _CurrentStep.ToString(), TMSImportErrorNumbers.IMBMJobNotFound, message, TMSImportErrorLevels.Error);
            _ErrorsWarningsCollection.Add(error);
            tmsErrorsList.Add(CreateTMSError(tmsHeader, error));
            // TMSContCoPal
            TMSContCoPal tmsContCoPal = tmsContainerCoPalsList.Find(j => j.IMB24Barcode == trayScan.ContainerInfo.ICB_Barcode);
            // An existing container, possibly created earlier by a matched scan with Importing
            // status, is reused unchanged; only a container first met here gets ImportFailed.
            if (tmsContCoPal == null)
            {
                tmsContCoPal = CreateTMSContCoPal(tmsHeader, TMSProcessStatuses.ImportFailed, jobMailingDate, trayScan.ContainerInfo, trayScan.CSAInfo, trayScan.TrayInfo);
                tmsContainerCoPalsList.Add(tmsContCoPal);
            }
            // TMSTray
            TMSTray tmsTray = CreateTMSTray(tmsHeader, tmsJobInfo, null, tmsContCoPal, TMSProcessStatuses.ImportFailed, jobMailingDate, trayScan);
            tmsTraysList.Add(tmsTray);

            // Counts one per unmatched tray stored, across all calls that share _tmsConfigOptions.
            _tmsConfigOptions.UnmatchedTrayCount++;
        }

        /// <summary>
        /// Capstone form of the unmatched store; besides the Carter steps it fills the catch-all
        /// job's MailingID from the first scan that gives a non-empty one.
        /// </summary>
        private void StoreIMTLRecordNotMatched(TMSH tmsHeader, string barcode10Digit, CapstoneTrayRecord trayScan, DateTime jobMailingDate, int rowNum,
                                                ref List<TMSJob> tmsJobsList, ref List<TMSContCoPal> tmsContainerCoPalsList, ref List<TMSTray> tmsTraysList, ref List<TMSError> tmsErrorsList)
        {
            // TMSH
            tmsHeader.ProcessStatus = (int)TMSProcessStatuses.WithErrors;
            // TMSJob
            TMSJob tmsJobInfo = tmsJobsList.Find(j => j.ClaSysID == _CatchAllClaSysID);
            if (tmsJobInfo == null)
            {
                tmsJobInfo = CreateTMSJob(tmsHeader, TMSProcessStatuses.ImportFailed, 0, _CatchAllClaSysID, 0);
                tmsJobsList.Add(tmsJobInfo);
            }
            if (string.IsNullOrEmpty(tmsJobInfo.MailingID))
            {
                tmsJobInfo.MailingID = trayScan.TrayInfo.MailingID;
            }
            // TMSError
            string component = barcode10Digit != null ? "IMBML" : "IMBM";
            string message = "IMTL= " + trayScan.ITBBarcode;
            if (barcode10Digit != null)
            {
                message += " 10DigitBarcode= " + barcode10Digit;
            }

            TMSImportError error = new TMSImportError(rowNum, "Import", component, _CurrentStep.ToString(), TMSImportErrorNumbers.IMBMJobNotFound, message, TMSImportErrorLevels.Error);
            _ErrorsWarningsCollection.Add(error);
            tmsErrorsList.Add(CreateTMSError(tmsHeader, error));
            // TMSContCoPal
            TMSContCoPal tmsContCoPal = tmsContainerCoPalsList.Find(j => j.IMB24Barcode == trayScan.ContainerInfo.ICBBarcode);
            if (tmsContCoPal == null)
            {
                tmsContCoPal = CreateTMSContCoPal(tmsHeader, TMSProcessStatuses.ImportFailed, jobMailingDate, trayScan.ContainerInfo, trayScan.STDInfo, trayScan.TrayInfo);
                tmsContainerCoPalsList.Add(tmsContCoPal);
            }
            // TMSTray
            TMSTray tmsTray = CreateTMSTray(tmsHeader, tmsJobInfo, null, tmsContCoPal, TMSProcessStatuses.ImportFailed, jobMailingDate, trayScan);
            tmsTraysList.Add(tmsTray);

            _tmsConfigOptions.UnmatchedTrayCount++;
        }

        /// <summary>
        /// Stores a Carter scan identified by an MLOCR 10-digit barcode. The barcode may map to
        /// several ClaSysIDs, and successive scans of the same barcode are spread over them in
        /// turn. Each resolved scan adds a tray and marks the matching IMBML rows
        /// WaitingForBePrinted; a barcode not in the map goes through StoreIMTLRecordNotMatched.
        /// </summary>
        private void StoreMLOCRTrayRecord(TMSH tmsHeader, string barcode10Digit, CarterXMLData.TrayRecords trayScan, DateTime jobMailingDate,
                                        ref List<TMSJob> tmsJobsList, ref List<TMSContCoPal> tmsContainerCoPalsList, ref List<TMSTray> tmsTraysList,
                                           List<TMSError> tmsErrorsList, ref List<IMBML> entitiesListMLOCR,
                                           int rowNum)
        {
            var mlocrBarcodeInfo = _mlocrBarcodeClaSysIDsMap.FirstOrDefault(k => k.Key == barcode10Digit);
            // A barcode missing from the map gives the default pair, whose Key is null, and so
            // takes the not-matched branch.
            if (mlocrBarcodeInfo.Key != null)
            {
                // get next classysID with index > classysIDPrev, as the list should be sorted
                int mlocrBarcodeClaSysID = mlocrBarcodeInfo.Value.claSysIDsList.Find(cs => cs > mlocrBarcodeInfo.Value.claSysIDPrev);
                if (mlocrBarcodeClaSysID == 0)  // circular case
                {
                    // Wraps to the first positive ID; if the list holds no positive ID, the result
                    // stays 0 and the tray goes to a job with ClaSysID 0.
                    mlocrBarcodeClaSysID = mlocrBarcodeInfo.Value.claSysIDsList.Find(cs => cs > 0);
                }
                // The cursor is written on the map's value object, so the next call for this
                // barcode continues from here; assigning a field through .Value compiles only
                // because that value is a reference type.
                mlocrBarcodeInfo.Value.claSysIDPrev = mlocrBarcodeClaSysID;

                // TMSJob
                TMSJob tmsJobInfo = tmsJobsList.Find(j => j.ClaSysID == mlocrBarcodeClaSysID);
                if (tmsJobInfo == null)
                {
                    tmsJobInfo = CreateTMSJob(tmsHeader, TMSProcessStatuses.Importing, 0, mlocrBarcodeClaSysID, 0);
                    tmsJobsList.Add(tmsJobInfo);
                }
                // TMSContCoPal
                TMSContCoPal tmsContCoPal = tmsContainerCoPalsList.Find(j => j.IMB24Barcode == trayScan.ContainerInfo.ICB_Barcode);
                if (tmsContCoPal == null)
                {
                    tmsContCoPal = CreateTMSContCoPal(tmsHeader, TMSProcessStatuses.Importing, jobMailingDate, trayScan.ContainerInfo, trayScan.CSAInfo, trayScan.TrayInfo);
                    tmsContainerCoPalsList.Add(tmsContCoPal);
                }
                // TMSTray
                TMSTray tmsTray = CreateTMSTray(tmsHeader, tmsJobInfo, null, tmsContCoPal, TMSProcessStatuses.Importing, jobMailingDate, trayScan);
                tmsTraysList.Add(tmsTray);

                // Update IMBML
                List<IMBML> imbmls = entitiesListMLOCR.FindAll(i => i.BeforeIMB10Barcode == barcode10Digit && i.ClaSysID == mlocrBarcodeClaSysID);
                if (imbmls != null)
                {
                    foreach (var imbml in imbmls)
                    {
                        imbml.ProcessStatus = (int)GlobalProcessStatuses.WaitingForBePrinted;
                    }
                }
            }
            else    // Record not matched
            {
                StoreIMTLRecordNotMatched(tmsHeader, barcode10Digit, trayScan, jobMailingDate, rowNum, ref tmsJobsList, ref tmsContainerCoPalsList, ref tmsTraysList, ref tmsErrorsList);
            }
        }

        /// <summary>
        /// Capstone form of the MLOCR store. Unlike the matched Capstone overload, MailingID is set
        /// only when the job is created here, so a job that already exists keeps whatever MailingID
        /// it has, even an empty one.
        /// </summary>
        private void StoreMLOCRTrayRecord(TMSH tmsHeader, string barcode10Digit, CapstoneTrayRecord trayScan, DateTime jobMailingDate,
                                        ref List<TMSJob> tmsJobsList, ref List<TMSContCoPal> tmsContainerCoPalsList, ref List<TMSTray> tmsTraysList,
                                           List<TMSError> tmsErrorsList, ref List<IMBML> entitiesListMLOCR,
                                           int rowNum)
        {
            var mlocrBarcodeInfo = _mlocrBarcodeClaSysIDsMap.FirstOrDefault(k => k.Key == barcode10Digit);
            if (mlocrBarcodeInfo.Key != null)
            {
                // get next classysID with index > classysIDPrev, as the list should be sorted
                int mlocrBarcodeClaSysID = mlocrBarcodeInfo.Value.claSysIDsList.Find(cs => cs > mlocrBarcodeInfo.Value.claSysIDPrev);
                if (mlocrBarcodeClaSysID == 0)  // circular case
                {
                    mlocrBarcodeClaSysID = mlocrBarcodeInfo.Value.claSysIDsList.Find(cs => cs > 0);
                }
                mlocrBarcodeInfo.Value.claSysIDPrev = mlocrBarcodeClaSysID;

                // TMSJob
                TMSJob tmsJobInfo = tmsJobsList.Find(j => j.ClaSysID == mlocrBarcodeClaSysID);
                if (tmsJobInfo == null)
                {
                    tmsJobInfo = CreateTMSJob(tmsHeader, TMSProcessStatuses.Importing, 0, mlocrBarcodeClaSysID, 0);
                    tmsJobInfo.MailingID = trayScan.TrayInfo.MailingID;
                    tmsJobsList.Add(tmsJobInfo);
                }
                // TMSContCoPal
                TMSContCoPal tmsContCoPal = tmsContainerCoPalsList.Find(j => j.IMB24Barcode == trayScan.ContainerInfo.ICBBarcode);
                if (tmsContCoPal == null)
                {
                    tmsContCoPal = CreateTMSContCoPal(tmsHeader, TMSProcessStatuses.Importing, jobMailingDate, trayScan.ContainerInfo, trayScan.STDInfo, trayScan.TrayInfo);
                    tmsContainerCoPalsList.Add(tmsContCoPal);
                }
                // TMSTray
                TMSTray tmsTray = CreateTMSTray(tmsHeader, tmsJobInfo, null, tmsContCoPal, TMSProcessStatuses.Importing, jobMailingDate, trayScan);
                tmsTraysList.Add(tmsTray);

                // Update IMBML
                List<IMBML> imbmls = entitiesListMLOCR.FindAll(i => i.BeforeIMB10Barcode == barcode10Digit && i.ClaSysID == mlocrBarcodeClaSysID);
                if (imbmls != null)
                {
                    foreach (var imbml in imbmls)
                    {
                        imbml.ProcessStatus = (int)GlobalProcessStatuses.WaitingForBePrinted;
                    }
                }
            }
            else    // Record not matched
            {
                StoreIMTLRecordNotMatched(tmsHeader, barcode10Digit, trayScan, jobMailingDate, rowNum, ref tmsJobsList, ref tmsContainerCoPalsList, ref tmsTraysList, ref tmsErrorsList);
            }
        }

        /// <summary>
        /// Builds a 10-character value from the first nine characters: characters 0 to 7, a literal
        /// 0, then character 8. Example: "123456789..." gives "1234567809". Null or empty input
        /// gives an empty string; a non-empty input shorter than nine characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        private string Get10DigitBarcode(string itb_Barcode)
        {
            string unmatchedBarcode = string.Empty;
            if (!string.IsNullOrEmpty(itb_Barcode))
            {
                unmatchedBarcode = itb_Barcode.Substring(0, 5) + itb_Barcode.Substring(5, 3) + "0" + itb_Barcode.Substring(8, 1);
            }
            return unmatchedBarcode;
        }

        /// <summary>
        /// Reads WBI scan lines of the form barcode, date, time, separated by commas, into
        /// WBIScanData records after moving the input file to the working folder. A line without
        /// exactly three fields stops the read, and the records read so far are returned. A
        /// date/time that fails to parse is logged and the record is still added with DateTimeScan
        /// left unset. retStatus only changes the final log message.
        /// </summary>
        private List<WBIScanData> ReadWBIScanData()
        {
            bool retStatus = true;
            DateTime na = DateTime.Now;
            List<WBIScanData> records = new List<WBIScanData>();

            var sourceFile = System.IO.Path.Combine(_PathComplete, _NameSourceFile);
            MoveInputDataFileToWorkingFolder();

            using (StreamReader reader = new StreamReader(sourceFile))
            {
                string line;
                string[] fields;
                char separator = ',';

                var strScanDateTime = string.Empty;

                while ((line = reader.ReadLine()) != null)
                {
                    fields = line.Split(separator);
                    // Splitting happens before quotes are removed, so a quoted field that contains
                    // a comma yields extra fields and stops the read here or at the next check.
                    if (fields.Length < 3)
                    {
                        LogMessageError(MsgX.GeneralResources.ErrorDelimitedFieldsMissing + " Scan, Date and Time.");
                        retStatus = false;
                        break;
                    }

                    if (fields.Length > 3)
                    {
                        LogMessageError(MsgX.GeneralResources.ErrorDelimitedFieldsMissing + " Scan, Date and Time.");
                        retStatus = false;
                        break;
                    }

                    WBIScanData data = new WBIScanData();
                    strScanDateTime = string.Empty;
                    for (int i = 0; i < fields.Length; i++)
                    {
                        // Double quotes are stripped from each field, so quoted and unquoted CSV
                        // values read the same.
                        fields[i] = fields[i].Replace("\"", "");        // remove " if any
                        switch (i)
                        {
                            case 0:     // BarcodeScan
                                data.IMB24Barcode = fields[i];
                                break;
                            case 1:     // Date
                                strScanDateTime = fields[i];
                                // An eight-or-more-character date is rewritten as its first four,
                                // next two and next two characters joined by hyphens; anything
                                // after the eighth character is dropped, and a shorter value is
                                // used unchanged.
                                if (strScanDateTime.Length >= 8)
                                {
                                    strScanDateTime = strScanDateTime.Substring(0, 4) + "-" + strScanDateTime.Substring(4, 2) + "-" + strScanDateTime.Substring(6, 2);
                                }
                                break;
                            case 2:     // Time
                                // The time is appended after a space so the date and time parse
                                // as one value.
                                strScanDateTime += " " + fields[i];
                                DateTime dateTime;
                                // TryParse uses the current culture's date and time rules on the
                                // combined "date time" text.
                                if (DateTime.TryParse(strScanDateTime, out dateTime))
                                {
                                    data.DateTimeScan = dateTime;
                                }
                                else
                                {
                                    LogMessageError(MsgX.GeneralResources.ErrorInvalidValue + " " + strScanDateTime);
                                    retStatus = false;
                                }
                                break;
                        }
                    }

                    // The record is added after validation whatever the date parse gave.
                    ValidateScanData(data);
                    records.Add(data);
                }
            }

            LogMessageInfo("ReadWBIScanData " + TimeHelpers.FinishedNowMsg(retStatus) + ". " + TimeHelpers.DurationInSecondsNowMsg(na), na);
            return records;
        }

        /// <summary>
        /// Reads Carter tray records in the format reported by GetCarterSourceType; any other
        /// source type leaves the list empty. The log always reports success, whatever the reader
        /// returned.
        /// </summary>
        private List<CarterXMLData.TrayRecords> ReadCarterData()
        {
            DateTime na = DateTime.Now;
            List<CarterXMLData.TrayRecords> records = new List<CarterXMLData.TrayRecords>();

            switch (GetCarterSourceType())
            {
                case CarterSourceTypes.XML:
                    records = ReadCarterXML();
                    break;
                case CarterSourceTypes.CSV:
                    records = ReadCarterCSV();
                    break;
            }

            LogMessageInfo("ReadCarterData " + TimeHelpers.FinishedNowMsg(true) + ". " + TimeHelpers.DurationInSecondsNowMsg(na), na);

            return records;
        }

        /// <summary>
        /// Streams each TrayRecord element from the moved source file and copies attributes, as
        /// text, into a TrayRecords object: the ITB barcode from the record itself and the
        /// TrayInfo, ContainerInfo and CSAInfo fields from child elements. Any exception logs the
        /// message and clears the list, so a failure part-way returns no records at all, not a
        /// partial set.
        /// </summary>
        private List<CarterXMLData.TrayRecords> ReadCarterXML()
        {
            List<CarterXMLData.TrayRecords> records = new List<CarterXMLData.TrayRecords>();

            try
            {
                var sourceFile = System.IO.Path.Combine(_PathComplete, _NameSourceFile);
                MoveInputDataFileToWorkingFolder();                

                // Both GetZeroRecord calls run after the file move and before any record is
                // parsed.
                GetZeroRecordTMSContCoPal();
                GetZeroRecordTMSContJob();

                foreach (XElement e in from i in StreamElements(sourceFile, "TrayRecord") select i)
                {
                    CarterXMLData.TrayRecords trayRecord = new CarterXMLData.TrayRecords();

                    // The element name is checked case-insensitively; if it does not match,
                    // ITB_barcode keeps its default.
                    if (string.Compare(e.Name.ToString(), "TrayRecord", true) == 0)
                    {
                        trayRecord.ITB_barcode = GetXmlAttributeValueText(e, "ITB_Barcode");
                    }
                    // Descendants covers every nesting level, and child names are matched
                    // case-insensitively; if a section appears more than once, the later one
                    // overwrites the fields from the earlier one.
                    foreach (XElement i in e.Descendants())     // Children elements
                    {
                        if (string.Compare(i.Name.ToString(), "TrayInfo", true) == 0)
                        {
                            trayRecord.TrayInfo.DR_barcode = GetXmlAttributeValueText(i, "DR_barcode");
                            trayRecord.TrayInfo.Job_ID = GetXmlAttributeValueText(i, "Job_ID");
                            trayRecord.TrayInfo.Time_Stamp = GetXmlAttributeValueText(i, "Time_Stamp");
                            trayRecord.TrayInfo.Tray_Size = GetXmlAttributeValueText(i, "Tray_Size");
                            trayRecord.TrayInfo.Tray_Weight = GetXmlAttributeValueText(i, "Tray_Weight");
                        }
                        else if (string.Compare(i.Name.ToString(), "ContainerInfo", true) == 0)
                        {
                            trayRecord.ContainerInfo.Container_Tare_Weight = GetXmlAttributeValueText(i, "Container_Tare_Weight");
                            trayRecord.ContainerInfo.Container_Total_Weight = GetXmlAttributeValueText(i, "Container_Total_Weight");
                            trayRecord.ContainerInfo.Container_Type = GetXmlAttributeValueText(i, "Container_Type");
                            trayRecord.ContainerInfo.ICB_Barcode = GetXmlAttributeValueText(i, "ICB_Barcode");
                        }
                        else if (string.Compare(i.Name.ToString(), "CSAInfo", true) == 0)
                        {
                            trayRecord.CSAInfo.Arrival_Time = GetXmlAttributeValueText(i, "Arrival_Time");
                            trayRecord.CSAInfo.CAT = GetXmlAttributeValueText(i, "CAT");
                            trayRecord.CSAInfo.Container_Destination_Zip_Code = GetXmlAttributeValueText(i, "Container_Destination_Zip_Code");
                            trayRecord.CSAInfo.Container_Ready_Time = GetXmlAttributeValueText(i, "Container_Ready_Time");
                            trayRecord.CSAInfo.CRID = GetXmlAttributeValueText(i, "CRID");
                            trayRecord.CSAInfo.CSA_Effective_Date = GetXmlAttributeValueText(i, "CSA_Effective_Date");
                            trayRecord.CSAInfo.CSA_ID = GetXmlAttributeValueText(i, "CSA_ID");
                            trayRecord.CSAInfo.Day_Of_Week = GetXmlAttributeValueText(i, "Day_Of_Week");
                            trayRecord.CSAInfo.Dispatch_Time = GetXmlAttributeValueText(i, "Dispatch_Time");
                            trayRecord.CSAInfo.Facility_Locale_Key = GetXmlAttributeValueText(i, "Facility_Locale_Key");
                            trayRecord.CSAInfo.Label_To = GetXmlAttributeValueText(i, "Label_To");
                            trayRecord.CSAInfo.Label_ZIP_Code = GetXmlAttributeValueText(i, "Label_ZIP_Code");
                            trayRecord.CSAInfo.Mail_Class = GetXmlAttributeValueText(i, "Mail_Class");
                            trayRecord.CSAInfo.Minimum_Load_For_Containers = GetXmlAttributeValueText(i, "Minimum_Load_For_Containers");
                            trayRecord.CSAInfo.Processing_Category = GetXmlAttributeValueText(i, "Processing_Category");
                            trayRecord.CSAInfo.Processing_Code = GetXmlAttributeValueText(i, "Processing_Code");
                            trayRecord.CSAInfo.Processing_Code_Label = GetXmlAttributeValueText(i, "Processing_Code_Label");
                            trayRecord.CSAInfo.Publication_Number = GetXmlAttributeValueText(i, "Publication_Number");
                            trayRecord.CSAInfo.Recurring_Appointment_Sequence_ID = GetXmlAttributeValueText(i, "Recurring_Appointment_Sequence_ID");
                            trayRecord.CSAInfo.Separation = GetXmlAttributeValueText(i, "Separation");
                            trayRecord.CSAInfo.Trip_Number = GetXmlAttributeValueText(i, "Trip_Number");
                            trayRecord.CSAInfo.Trip_Volume = GetXmlAttributeValueText(i, "Trip_Volume");
                        }
                    }

                    // Each record is validated and then added, whatever the validation finds.
                    ValidateScanData(trayRecord);
                    records.Add(trayRecord);
                }
            }
            catch (Exception ex)
            {
                LogMessageError(ex.GetExceptionMessage());
                records.Clear();
            }

            return records;
        }
        #endregion
    }
}
