/*
 * Imports one scan file into the TMS tables. The file is moved from _PathSource to _PathComplete
 * and read in one of two ways: as 32-field comma-delimited lines, or as an XML report deserialized
 * in one pass. The Create methods then turn header, job, container and tray data into new entities
 * added to _dbContext, and TMSError rows can be recorded as well. GetCarterSourceType must run
 * before the move because it reads from _PathSource, while both readers open the file under
 * _PathComplete. Trays without a container link fall back to shared placeholder rows with ID 0,
 * and SaveData commits everything and logs per-job counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.Shasta.Framework;
using System.Globalization;
using System.IO;
using daltebex.Helpers.Files;
using daltebex.MsgX;
using daltebex.Helpers.Misc;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace daltebex.DABOEF.TMS
{
    public partial class Manager
    {
        /// <summary>
        /// This Class reads CSV files that are derived from the Carter Material Handling Database called "Scans".
        /// It has 32 fields
        /// </summary>
        private List<CarterXMLData.TrayRecords> ReadCarterCSV()
        {
            // Records are collected in file order. If any exception occurs, the list is emptied,
            // so callers get either every record read before a bad line stopped the loop or
            // nothing at all.
            List<CarterXMLData.TrayRecords> CarterTrayRecords = new List<CarterXMLData.TrayRecords>();
            string WorkingFullName;
            string[] Fields;
            char delimiter = ',';


            try
            {
                // The working path is built from _PathComplete because the move below leaves the
                // file only there; the reader must open it after MoveInputDataFileToWorkingFolder
                // has run.
                WorkingFullName = Path.Combine(_PathComplete, _NameSourceFile);
                MoveInputDataFileToWorkingFolder();
                // The ID-0 placeholders are loaded before any record exists, so CreateTMSTray can
                // use them later. If either row is missing, an error is logged and reading still
                // goes on.
                GetZeroRecordTMSContCoPal();
                GetZeroRecordTMSContJob();
                using (StreamReader sourceFileReader = new StreamReader(WorkingFullName))
                {
                    string line;
                    while ((line = sourceFileReader.ReadLine()) != null)
                    {
                        // Lines that start with ITB are the file's header and are skipped, as are
                        // blank lines. Every other line must split into exactly 32 fields.
                        if (line.Trim().Length > 0 && !line.ToUpper().StartsWith("ITB", StringComparison.Ordinal))  // Lines starting with ITB are the header of the file
                        {
                            // The double quote is passed as the text qualifier for the split; any
                            // quotes still left inside a field are stripped further down before
                            // the value is stored.
                            Fields = StringHelpers.splitDelimitedText(line, delimiter, '"');
                            // Check for proper number of fields
                            if (Fields.Length < 32 || Fields.Length > 32)
                            {
                                // A line with 31 or 33 fields ends the whole read, since break
                                // leaves the while loop. Later lines are not read, while records
                                // already added stay in the returned list.
                                LogMessageError(GeneralResources.ErrorDelimitedFieldsMissing + " Scan, Date and Time.");
                                break;
                            }
                            else
                            {
                                CarterXMLData.TrayRecords TrayRecord = new CarterXMLData.TrayRecords();
                                for (int i = 0; i < Fields.Length; i++)
                                {
                                    // Every double quote in the field is removed, not only the
                                    // enclosing pair, so a raw value A""B is stored as AB.
                                    Fields[i] = Fields[i].Replace("\"", "");  // get rid of enclosing double quotes
                                    // Field positions are fixed. Index 0 is the tray barcode, 1 to
                                    // 3 are tray data, 4 to 7 container data, 8 the job ID, 9 to
                                    // 30 CSA data and 31 the time stamp. A file with reordered
                                    // columns fills the wrong properties without raising any
                                    // error.
                                    switch (i)
                                    {
                                        case 0:
                                            TrayRecord.ITB_barcode = Fields[i];
                                            break;
                                        case 1:
                                            TrayRecord.TrayInfo.DR_barcode = Fields[i];
                                            break;
                                        case 2:
                                            TrayRecord.TrayInfo.Tray_Size = Fields[i];
                                            break;
                                        case 3:
                                            TrayRecord.TrayInfo.Tray_Weight = Fields[i];
                                            break;
                                        case 4:
                                            TrayRecord.ContainerInfo.ICB_Barcode = Fields[i];
                                            break;
                                        case 5:
                                            TrayRecord.ContainerInfo.Container_Type = Fields[i];
                                            break;
                                        case 6:
                                            TrayRecord.ContainerInfo.Container_Tare_Weight = Fields[i];
                                            break;
                                        case 7:
                                            TrayRecord.ContainerInfo.Container_Total_Weight = Fields[i];
                                            break;
                                        case 8:
                                            TrayRecord.TrayInfo.Job_ID = Fields[i];
                                            break;
                                        case 9:
                                            TrayRecord.CSAInfo.CSA_ID = Fields[i];
                                            break;
                                        case 10:
                                            TrayRecord.CSAInfo.CRID = Fields[i];
                                            break;
                                        case 11:
                                            TrayRecord.CSAInfo.CSA_Effective_Date = Fields[i];
                                            break;
                                        case 12:
                                            TrayRecord.CSAInfo.Dispatch_Time = Fields[i];
                                            break;
                                        case 13:
                                            TrayRecord.CSAInfo.Arrival_Time = Fields[i];
                                            break;
                                        case 14:
                                            TrayRecord.CSAInfo.Day_Of_Week = Fields[i];
                                            break;
                                        case 15:
                                            TrayRecord.CSAInfo.Trip_Number = Fields[i];
                                            break;
                                        case 16:
                                            TrayRecord.CSAInfo.Recurring_Appointment_Sequence_ID = Fields[i];
                                            break;
                                        case 17:
                                            TrayRecord.CSAInfo.Publication_Number = Fields[i];
                                            break;
                                        case 18:
                                            TrayRecord.CSAInfo.Trip_Volume = Fields[i];
                                            break;
                                        case 19:
                                            TrayRecord.CSAInfo.Container_Destination_Zip_Code = Fields[i];
                                            break;
                                        case 20:
                                            TrayRecord.CSAInfo.Facility_Locale_Key = Fields[i];
                                            break;
                                        case 21:
                                            TrayRecord.CSAInfo.Mail_Class = Fields[i];
                                            break;
                                        case 22:
                                            TrayRecord.CSAInfo.Processing_Category = Fields[i];
                                            break;
                                        case 23:
                                            TrayRecord.CSAInfo.Processing_Code = Fields[i];
                                            break;
                                        case 24:
                                            TrayRecord.CSAInfo.Processing_Code_Label = Fields[i];
                                            break;
                                        case 25:
                                            TrayRecord.CSAInfo.Minimum_Load_For_Containers = Fields[i];
                                            break;
                                        case 26:
                                            TrayRecord.CSAInfo.Container_Ready_Time = Fields[i];
                                            break;
                                        case 27:
                                            TrayRecord.CSAInfo.Separation = Fields[i];
                                            break;
                                        case 28:
                                            TrayRecord.CSAInfo.Label_To = Fields[i];
                                            break;
                                        case 29:
                                            TrayRecord.CSAInfo.Label_ZIP_Code = Fields[i];
                                            break;
                                        case 30:
                                            TrayRecord.CSAInfo.CAT = Fields[i];
                                            break;
                                        case 31:
                                            TrayRecord.TrayInfo.Time_Stamp = Fields[i];
                                            break;
                                    }
                                }
                                // Validation runs before Add, so the stored record already holds
                                // the possibly shortened IMB24Barcode.
                                ValidateScanData(TrayRecord);
                                CarterTrayRecords.Add(TrayRecord);
                            }
                        }
                    }
                }

            }
            catch (Exception Exc)
            {
                // The message covers failures in the move, the placeholder lookups, opening the
                // file and parsing lines. Clearing the list discards even the records that were
                // read successfully.
                LogMessageError(Exc.GetExceptionMessage());
                CarterTrayRecords.Clear();
            }
            return CarterTrayRecords;
        }

        private List<CapstoneTrayRecord> ReadCapstoneData()
        {
            // Uses the same move and placeholder steps as ReadCarterCSV, then deserializes the
            // whole working file at once instead of reading it line by line.
            List<CapstoneTrayRecord> capstoneTrayRecords = new List<CapstoneTrayRecord>();
            string WorkingFullName;


            try
            {
                WorkingFullName = Path.Combine(_PathComplete, _NameSourceFile);
                MoveInputDataFileToWorkingFolder();
                GetZeroRecordTMSContCoPal();
                GetZeroRecordTMSContJob();
                XmlSerializer xml = new XmlSerializer(typeof(CapstoneEReport));
                // The full text is read into memory and handed to the serializer. A document whose
                // structure does not match CapstoneEReport makes Deserialize throw, which leaves
                // the list empty.
                string src = File.ReadAllText(WorkingFullName);
                using (StringReader sr = new StringReader(src))
                {
                    CapstoneEReport eReport = (CapstoneEReport)xml.Deserialize(sr);
                    // The returned list is the report's own collection object, so callers work
                    // directly on the deserialized records.
                    capstoneTrayRecords = eReport.TrayRecordsCollection;
                }

            }
            catch (Exception exc)
            {
                LogMessageError(exc.GetExceptionMessage());
                capstoneTrayRecords.Clear();
            }
            return capstoneTrayRecords;
        }

        /// <summary>
        /// Decides the format from the first line alone, since both branches break. A first line
        /// that starts with ITB in any letter case means CSV, any other first line means XML, and
        /// an empty file leaves None.
        /// </summary>
        private CarterSourceTypes GetCarterSourceType()
        {
            CarterSourceTypes CarterSourceType = CarterSourceTypes.None;

            // Reads from _PathSource, so this must be called before
            // MoveInputDataFileToWorkingFolder takes the file away from there.
            using (StreamReader sourceFileReader = new StreamReader(Path.Combine(_PathSource, _NameSourceFile)))
            {
                string line;
                while ((line = sourceFileReader.ReadLine()) != null)
                {
                    // The first line needs at least three characters; otherwise Substring(0, 3)
                    // throws ArgumentOutOfRangeException, and this method does not catch it.
                    if (line.Substring(0, 3).ToUpper() == "ITB")
                    {
                        CarterSourceType = CarterSourceTypes.CSV;
                        break;
                    }
                    else
                    {
                        CarterSourceType = CarterSourceTypes.XML;
                        break;
                    }
                }
            }

            return CarterSourceType;
        }

        /// <summary>
        /// Lazily yields each element with the given qualified name. The XmlReader opens on the
        /// first MoveNext and is disposed when enumeration finishes or the enumerator is disposed,
        /// so the document is never loaded as a whole.
        /// </summary>
        static IEnumerable<XElement> StreamElements(string uri, string name)
        {
            // open a reader and move to the content.
            using (XmlReader reader = XmlReader.Create(uri))
            {
                // MoveToContent stops on the root element, and the first Read then moves past it.
                // The root is therefore never checked and never yielded, even if it has the
                // requested name.
                reader.MoveToContent();
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        if (reader.Name == name)
                        {
                            // ReadFrom takes in the whole element with its children and leaves the
                            // reader after it. A same-named element nested inside a match is
                            // returned as part of that match, not on its own.
                            XElement el = (XElement)XNode.ReadFrom(reader);
                            yield return el;
                        }
                    }
                }
                reader.Close();
            }
        }

        /// <summary>
        /// A header in ERROR keeps that status; every other status, including IMPORTING, becomes
        /// ARCHIVED. Only the tracked entity changes here, and SaveData writes it.
        /// </summary>
        private void SetImportTMSHProcessStatus(TMSH aTMSH)
        {
            if (aTMSH.ProcessStatus != (int)TMSProcessStatuses.ERROR)
            {
                aTMSH.ProcessStatus = (int)TMSProcessStatuses.ARCHIVED;
            }
        }

        /// <summary>
        /// Pass the header's status after SetImportTMSHProcessStatus has run. ERROR marks every job
        /// ERROR, and any other value marks them ARCHIVED. An empty list changes nothing.
        /// </summary>
        private void SetImportTMSJobProcessStatus(List<TMSJob> listTMSJobs, int tmshProcessStatus)
        {
            if (tmshProcessStatus == (int)TMSProcessStatuses.ERROR)
            {
                foreach (TMSJob aTMSJob in listTMSJobs)
                {
                    aTMSJob.ProcessStatus = (int)TMSProcessStatuses.ERROR;
                }
            }
            else
            {
                foreach (TMSJob aTMSJob in listTMSJobs)
                {
                    aTMSJob.ProcessStatus = (int)TMSProcessStatuses.ARCHIVED;
                }
            }
        }

        /// <summary>
        /// Applies the same ERROR-or-ARCHIVED rule as SetImportTMSJobProcessStatus to the
        /// container-job rows of the import.
        /// </summary>
        private void SetImportTMSContJobProcessStatus(List<TMSContJob> listTMSContJobs, int tmshProcessStatus)
        {
            if (tmshProcessStatus == (int)TMSProcessStatuses.ERROR)
            {
                foreach (TMSContJob aTMSContJob in listTMSContJobs)
                {
                    aTMSContJob.ProcessStatus = (int)TMSProcessStatuses.ERROR;
                }
            }
            else
            {
                foreach (TMSContJob aTMSContJob in listTMSContJobs)
                {
                    aTMSContJob.ProcessStatus = (int)TMSProcessStatuses.ARCHIVED;

                }
            }
        }
        /// <summary>
        /// Applies the same ERROR-or-ARCHIVED rule to the co-pallet container rows, keyed only on
        /// the status value passed in.
        /// </summary>
        private void SetImportTMSContCoPalProcessStatus(List<TMSContCoPal> listTMSContCoPal, int tmshProcessStatus)
        {
            if (tmshProcessStatus == (int)TMSProcessStatuses.ERROR)
            {
                foreach (TMSContCoPal aTMSContCoPal in listTMSContCoPal)
                {
                    aTMSContCoPal.ProcessStatus = (int)TMSProcessStatuses.ERROR;
                }
            }
            else
            {
                foreach (TMSContCoPal aTMSContCoPal in listTMSContCoPal)
                {
                    aTMSContCoPal.ProcessStatus = (int)TMSProcessStatuses.ARCHIVED;
                }
            }
        }
        /// <summary>
        /// Applies the same ERROR-or-ARCHIVED rule to the trays, so a failed header marks every
        /// tray it is given as ERROR.
        /// </summary>
        private void SetImportTMSTrayProcessStatus(List<TMSTray> listTMSTray, int tmshProcessStatus)
        {
            if (tmshProcessStatus == (int)TMSProcessStatuses.ERROR)
            {
                foreach (TMSTray aTMSTray in listTMSTray)
                {
                    aTMSTray.ProcessStatus = (int)TMSProcessStatuses.ERROR;
                }
            }
            else
            {
                foreach (TMSTray aTMSTray in listTMSTray)
                {
                    aTMSTray.ProcessStatus = (int)TMSProcessStatuses.ARCHIVED;
                }
            }
        }

        private bool SaveData(bool logJobStats)
        {
            // The result becomes true as soon as SaveChanges succeeds. The statistics step cannot
            // turn it back to false, because its failures are caught and dropped.
            bool retVal = false;
            try
            {
                _dbContext.SaveChanges();
                retVal = true;

                // output the total count of jobs from the current header
                if (logJobStats)
                {
                    try
                    {
                        // The header summarized is the one with the highest TMSHID after the save.
                        // It is looked up by value, not taken from the entities just saved.
                        var tmsHIDCur = _dbContext.TMSHs.Max(h => h.TMSHID);
                        TMSH tmshCur = _dbContext.TMSHs.Where(h => h.TMSHID == tmsHIDCur).First();

                        // These header-wide totals are the "of ... total" numbers in each per-job
                        // line below.
                        var tmsJobsCount = _dbContext.TMSContJobs.Count(cj => cj.TMSH.TMSHID == tmsHIDCur);
                        var tmsCoPalsCount = _dbContext.TMSContCoPals.Count(co => co.TMSH.TMSHID == tmsHIDCur);
                        var tmsCoPalsMTrayCount = _dbContext.TMSContCoPals.Count(co => co.TMSH.TMSHID == tmsHIDCur);   //Redundant query? Same as tmsCoPalsCount!
                        var tmsTraysCount = _dbContext.TMSTrays.Count(tr => tr.TMSH.TMSHID == tmsHIDCur);

                        //Display summary message in a stop watch comment
                        DateTime dom = Convert.ToDateTime(tmshCur.DateOfMailing);
                        // Writes one summary entry for the header to the stopwatch log, with the
                        // mailing date shown in short date form.
                        AddToStopWatch(string.Format("For Import file '{0}': TMSHID={1}; \r\nMailing date={2}; \r\nProcess status={3}; \r\nProcessed time={4}; \r\nNum ContCoPals={5}",
                            _NameSourceFile, tmsHIDCur, dom.ToShortDateString(), tmshCur.ProcessStatus, tmshCur.DateTimeProcessStatus, tmsCoPalsCount));
                        var jobDataRequest = new TMSScanFileJobRequestType { TMSHID = tmsHIDCur };
                        // Fetches the jobs of the header so each one can be counted and, if
                        // allowed, given a notification file; they are sorted by ClaSysID in the
                        // loop below.
                        List<TMSScanFileJobResponseType> jobs = TMSScanFileJobRequest(jobDataRequest);

                        //Defect 4720: TMS - Add check to not notify if above threshold option count,...
                        string pathToNotify = _tmsConfigOptions.PathToNotify;
                        // Notification starts as enabled only when a notify folder is configured
                        // and exists on disk.
                        var Notify = (!string.IsNullOrEmpty(pathToNotify) && Directory.Exists(pathToNotify));

                        // A threshold of 0 or less turns this check off. With a threshold of 10,
                        // an unmatched count of 12 suppresses every notification file, while
                        // exactly 10 still allows them, because the test is strictly greater.
                        if (_tmsConfigOptions.MissingTrayCountThreshold > 0 &&
                            _tmsConfigOptions.UnmatchedTrayCount > _tmsConfigOptions.MissingTrayCountThreshold)
                        {
                            Notify = false;
                        }

                        foreach (var jobData in jobs.OrderBy(j => j.ClaSysID))
                        {
                            // Per-job counts are taken by TMSJobID and shown next to the header
                            // totals, for example 3 of 8 container jobs.
                            var tmsJobsCountJ = _dbContext.TMSContJobs.Count(cj => cj.TMSJob.TMSJobID == jobData.TMSJobID);
                            var tmsTraysCountJ = _dbContext.TMSTrays.Count(tr => tr.TMSJob.TMSJobID == jobData.TMSJobID);
                            AddToStopWatch(string.Format("TMSJobID={0}; \r\nClaSysID={1}; \r\nNum ContJobs={2} of {3} total; \r\nNum Trays={4} of {5} total",
                                            jobData.TMSJobID, jobData.ClaSysID, tmsJobsCountJ, tmsJobsCount, tmsTraysCountJ, tmsTraysCount));

                            //Now output any notification file for this job
                            if (Notify)
                            {
                                // Creates an empty marker file and closes the handle at once.
                                // TMSHID is zero-padded to nine digits, so 1234 becomes
                                // HID000001234, and the mailing date becomes eight digits. Jobs
                                // with the same header and date produce the same name, and
                                // File.Create truncates the existing file.
                                File.Create(Path.Combine(pathToNotify, string.Format("NewTMSXml_HID{0:000000000}_DOM{1:yyyyMMdd}.txt", jobData.TMSHID, jobData.DateOfMailing))).Close();
                            }
                        } //end foreach
                    }
                    catch (Exception)
                    {
                    }
                }

            }
            catch (InvalidOperationException ioe)
            {
                // Any failed save leaves the result false and logs the current step as canceled.
                LogMessageError("TMS data save failed. " + ioe.GetExceptionMessage());
                //Defect 4675
                AddToStopWatch(_CurrentStep.ToString() + " Canceled (ioe):");
            }
            catch (System.Data.OptimisticConcurrencyException oce)
            {
                LogMessageError("TMS data save failed. " + oce.GetExceptionMessage());
                //Defect 4675
                AddToStopWatch(_CurrentStep.ToString() + " Canceled (oce):");
            }
            catch (System.Data.UpdateException uce)
            {
                LogMessageError("TMS data save failed. " + uce.GetExceptionMessage());
                // After the main message, each entry in the exception's Data collection is logged
                // as a separate error.
                foreach (object obj in uce.Data)
                {
                    LogMessageError(obj.ToString());
                }
                //Defect 4675
                AddToStopWatch(_CurrentStep.ToString() + " Canceled (oce):");
            }
            catch (Exception exc)
            {
                LogMessageError("TMS data save failed. " + exc.GetExceptionMessage());
                //Defect 4675
                AddToStopWatch(_CurrentStep + " Canceled (ex):");
            }
            return (retVal);
        }

        private TMSH CreateTMSH(TMSSource aTMSSource, DateTime? dateOfMailing)
        {
            // Builds the header in IMPORTING state. Unlike the other Create methods, it does not
            // add the new entity to _dbContext itself.
            TMSH aTMSH = new TMSH();
            if (dateOfMailing != null)
            {
                aTMSH.DateOfMailing = dateOfMailing;
            }
            else
            {
                // A null mailing date falls back to today's date at midnight; each Create method
                // below applies the same rule.
                aTMSH.DateOfMailing = DateTime.Today.Date;
            }
            // The text has the form inpath=<source folder>;outpath=<complete
            // folder>;filename=<name>, so both folders can be read back from the header.
            aTMSH.ImportNameFile = "inpath=" + _PathSource + ";outpath=" + _PathComplete + ";filename=" + _NameSourceFile;
            aTMSH.ProcessStatus = (int)TMSProcessStatuses.IMPORTING;
            aTMSH.DateTimeProcessStatus = DateTime.Now;
            // The source is linked through its EntityKey, so the TMSSource entity does not need to
            // be loaded into this context.
            aTMSH.TMSSourceReference.EntityKey = aTMSSource.EntityKey;
            aTMSH.MLSSysID = 1;
            AddToStopWatch("Importing " + aTMSH.ImportNameFile);
            return aTMSH;
        }

        private TMSJob CreateTMSJob(TMSH aTMSH, TMSProcessStatuses processStatus, Byte isCoPal, int claSysID,
            int p1ReleaseLogSysID = 0)
        {
            // The job is added to _dbContext at once but nothing is written until SaveData.
            // P1ReleaseLogSysID is 0 when the argument is omitted.
            TMSJob aTMSJob = new TMSJob();
            aTMSJob.TMSH = aTMSH;
            aTMSJob.IsCoPal = isCoPal;
            aTMSJob.ProcessStatus = (int)processStatus;
            aTMSJob.DateTimeProcessStatus = DateTime.Now;
            aTMSJob.ClaSysID = claSysID;
            aTMSJob.P1ReleaseLogSysID = p1ReleaseLogSysID;
            _dbContext.AddToTMSJobs(aTMSJob);
            return aTMSJob;
        }

        private TMSContJob CreateTMSContJob(TMSH aTMSH, TMSJob aTMSJob, TMSProcessStatuses processStatus,
            string imb24Barcode, DateTime? dateOfMailing,
            DateTime? dateTimeScan)
        {
            // dateTimeScan is stored as given and may stay null. Only the mailing date gets the
            // today fallback.
            TMSContJob aTMSContJob = new TMSContJob();
            aTMSContJob.TMSH = aTMSH;
            aTMSContJob.TMSJob = aTMSJob;
            aTMSContJob.IMB24Barcode = imb24Barcode;
            if (dateOfMailing != null)
            {
                aTMSContJob.DateOfMailing = dateOfMailing;
            }
            else
            {
                aTMSContJob.DateOfMailing = DateTime.Today.Date;
            }
            aTMSContJob.DateTimeScan = dateTimeScan;
            aTMSContJob.ProcessStatus = (int)processStatus;
            aTMSContJob.DateTimeProcessStatus = DateTime.Now;
            _dbContext.AddToTMSContJobs(aTMSContJob);
            return aTMSContJob;
        }

        private TMSContCoPal CreateTMSContCoPal(TMSH aTMSH, TMSProcessStatuses processStatus,
            DateTime? dateOfMailing,
            CarterXMLData.TrayRecords.ContainerInfos containerInfo,
            CarterXMLData.TrayRecords.CSAInfos csaInfo,
            CarterXMLData.TrayRecords.TrayInfos trayInfo)
        {
            TMSContCoPal aTMSContCoPal = new TMSContCoPal();
            aTMSContCoPal.TMSH = aTMSH;
            // A destination zip longer than 11 characters keeps its first 11, so a 14-character
            // value loses its last 3. A null zip throws here.
            if (csaInfo.Container_Destination_Zip_Code.Length > 11)
            {
                aTMSContCoPal.ContainerDestZip = csaInfo.Container_Destination_Zip_Code.Substring(0, 11); //Defect 4210
            }
            else
            {
                aTMSContCoPal.ContainerDestZip = csaInfo.Container_Destination_Zip_Code;
            }
            aTMSContCoPal.ContainerType = containerInfo.Container_Type;
            aTMSContCoPal.CRIDID = csaInfo.CRID; //Defect 4210, changed to string
            // Convert.ToInt32 turns a null string into 0, but an empty or non-numeric string
            // throws FormatException. The same applies to MinLoad, PublicationNumber,
            // SeparationNumber, TripNumber and TripVolume, and the exception reaches the caller
            // before the row is added.
            aTMSContCoPal.CSAID = Convert.ToInt32(csaInfo.CSA_ID);
            aTMSContCoPal.DateCSAEffective = csaInfo.CSA_Effective_DateParsed;
            if (dateOfMailing != null)
            {
                aTMSContCoPal.DateOfMailing = dateOfMailing;
            }
            else
            {
                aTMSContCoPal.DateOfMailing = DateTime.Today.Date;
            }
            aTMSContCoPal.DateTimeScan = trayInfo.Time_StampParsed;
            aTMSContCoPal.DayOfWeek = csaInfo.Day_Of_Week;
            aTMSContCoPal.FacilityLocaleKey = csaInfo.Facility_Locale_Key;
            aTMSContCoPal.IMB24Barcode = containerInfo.ICB_Barcode;
            aTMSContCoPal.LabelTo = csaInfo.Label_To;
            aTMSContCoPal.LabelZip = csaInfo.Label_ZIP_Code;
            aTMSContCoPal.MailClass = csaInfo.Mail_Class;
            aTMSContCoPal.MinLoad = Convert.ToInt32(csaInfo.Minimum_Load_For_Containers);
            aTMSContCoPal.ProcessingCategory = csaInfo.Processing_Category;
            aTMSContCoPal.ProcessingCode = csaInfo.Processing_Code;
            aTMSContCoPal.ProcessingCodeLabel = csaInfo.Processing_Code_Label;
            aTMSContCoPal.PublicationNumber = Convert.ToInt32(csaInfo.Publication_Number);
            aTMSContCoPal.RecurringApptSeqID = csaInfo.Recurring_Appointment_Sequence_ID;
            aTMSContCoPal.SeparationNumber = Convert.ToInt32(csaInfo.Separation);
            aTMSContCoPal.TimeArrival = csaInfo.Arrival_Time;
            aTMSContCoPal.TimeCriticalAcceptance = csaInfo.CAT;
            aTMSContCoPal.TimeDispatch = csaInfo.Dispatch_Time;
            aTMSContCoPal.TimeReady = csaInfo.Container_Ready_Time;
            aTMSContCoPal.TripNumber = Convert.ToInt32(csaInfo.Trip_Number);
            aTMSContCoPal.TripVolume = Convert.ToInt32(csaInfo.Trip_Volume);
            // Weights are parsed with en-US rules whatever the machine culture, so 12.50 reads as
            // twelve and a half. A value such as 12,50 reads as 1250, because the comma counts as
            // a thousands separator.
            aTMSContCoPal.WeightTare = decimal.Parse(containerInfo.Container_Tare_Weight, CultureInfo.GetCultureInfo("en-US"));
            aTMSContCoPal.WeightTotal = decimal.Parse(containerInfo.Container_Total_Weight, CultureInfo.GetCultureInfo("en-US"));
            aTMSContCoPal.ProcessStatus = (int)processStatus;
            aTMSContCoPal.DateTimeProcessStatus = DateTime.Now;
            _dbContext.AddToTMSContCoPals(aTMSContCoPal);
            return aTMSContCoPal;
        }

        private TMSContCoPal CreateTMSContCoPal(TMSH aTMSH, TMSProcessStatuses processStatus,
            DateTime? dateOfMailing,
            CapstoneTrayRecord.CapstoneContainerInfo containerInfo,
            CapstoneTrayRecord.CapstoneSTDInfo stdInfo,
            CapstoneTrayRecord.CapstoneTrayInfo trayInfo)
        {
            TMSContCoPal aTMSContCoPal = new TMSContCoPal();
            aTMSContCoPal.TMSH = aTMSH;
            // This overload fills fewer columns than the CSV one. CSA fields such as CSAID, trip
            // and times are left unset.
            aTMSContCoPal.ContainerType = containerInfo.ContainerType;
            if (dateOfMailing != null)
            {
                aTMSContCoPal.DateOfMailing = dateOfMailing;
            }
            else
            {
                aTMSContCoPal.DateOfMailing = DateTime.Today.Date;
            }
            // DateTime.Parse uses the current thread culture, unlike the fixed en-US weight
            // parsing; a time stamp it cannot read throws.
            aTMSContCoPal.DateTimeScan = DateTime.Parse(trayInfo.TimeStamp);
            aTMSContCoPal.FacilityLocaleKey = containerInfo.FacilityLocaleKey;
            aTMSContCoPal.IMB24Barcode = containerInfo.ICBBarcode;
            aTMSContCoPal.LabelTo = containerInfo.LabelTo;
            aTMSContCoPal.MailClass = stdInfo.MailClass;
            aTMSContCoPal.ProcessingCategory = stdInfo.ProcessingCategory;
            aTMSContCoPal.ProcessStatus = (int)processStatus;
            aTMSContCoPal.DateTimeProcessStatus = DateTime.Now;
            aTMSContCoPal.ContainerLevel = containerInfo.ContainerLevel;    //these five are Capstone only from the XML file
            aTMSContCoPal.EntryPointZip = containerInfo.EntryPointZip;
            aTMSContCoPal.EntryPointFacilityType = containerInfo.EntryPointFacilityType;
            aTMSContCoPal.LabelContentsLine1 = containerInfo.LabelContentsLine1;
            aTMSContCoPal.LabelEntryOriginPointLine = containerInfo.LabelEntryOriginPointLine;
            _dbContext.AddToTMSContCoPals(aTMSContCoPal);
            return aTMSContCoPal;
        }

        private TMSTray CreateTMSTray(TMSH aTMSH, TMSJob aTMSJob, TMSContJob aTMSContJob, TMSContCoPal aTMSContCoPal,
            TMSProcessStatuses processStatus, DateTime? dateOfMailing,
            CarterXMLData.TrayRecords TrayRecord)
        {
            TMSTray aTMSTray = new TMSTray();
            aTMSTray.TMSH = aTMSH;
            if (dateOfMailing != null)
            {
                aTMSTray.DateOfMailing = dateOfMailing;
            }
            else
            {
                aTMSTray.DateOfMailing = DateTime.Today.Date;
            }
            // Sort time comes from the record's parsed time stamp, and the tray barcode goes into
            // IMB24Barcode.
            aTMSTray.DateTimeSort = TrayRecord.TrayInfo.Time_StampParsed;
            aTMSTray.DRBarcode = TrayRecord.TrayInfo.DR_barcode;
            aTMSTray.IMB24Barcode = TrayRecord.ITB_barcode;
            if (aTMSContCoPal != null)
            {
                aTMSTray.TMSContCoPal = aTMSContCoPal;
            }
            else
            {
                // Without a container, the tray points at the ID-0 placeholder. If that
                // placeholder was not found, the link stays null.
                aTMSTray.TMSContCoPal = _aZeroRecordTMSContCoPal;
            }
            if (aTMSContJob != null)
            {
                aTMSTray.TMSContJob = aTMSContJob;
            }
            else
            {
                aTMSTray.TMSContJob = _aZeroRecordTMSContJob;
            }
            aTMSTray.TMSJob = aTMSJob;
            aTMSTray.TraySize = TrayRecord.TrayInfo.Tray_Size;
            // Tray weight uses the same fixed en-US parsing as the container weights, so the
            // machine culture does not change the result.
            aTMSTray.WeightTray = Decimal.Parse(TrayRecord.TrayInfo.Tray_Weight, CultureInfo.GetCultureInfo("en-US"));
            aTMSTray.ProcessStatus = (int)processStatus;
            aTMSTray.DateTimeProcessStatus = DateTime.Now;
            _dbContext.AddToTMSTrays(aTMSTray);
            return aTMSTray;
        }

        private TMSTray CreateTMSTray(TMSH aTMSH, TMSJob aTMSJob, TMSContJob aTMSContJob, TMSContCoPal aTMSContCoPal,
            TMSProcessStatuses processStatus, DateTime? dateOfMailing,
            CapstoneTrayRecord TrayRecord)
        {
            // The XML-source tray leaves DRBarcode, TraySize and WeightTray unset and parses its
            // time stamp with the current culture.
            TMSTray aTMSTray = new TMSTray();
            aTMSTray.TMSH = aTMSH;
            if (dateOfMailing != null)
            {
                aTMSTray.DateOfMailing = dateOfMailing;
            }
            else
            {
                aTMSTray.DateOfMailing = DateTime.Today.Date;
            }
            aTMSTray.DateTimeSort = DateTime.Parse(TrayRecord.TrayInfo.TimeStamp);
            aTMSTray.IMB24Barcode = TrayRecord.ITBBarcode;
            if (aTMSContCoPal != null)
            {
                aTMSTray.TMSContCoPal = aTMSContCoPal;
            }
            else
            {
                aTMSTray.TMSContCoPal = _aZeroRecordTMSContCoPal;
            }
            if (aTMSContJob != null)
            {
                aTMSTray.TMSContJob = aTMSContJob;
            }
            else
            {
                aTMSTray.TMSContJob = _aZeroRecordTMSContJob;
            }
            aTMSTray.TMSJob = aTMSJob;
            aTMSTray.ProcessStatus = (int)processStatus;
            aTMSTray.DateTimeProcessStatus = DateTime.Now;
            _dbContext.AddToTMSTrays(aTMSTray);
            return aTMSTray;
        }

        private void GetZeroRecordTMSContCoPal()
        {
            // The placeholder is cached in a field, so the query runs only until it succeeds.
            // After a miss the field stays null and the next call queries again.
            if (_aZeroRecordTMSContCoPal != null)
            {
                return;
            }
            _aZeroRecordTMSContCoPal = _dbContext.TMSContCoPals.Where(s => s.TMSContCoPalID == 0).FirstOrDefault();
            if (_aZeroRecordTMSContCoPal == null)
            {
                LogMessageError("TMSContCoPal zero record not found.");
                return;
            }
            _dbContext.Attach(_aZeroRecordTMSContCoPal);

        }
        private void GetZeroRecordTMSContJob()
        {
            // Same caching rule as GetZeroRecordTMSContCoPal, applied to the ID-0 container-job
            // row used by both CreateTMSTray overloads.
            if (_aZeroRecordTMSContJob != null)
            {
                return;
            }
            _aZeroRecordTMSContJob = _dbContext.TMSContJobs.Where(s => s.TMSContJobID == 0).FirstOrDefault();
            if (_aZeroRecordTMSContJob == null)
            {
                LogMessageError("TMSContJob zero record not found.");
                return;
            }
            _dbContext.Attach(_aZeroRecordTMSContJob);

        }

        private TMSError CreateTMSError(TMSH aTMSH, TMSImportError tmsImportError)
        {
            TMSError aTMSError = new TMSError();
            aTMSError.TMSH = aTMSH;
            aTMSError.ErrorNumber = (int)tmsImportError.ErrorNumber;
            // The description joins four parts with spaces, for example "Invalid value Tray weight
            // Warning at row 5".
            aTMSError.ErrorDescription = string.Format("{0} {1} {2} at {3}", tmsImportError.ErrorStaticText, tmsImportError.ErrorDescription, tmsImportError.ErrorLevel, tmsImportError.ErrorLocation);
            _dbContext.AddToTMSErrors(aTMSError);
            return aTMSError;

        }

        private string GetXmlAttributeValueText(XElement source, string attributeName)
        {
            string retVal = string.Empty;
            try
            {
                // Names are compared in lower case, and XName.ToString gives the expanded form, so
                // a namespaced attribute must be requested as {namespace}name. A missing attribute
                // returns empty without a warning.
                var attrib = source.Attributes().SingleOrDefault(x => x.Name.ToString().ToLower() == attributeName.ToLower());
                if (attrib != null)
                {
                    retVal = attrib.Value;
                }
            }
            catch (Exception)
            {
                // Reached, for example, when two attributes differ only in letter case, since
                // SingleOrDefault then throws. The warning says "not found" and the result stays
                // empty.
                LogMessageWarning("XML Attribute '" + attributeName + "' not found.");
            }
            return retVal;

        }

        private void MoveInputDataFileToWorkingFolder()
        {
            // The destination is the same path both readers open, so this must run before they
            // read. The file keeps its name and changes only its folder.
            var WorkingFullName = Path.Combine(_PathComplete, _NameSourceFile);
            FileHelpers.MoveFile(Path.Combine(_PathSource, _NameSourceFile), WorkingFullName);
        }

        private bool ValidateScanData(WBIScanData scanData)
        {
            bool bTruncated = false;
            bool retVal = true;

            // The possibly shortened barcode is written back into scanData. The table and column
            // names tell the helper which length limit applies.
            scanData.IMB24Barcode = CheckTruncateScanDataFieldStr("TMSContJob", "IMB24Barcode", scanData.IMB24Barcode, ref bTruncated);
            // retVal starts true, so the method returns false only when the barcode had to be
            // truncated.
            retVal = !bTruncated && retVal;
            return retVal;
        }
    }
}
