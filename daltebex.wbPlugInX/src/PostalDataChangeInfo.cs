/*
 * Keeps a log of facility change records in tab-delimited ASCII text files. PostalDataChangeInfo
 * holds one record. Its ToString writes a nine-field line in HeadersRow order, and ParseDataRecord
 * reads such lines back, dropping records processed before a cutoff date.
 * PostalDataChangesInfoLogger writes record lists to the log, either overwriting or appending,
 * with a header on new files, and trims rows older than a day count. It also loads recent rows
 * into a list and, on a worker thread, into a DataTable whose columns come from HeadersRow,
 * raising DataIsLoadedEvent when done. Records that have an address can also be exported to a
 * per-day .tsv file in a five-field layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using daltebex.Helpers.Misc;
using daltebex.Helpers.Files;

namespace daltebex.wbPlugInX
{
	public class PostalDataChangeInfo
	{
		/// <summary>
		/// Defaults to the creation time, but ToString keeps only the short date, so the time of
		/// day is lost in the written line.
		/// </summary>
		public DateTime DateProcessed = System.DateTime.Now;
		public string DataFileName = string.Empty;
		public string FacilityLabelZip = string.Empty;
		public string FacilityName = string.Empty;
		/// <summary>
		/// FacilityAddress and FacilityCity are not part of the ToString line, so records read back
		/// from the log have them empty.
		/// </summary>
		public string FacilityAddress = string.Empty;
        public string FacilityCity = string.Empty;
		public string FacilitySiteKey = string.Empty;
        public string FacilitySiteZip = string.Empty; 
		public string FacilityState = string.Empty;
        /// <summary>
        /// Space-joined site key, type, name, state and site zip; an empty part still leaves its
        /// separating space.
        /// </summary>
        public string FacilityNameComposite
        { get { return this.FacilitySiteKey + " " + this.FacilityType + " " + this.FacilityName + " " + this.FacilityState + " " + this.FacilitySiteZip; } }
        /// <summary>
        /// Comma-joined street address, city, state and site zip, used as the address field of the
        /// mobile export line.
        /// </summary>
        public string FacilityAddressGeoLookup
        { get { return this.FacilityAddress + "," + this.FacilityCity + "," + this.FacilityState + "," + this.FacilitySiteZip; } }
        public string Changes = string.Empty;

		public static string HeadersRow
		{
			// These nine names are both the file header and the DataTable column names, so their
			// order must match the field order of ToString and ParseDataRecordV1.
			get { return "DateProcessed\tDataFileName\tFacilitySiteKey\tFacilityType\tFacilityName\tFacilityState\tFacilitySiteZip\tFacilityLabelZip\tChanges"; }
		}

		public static string HeadersRowWithVersion
		{
			// Prefixes HeadersRow with "V1;" to mark the layout that ParseDataRecordV1 reads.
			get { return "V1;" + HeadersRow; }
		}

		public string FacilityType //"ADC", "SCF", "DDU"
		{
			get
			{
				return this._FacilityType;
			}
			// Normalizes to upper case without surrounding spaces and maps one-letter codes, so "
			// s " becomes "SCF" and "b" becomes "NDC". An unknown value such as "xyz" is kept as
			// "XYZ". A null value throws at ToUpper.
			set
			{
				switch (value.ToUpper().Trim()) //convert to FSM values
				{
					case "A":
					case "ADC":
						this._FacilityType = "ADC";
						break;

					case "B":
					case "BMC":
						this._FacilityType = "NDC"; //post NAPS, BMC became NDC
						break;

					case "D":
					case "DDU":
						this._FacilityType = "DDU";
						break;

					case "S":
					case "SCF":
						this._FacilityType = "SCF";
						break;

					default:
						this._FacilityType = value.ToUpper().Trim();
						break;
				}
			}
		}
		private string _FacilityType = string.Empty;

		/// <summary>
		/// Goes through the setter so the backing field passes the default branch and ends up as an
		/// empty string.
		/// </summary>
		public PostalDataChangeInfo()
		{
			this.FacilityType = string.Empty;
		}

		public override string ToString() //write as tab-delimited line for data file
		{
			// Fields must not contain tabs, or the line splits into more than nine fields and no
			// longer lines up with the header when read back.
			return string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}",this.DateProcessed.ToShortDateString(), this.DataFileName, this.FacilitySiteKey, this.FacilityType, this.FacilityName, this.FacilityState, this.FacilitySiteZip, this.FacilityLabelZip, this.Changes); 
		}

        public string ToStringPELRIRENMobile() //write as tab-delimited line for data file
        {
            // Five fields with no header. The fourth is the composite name without the site key.
            return string.Format //"Date", "Location", "Address(Lookup)", "Acronym: ADC/SCF (Delivery) Zip", "Changes"
            ( "{0}\t{1}\t{2}\t{3}\t{4}", this.DateProcessed.ToShortDateString(), this.FacilityNameComposite, this.FacilityAddressGeoLookup,
                this.FacilityType + " " + this.FacilityName + " " + this.FacilityState + " " + this.FacilitySiteZip,
                this.Changes
            );
        }

        /// <summary>
        /// Returns null for a record processed before the cutoff date, for an unparsable date, and
        /// for a line with fewer than nine fields. The short line throws inside ParseDataRecordV1
        /// and is logged as a warning here.
        /// </summary>
        public static PostalDataChangeInfo ParseDataRecord(string dataRecord, DateTime dateOldestData) //match ToString() tab-delimited format (just this version for now) - note: will return NULL if not recent enough
		{
			PostalDataChangeInfo postalDataChangeInfo = null;

			try
			{
				string[] dataRecordFieldsArray = dataRecord.Split('\t');

				DateTime dateProcessed;
				// A failed parse leaves DateTime.MinValue, which falls before any realistic
				// cutoff, so such rows are dropped.
				DateTime.TryParse(dataRecordFieldsArray[0], out dateProcessed);

				// Compares dates only, so a record processed earlier on the cutoff day is still
				// kept.
				if (dateProcessed.Date >= dateOldestData.Date)
				{
					postalDataChangeInfo = ParseDataRecordV1(dataRecordFieldsArray, dateProcessed);
				}
			}
			catch (Exception ex)
			{
				WriteTraceMessage("Warning: Errors occurred while parsing data record. " + StringHelpers.GetExceptionMessage(ex));
			}

			return postalDataChangeInfo;
		}

		public static DateTime ParseDataRecordDateProcessed(string dataRecord) //match ToString() tab-delimited format (just this version for now)
		{
			// Returned unchanged if the first field does not parse or the record is null; callers
			// comparing against a cutoff then treat the row as stale.
			DateTime dateProcessed = DateTime.MinValue;

			try
			{
				string[] dataRecordFieldsArray = dataRecord.Split('\t');

				DateTime.TryParse(dataRecordFieldsArray[0], out dateProcessed);
			}
			catch (Exception ex)
			{
				WriteTraceMessage("Warning: Errors occurred while parsing data record. " + StringHelpers.GetExceptionMessage(ex));
			}

			return dateProcessed;
		}

		/// <summary>
		/// Splits the record's own ToString line so the item array lines up with the nine columns
		/// built from HeadersRow. If a tab inside a field yields more items than columns, the row
		/// is skipped and a warning is logged.
		/// </summary>
		public static void PutDataRecordIntoDataTable(PostalDataChangeInfo dataRecord, DataTable dataTable)
		{
			try
			{
				string[] dataRecordFieldsArray = dataRecord.ToString().Split('\t');
				DataRow dataRow = dataTable.NewRow();
				dataRow.ItemArray = dataRecordFieldsArray;
				dataTable.Rows.Add(dataRow);
			}
			catch (Exception ex)
			{
				WriteTraceMessage("Warning: Errors occurred while putting data into data table. " + StringHelpers.GetExceptionMessage(ex));
			}
		}

		internal static void WriteTraceMessage(string msg)
		{
			Log.WriteTraceMessage("(PDCI)", msg);
		}

		/// <summary>
		/// Expects the fields already split, with index 0 (the date) parsed by the caller. Each
		/// other index maps to the same position as in ToString, and FacilityType passes through
		/// its normalizing setter.
		/// </summary>
		private static PostalDataChangeInfo ParseDataRecordV1(string[] dataFieldsArray, DateTime dateProcessed) //Processed(Date)\tDataFile(FileName)\tLocation(Code)\tType(ADC)\tName(City)\tState\tZIP(Tabulation)\tDeliveryZip\tDependentChanges
		{
			return new PostalDataChangeInfo()
			{
				DateProcessed = dateProcessed,
				DataFileName = dataFieldsArray[1],
				FacilitySiteKey = dataFieldsArray[2],
				FacilityType = dataFieldsArray[3],
				FacilityName = dataFieldsArray[4],
				FacilityState = dataFieldsArray[5],
				FacilitySiteZip = dataFieldsArray[6],
				FacilityLabelZip = dataFieldsArray[7],
                Changes = dataFieldsArray[8]
            };
		}
	}

	public class PostalDataChangesInfoLogger
	{ 
		public const string ChangesLogFileNameDS = "PostalDataChangesLogDS.txt";
		public const string ChangesLogFileNameLL = "PostalDataChangesLogLL.txt";

        public DataTable ChangesLogDataTable { get; private set; }
		public event DataIsLoadedEventType DataIsLoadedEvent;
        public delegate void DataIsLoadedEventType(object sender, EventArgs e); 
        public enum PostalDataTypes { DropShipData, LabelingListData };

        private string _changesLogDataFileFullName;
        private int _numDaysOldestData;

        public PostalDataChangesInfoLogger()
		{
		}

		/// <summary>
		/// Failures are logged and rethrown as a new Exception carrying only the message text, so
		/// the original exception type and stack are not passed on.
		/// </summary>
		public List<PostalDataChangeInfo> LoadChangesDataFromFile(string dataFileFullName, int numDaysOldestData)
		{
			List<PostalDataChangeInfo> postalDataChangesInfoList = new List<PostalDataChangeInfo>();

			try
			{
				FileStream dataFileToRead = new FileStream(dataFileFullName, FileMode.Open, FileAccess.Read, FileShare.Read);
				// The cutoff is today's date minus the day count. With 7, records processed seven
				// or fewer days before today are kept.
				DateTime dateOldestData = System.DateTime.Now.Subtract(TimeSpan.FromDays(numDaysOldestData)).Date;
				int rowsRead = 0;

				using (StreamReader streamReader = new StreamReader(dataFileToRead, System.Text.Encoding.ASCII))
				{
					while (!streamReader.EndOfStream)
					{
						string rowData = streamReader.ReadLine();

						// Empty lines are ignored and not counted, so the first non-empty line is
						// always treated as the header.
						if (!string.IsNullOrEmpty(rowData))
						{
							rowsRead++;

							if (rowsRead > 1) //skip headers
							{
								PostalDataChangeInfo postalDataChangeInfo = PostalDataChangeInfo.ParseDataRecord(rowData, dateOldestData);

								if (postalDataChangeInfo != null)
								{
									postalDataChangesInfoList.Add(postalDataChangeInfo);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				PostalDataChangeInfo.WriteTraceMessage("Warning: Errors occurred while loading data. " + StringHelpers.GetExceptionMessage(ex));
				throw new Exception(StringHelpers.GetExceptionMessage(ex));
			}

			return postalDataChangesInfoList;
		}

		/// <summary>
		/// Returns true whenever no exception occurs; failures are logged and rethrown instead of
		/// returning false.
		/// </summary>
		public bool SaveChangesDataToFile(string dataFileFullName, List<PostalDataChangeInfo> changesInfoList, bool appendDataToFile)
		{
			bool success = true;
			bool newDataFile = false;

			try
			{
				if (!appendDataToFile && File.Exists(dataFileFullName)) //if needed, delete the existing file
				{
					File.Delete(dataFileFullName);
				}

				// A header is written only when the file did not exist before opening. Appending
				// to an existing file adds data rows alone.
				if (!File.Exists(dataFileFullName)) //check again in case we deleted it
				{
					newDataFile = true;
				}

				FileStream dataFileToWrite = new FileStream(dataFileFullName, appendDataToFile ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.None);

				using (StreamWriter streamWriter = new StreamWriter(dataFileToWrite, System.Text.Encoding.ASCII))
				{
                    if (newDataFile)
                    {
                        streamWriter.WriteLine(PostalDataChangeInfo.HeadersRow);
                    }

					foreach (PostalDataChangeInfo postalDataChangeInfo in changesInfoList)
					{
						streamWriter.WriteLine(postalDataChangeInfo.ToString());
					}
				}
			}
			catch (Exception ex)
			{
				PostalDataChangeInfo.WriteTraceMessage("Warning: Errors occurred while saving data. " + StringHelpers.GetExceptionMessage(ex));
				throw new Exception(StringHelpers.GetExceptionMessage(ex));
			}

			return success;
		}

        /// <summary>
        /// Rewrites the file in place through a ".temp" copy, keeping only rows whose processed
        /// date is on or after the cutoff. A missing file is left alone.
        /// </summary>
        public bool DeleteStaleDataFromChangesFile(string dataFileFullName, int numDaysOldestData)
        {
            bool success = true;

            try
            {
                string oldFileFullName = dataFileFullName + ".temp";

                //rename original to a temp file
                if (File.Exists(dataFileFullName))
                {
                    FileHelpers.MoveFile(dataFileFullName, oldFileFullName);
                }

                //read lines from temp file and write to original
                if (File.Exists(oldFileFullName))
                {
                    FileStream dataFileToRead = new FileStream(oldFileFullName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    FileStream dataFileToWrite = new FileStream(dataFileFullName, FileMode.Create, FileAccess.Write, FileShare.None);
                    // A day count below 1 is raised to 1, so rows processed yesterday and today
                    // always survive.
                    DateTime dateOldestData = System.DateTime.Now.Subtract(TimeSpan.FromDays(numDaysOldestData < 1 ? 1 : numDaysOldestData)).Date;
                    int rowsRead = 0;

                    using (StreamReader streamReader = new StreamReader(dataFileToRead, System.Text.Encoding.ASCII))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(dataFileToWrite, System.Text.Encoding.ASCII))
                        {
                            while (true)
                            {
                                // The counter is bumped before the read, so the first line read
                                // has a count of 1 and is treated as the header.
                                rowsRead++;

                                string rowData = streamReader.ReadLine();
                                
                                // An empty line or end of file ends the copy, so only rows before
                                // the first blank line are carried over before the temp file is
                                // deleted.
                                if (String.IsNullOrEmpty(rowData))
                                {
                                    break;
                                }

                                if (rowsRead == 1)
                                {
                                    // The old first line is replaced with the current HeadersRow
                                    // rather than copied as read.
                                    streamWriter.WriteLine(PostalDataChangeInfo.HeadersRow);
                                }
                                else if (PostalDataChangeInfo.ParseDataRecordDateProcessed(rowData).Date >= dateOldestData.Date)
                                {
                                    streamWriter.WriteLine(rowData);
                                }
                            }
                        }
                    }

                    File.Delete(oldFileFullName);
                }
            }
            catch (Exception ex)
            {
                PostalDataChangeInfo.WriteTraceMessage("Warning: Errors occurred while deleting data. " + StringHelpers.GetExceptionMessage(ex));
                success = false;

                throw new Exception(StringHelpers.GetExceptionMessage(ex));
            }

            return success;
        }

		/// <summary>
		/// Returns true as soon as the worker thread starts, not when loading finishes. The path
		/// and day count are passed through instance fields, so a second call before the first load
		/// ends can change what that load reads. Completion is signaled only by DataIsLoadedEvent.
		/// </summary>
		public bool LoadChangesDataIntoDataTableAsync(string dataFileFullName, int numDaysOldestData)
		{
			bool success = true;
            _changesLogDataFileFullName = dataFileFullName;
            _numDaysOldestData = numDaysOldestData;

            try
			{
                var newThread = new Thread(this.LoadChangesDataIntoDataTable);
                newThread.Name = "Load changes log data";
                newThread.Start();
			}
			catch (Exception ex)
			{
				PostalDataChangeInfo.WriteTraceMessage("Warning: Errors occurred while loading data into data table. " + StringHelpers.GetExceptionMessage(ex));
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Runs on the worker thread and builds a fresh ChangesLogDataTable. The event is raised
		/// even when loading failed, so handlers cannot assume the table holds data or even exists.
		/// </summary>
		private void LoadChangesDataIntoDataTable()
		{
			bool success = true;
			string ActivityClass = "LoadChangesDataIntoDataTable";
			DateTime ActivityStarted = System.DateTime.Now;

			try
			{
				var changesDataRecords = LoadChangesDataFromFile(_changesLogDataFileFullName, _numDaysOldestData);

				CreateChangesLogDataTable();

				foreach (PostalDataChangeInfo changesDataRecord in changesDataRecords)
				{
					PostalDataChangeInfo.PutDataRecordIntoDataTable(changesDataRecord, this.ChangesLogDataTable);
				}
			}
			catch (Exception ex)
			{
				PostalDataChangeInfo.WriteTraceMessage("Warning: Errors occurred while loading data into data table. " + StringHelpers.GetExceptionMessage(ex));
				success = false;
			}

			PostalDataChangeInfo.WriteTraceMessage("Info: " + ActivityClass + " " + TimeHelpers.FinishedNowMsg(success) + ". " + TimeHelpers.DurationInSeconds(System.DateTime.Now - ActivityStarted));

			if (DataIsLoadedEvent != null)
			{
				// The event is raised on the worker thread with a new object as sender rather than
				// this logger.
				DataIsLoadedEvent(new object(), new EventArgs());
			}
		}

        /// <summary>
        /// The file is named from today's short date with slashes turned into dashes, so a second
        /// export on the same day replaces the first. Records without an address are skipped, which
        /// includes any read back from the log file.
        /// </summary>
        public bool SaveChangesDataToFilePELRIRENMobile(string dataFileFolderPath, List<PostalDataChangeInfo> changesInfoList)
        {
            bool success = false;
            string dataFileName = DateTime.Now.ToShortDateString().Replace('/', '-') + ".tsv";
            string dataFileFullName = Path.Combine(dataFileFolderPath, dataFileName);

            try
            {
                if (File.Exists(dataFileFullName)) //then delete the file
                {
                    File.Delete(dataFileFullName);
                }

                FileStream dataFileToWrite = new FileStream(dataFileFullName, FileMode.Create, FileAccess.Write, FileShare.None);

                using (StreamWriter streamWriter = new StreamWriter(dataFileToWrite, System.Text.Encoding.ASCII))
                {
                    foreach (PostalDataChangeInfo postalDataChangeInfo in changesInfoList)
                    {
                        if (!String.IsNullOrEmpty(postalDataChangeInfo.FacilityAddress))
                        {
                            streamWriter.WriteLine(postalDataChangeInfo.ToStringPELRIRENMobile());
                        }
                    }
                }

                success = true;
            }
            catch (Exception ex)
            {
                PostalDataChangeInfo.WriteTraceMessage("Warning: Errors occurred while saving data. " + StringHelpers.GetExceptionMessage(ex));
                throw new Exception(StringHelpers.GetExceptionMessage(ex));
            }

            return success;
        }

        /// <summary>
        /// Disposes the previous table and replaces it with one whose columns are named from
        /// HeadersRow; columns created by name alone hold strings.
        /// </summary>
        private void CreateChangesLogDataTable()
        {
            if (this.ChangesLogDataTable != null)
            {
                this.ChangesLogDataTable.Dispose();
            }

            this.ChangesLogDataTable = new DataTable("ChangesLogData");

            string[] fieldNames = PostalDataChangeInfo.HeadersRow.Split('\t');

            foreach (string fieldName in fieldNames)
            {
                this.ChangesLogDataTable.Columns.Add(new DataColumn(fieldName));
            }
        }
	}
}
