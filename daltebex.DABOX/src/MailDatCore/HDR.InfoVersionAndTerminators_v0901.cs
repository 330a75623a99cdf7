/*
 * Works out a mail.dat header set's job ID, version, character format (ASCII or EBCDIC) and line
 * terminator. It gets them either from fixed byte offsets of the HDR file or from the current row
 * of the HDR database table, and it checks that each file the version requires is in the set. The
 * Info members share state: _HDRFileName feeds every file read, and most failures are appended to
 * _ListErrorLog through SetError instead of being thrown. MDVersion must be set before the
 * required-file check. The v0901 class fixes version 09-1 and queues the SQL steps that carry its
 * data to a later version.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using daltebex.CommonX.Enumerations;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX.MailDatCore
{
    public abstract partial class HDR : MailDatTableImportBase
    {
        public partial class Info
        {
            /// <summary>
            /// Path of the HDR file; ReadHDRBytes and FileSizeInBytes open it by this name on every
            /// call, so it must be set before any file-based detection runs.
            /// </summary>
            internal string _HDRFileName                            = string.Empty;
            /// <summary>
            /// Full paths of the files in the set; CheckForRequiredFiles parses each one's
            /// extension into an MDFiles member, so every entry needs an extension that names one.
            /// </summary>
            internal List<string> _mdFileFullNamesList              = new List<string>();
            /// <summary>
            /// Name of the file set, used here only inside error messages.
            /// </summary>
            private string _mdFileSetName                           = string.Empty;
            /// <summary>
            /// Error messages appended by SetError; nothing in this class removes entries, so
            /// messages from several checks pile up in the order they occurred.
            /// </summary>
            internal List<string> _ListErrorLog                     = new List<string>();


            /// <summary>
            /// Gets the dictionary of all required MailDat files by mail.maildat version.
            /// </summary>
            /// <returns>File info (true if FileIsRequired)</returns>
            private Dictionary<MDFiles, bool> MDRequiredFileListByVersion(string mdVersion)
            {
                // Every entry starts false; CheckForRequiredFiles flips an entry to true when it
                // finds a matching file, so an entry still false afterwards means that file is
                // missing.
                Dictionary<MDFiles, bool> mdFileInfo = new Dictionary<MDFiles, bool>();

                // An unsupported version yields an empty dictionary, which CheckForRequiredFiles
                // reports as an error and treats as failure.
                if (SupportedMDVersionsList.Contains(mdVersion))
                {
                    // 07-1 requires the same eight files as every other supported version plus
                    // OUI, nine in all.
                    if (mdVersion == "07-1")
                    {
                        mdFileInfo.Add(MDFiles.DAT, false);
                        mdFileInfo.Add(MDFiles.KEY, false);
                        mdFileInfo.Add(MDFiles.PCE, false);
                        mdFileInfo.Add(MDFiles.HDR, false);
                        mdFileInfo.Add(MDFiles.GEN, false);
                        mdFileInfo.Add(MDFiles.IMP, false);
                        mdFileInfo.Add(MDFiles.MST, false);
                        mdFileInfo.Add(MDFiles.OUI, false);
                        mdFileInfo.Add(MDFiles.TRL, false);
                    }
                    else
                    {
                        mdFileInfo.Add(MDFiles.DAT, false);
                        mdFileInfo.Add(MDFiles.KEY, false);
                        mdFileInfo.Add(MDFiles.PCE, false);
                        mdFileInfo.Add(MDFiles.HDR, false);
                        mdFileInfo.Add(MDFiles.GEN, false);
                        mdFileInfo.Add(MDFiles.IMP, false);
                        mdFileInfo.Add(MDFiles.MST, false);
                        mdFileInfo.Add(MDFiles.TRL, false);
                    }
                }
                return mdFileInfo;
            }

            /// <summary>
            /// The version argument is ignored; every version gets 2000 bytes, which
            /// SetVersionInfoForCurrentData adds to the terminator size to step from one record to
            /// the next.
            /// </summary>
            public int HDRRecordSizeByVersion(string mdVersion)  //since they are all 2000, I didn't break them out
            {
                return 2000;
            }

            #region bool SetVersionAndTerminatorInfo - the CORE of this class!

            /// <summary>
            /// Reads the job, version and terminator type from the header row whose HistoryStatus
            /// is 'C', instead of from the file. Returns false and logs an error only when no
            /// reader or no row comes back. The column casts throw if a value is DBNull or of another type.
            /// </summary>
            private bool SetVersionAndTerminatorInfo(string dbConnectionStr)
            {
                bool rv = true;

                // Defaults are reset first, so a failed lookup leaves no terminator and ASCII
                // rather than values left from an earlier call.
                LineTerminatorType = MDImportFileTerminators.None;
                _FileFormat = MDImportFileFormats.ASCII;

                #region data base version
                    DbHelperInstance dbHelper = new DbHelperInstance(dbConnectionStr, string.Empty);
                    // Only one row with HistoryStatus 'C' is read; with several such rows the
                    // database picks which one, since the query has no ORDER BY.
                    string selectStr = "Select Top 1 JobID,IDEAllianceVersion,LineTerminatorType from " + MDFiles.HDR.ToString() + " where HistoryStatus='C'";
                    
                    IDataReader dataReader = dbHelper.ExecuteQueryDataReader(selectStr, dbConnectionStr);
                    // A null reader and an empty result both lead to the else branch and the same
                    // error message.
                    if (dataReader != null && dataReader.Read())
                    {
                        // The column is cast straight to the enum, so it must hold the enum's
                        // underlying numeric type; TrimEnd strips trailing blanks from the stored
                        // job ID and version.
                        LineTerminatorType = (MDImportFileTerminators)dataReader["LineTerminatorType"];
                        MDJobID = ((string)dataReader["JobID"]).TrimEnd();
                        MDVersion = ((string)dataReader["IDEAllianceVersion"]).TrimEnd();

                        // The reader is closed before the derived settings are computed, since
                        // nothing more is read from it.
                        dbHelper.CloseDataReader();

                        // Only LineFeed and CarriageReturn count as ASCII here; None and
                        // CarriageReturnLineFeed both leave the format Unknown.
                        if ((LineTerminatorType == MDImportFileTerminators.LineFeed) || (LineTerminatorType == MDImportFileTerminators.CarriageReturn))
                        {
                            _FileFormat = MDImportFileFormats.ASCII;
                        }
                        else {
                            _FileFormat = MDImportFileFormats.Unknown;
                        }

                        // Turns the stored terminator type into the LineTerminators array and its
                        // description, the same step SetTerminatorInfo ends with.
                        StoreLineTerminators();
                    }
                    else
                    {
                        // The reader is closed only when one was returned.
                        if (dataReader != null) { dbHelper.CloseDataReader(); }
                        rv = false;
                        SetError("Could not get version info from header database table.");
                    }
                #endregion

                return rv;
            }


            /// <summary>
            /// Reads the version from bytes 8 to 11 of the HDR file to choose between EBCDIC and
            /// ASCII, then reads the job ID from bytes 0 to 7 with the same decoding. Failures only
            /// add to the error log; nothing is returned to the caller.
            /// </summary>
            private void SetVersionInfo()
            {
                bool rv = true;
                // For a record starting JOB00001 followed by 09-1, this array receives JOB00001
                // and the one below receives the four bytes 09-1.
                byte[] jobIdAndVersionBytes = new byte[8];
                byte[] versionStrBytes = new byte[4];

                // Reading at offset 8 returns 0 when the file has no byte there or cannot be
                // opened, and then the rest is skipped.
                if (ReadHDRBytes(versionStrBytes, versionStrBytes.Length, 8) == 0)
                {
                    SetError(string.Format("No data found in HDR file for file set '{0}'.", _mdFileSetName));
                    rv = false;
                }

                if (rv)
                {
                    // The EBCDIC test itself also sets _FileFormat; both branches set it again so
                    // each path ends with a definite format.
                    if (IsMDVersionEbcdic(versionStrBytes)) {
                        MDVersion = ConvertStringEbcdicToAscii(versionStrBytes).TrimEnd();
                        _FileFormat = MDImportFileFormats.EBCDIC;
                    } else {
                        MDVersion = ConvertStringAsciiToAscii(versionStrBytes).TrimEnd();
                        _FileFormat = MDImportFileFormats.ASCII;
                    }

                    // The job ID is decoded only when all eight bytes come back; otherwise MDJobID
                    // keeps its earlier value.
                    if (ReadHDRBytes(jobIdAndVersionBytes, jobIdAndVersionBytes.Length, 0) == 8)
                    {
                        if (IsEbcdic) {
                            MDJobID = ConvertStringEbcdicToAscii(jobIdAndVersionBytes).TrimEnd();
                        } else {
                            MDJobID = ConvertStringAsciiToAscii(jobIdAndVersionBytes).TrimEnd();
                        }
                    }
                }
            }


            /// <summary>
            /// Reads the file looking for a C in position 17.
            /// </summary>
            private void SetVersionInfoForCurrentData()
            {
                // A missing file gives size 0, which fails the size test below, so nothing is
                // scanned.
                int fileSize = FileSizeInBytes(_HDRFileName);
                // The stride between records is 2000 plus LineTerminatorSize; with a two-byte
                // terminator that is 2002, so record n starts at n * 2002. LineTerminatorSize must
                // therefore be set before this runs.
                int blockSize = HDRRecordSizeByVersion(MDVersion) + LineTerminatorSize;
                // The buffer is sized to a whole record plus terminator, but each read fills only
                // its first 17 bytes, and it is reused for every record.
                byte[] jobIdAndVersionBytes = new byte[blockSize];
                string recordString;

                if (fileSize > blockSize)
                {
                    // Scanning starts at the second record (blockCount 1) and stops once an offset
                    // reaches the file size; a 6006-byte file with stride 2002 checks offsets 2002
                    // and 4004 only.
                    for (int blockCount = 1; blockCount * blockSize < fileSize; blockCount++)
                    {
                        // A short read near the end of the file skips that record without an
                        // error.
                        if (ReadHDRBytes(jobIdAndVersionBytes, 17, blockCount * blockSize) == 17)
                        {
                            if (IsEbcdic) {
                                recordString = ConvertStringEbcdicToAscii(jobIdAndVersionBytes);
                            } else {
                                recordString = ConvertStringAsciiToAscii(jobIdAndVersionBytes);
                            }

                            // Index 16 is the 17th character; the comparison ignores case, so 'c'
                            // matches too.
                            if ((recordString.Length > 17) && recordString.Substring(16, 1).EqualsIgnoreCase("C"))
                            {
                                // The first matching record wins: job ID from characters 0 to 7
                                // and version from 8 to 11, both right-trimmed. If no record
                                // matches, both fields keep their previous values.
                                MDJobID = recordString.Substring(0, 8).TrimEnd();
                                MDVersion = recordString.Substring(8, 4).TrimEnd();
                                return;
                            }
                        }
                    }
                }
            }

            

            /// <summary>
            /// Treats the version bytes as EBCDIC when bytes 0, 1 and 3 are all above 128: ASCII
            /// digits are all below 128, while EBCDIC digits run from 0xF0 to 0xF9. Byte 2 is not
            /// tested; in a version like 09-1 it is the hyphen, which EBCDIC places at 0x60. A
            /// positive result also sets _FileFormat to EBCDIC.
            /// </summary>
            private bool IsMDVersionEbcdic(byte[] versionBytes)
            {
                bool rv = false;
                if (versionBytes.Length < 3)
                {
                    SetError(string.Format("Byte array size is too small for file set '{0}'.", _mdFileSetName));
                    rv = false;
                }
                else if ((versionBytes[0] > 128) && (versionBytes[1] > 128) && (versionBytes[3] > 128))
                {
                    _FileFormat = MDImportFileFormats.EBCDIC;
                    rv = true;
                }
                return rv;
            }

            /// <summary>
            /// Reads the 1st byte after the record size to determine the standard 
            /// line terminator for each file.
            /// </summary>
            /// <param name="hdrRecLen">Length of the header record in bytes.</param>
            private bool SetTerminatorInfo(int hdrRecLen)
            {
                bool rv = true;

                // EBCDIC sets return at once without touching LineTerminatorType, LineTerminators
                // or the format, so they keep whatever earlier steps set.
                if (IsEbcdic) { return true; }

                int fileSize = FileSizeInBytes(_HDRFileName);
                byte[] terminatorInfoBytes = new byte[1];

                // Starts from no terminator and ASCII; a byte after the record that is neither CR
                // nor LF leaves exactly these values.
                LineTerminatorType = MDImportFileTerminators.None;
                _FileFormat = MDImportFileFormats.ASCII;

                // A file exactly one record long has nothing after the record to inspect. The
                // format becomes Unknown and the call still succeeds, but StoreLineTerminators is
                // not run, so LineTerminators is not updated.
                if (hdrRecLen == fileSize)
                {
                    _FileFormat = MDImportFileFormats.Unknown;
                    return rv;
                }

                // A record length beyond the file size is an error, and rv then blocks every later
                // step.
                if ((rv == true) && (hdrRecLen > fileSize))
                {
                    SetError(string.Format("Header record length is larger than file size for file set '{0}'.", _mdFileSetName));
                    rv = false;
                }
                // The first terminator byte sits right after the record, at offset hdrRecLen (2000
                // for a 2000-byte record).
                if ((rv == true) && (ReadHDRBytes(terminatorInfoBytes, terminatorInfoBytes.Length, hdrRecLen) == 0))
                {
                    SetError(string.Format("No data found in HDR file for file set '{0}'.", _mdFileSetName));
                    rv = false;
                }

                if (rv)
                {
                    if (hdrRecLen == (fileSize + 1))
                    {
                        if (terminatorInfoBytes[0] == '\r') { LineTerminatorType = MDImportFileTerminators.CarriageReturn; }
                        else if (terminatorInfoBytes[0] == '\n') { LineTerminatorType = MDImportFileTerminators.CarriageReturnLineFeed; }

                        if ((LineTerminatorType != MDImportFileTerminators.LineFeed) && (LineTerminatorType != MDImportFileTerminators.CarriageReturn))
                        {
                            _FileFormat = MDImportFileFormats.Unknown;
                        }
                    }
                    else
                    {
                        // A lone '\n' right after the record means LineFeed.
                        if (terminatorInfoBytes[0] == '\n')
                        {
                            LineTerminatorType = MDImportFileTerminators.LineFeed;
                            _FileFormat = MDImportFileFormats.ASCII;
                        }
                        else if (terminatorInfoBytes[0] == '\r')
                        {
                            LineTerminatorType = MDImportFileTerminators.CarriageReturn;
                            _FileFormat = MDImportFileFormats.ASCII;

                            // Peeks at the following byte: for a 2000-byte record followed by
                            // \r\n, offset 2000 holds '\r' and offset 2001 holds '\n', giving
                            // CarriageReturnLineFeed. End of file or any other byte keeps
                            // CarriageReturn.
                            if ((ReadHDRBytes(terminatorInfoBytes, terminatorInfoBytes.Length, hdrRecLen + 1) != 0) && (terminatorInfoBytes[0] == '\n'))
                            {
                                LineTerminatorType = MDImportFileTerminators.CarriageReturnLineFeed;
                            }
                        }
                    }
                    // Runs only when every read succeeded, so the error paths leave
                    // LineTerminators as it was.
                    StoreLineTerminators();
                }
                return rv;
            }

            /// <summary>
            /// Maps the enum to the characters used to split lines: None gives null, and
            /// CarriageReturnLineFeed, like any unlisted value, gives both characters with CR
            /// first.
            /// </summary>
            private void StoreLineTerminators()
            {
                switch (LineTerminatorType)
                {
                    case MDImportFileTerminators.None:
                        LineTerminators = null;
                        break;
                    case MDImportFileTerminators.LineFeed:
                        LineTerminators = new char[] { '\n' };
                        break;
                    case MDImportFileTerminators.CarriageReturn:
                        LineTerminators = new char[] { '\r' };
                        break;
                    case MDImportFileTerminators.CarriageReturnLineFeed:
                    default:
                        LineTerminators = new char[] { '\r', '\n' };
                        break;
                }
                // The description is the enum member's name, such as LineFeed.
                LineTerminatorsDescr = LineTerminatorType.ToString();
            }


            /// <summary>
            /// Returns 0 for a missing file instead of throwing; otherwise the long length is cast
            /// to int.
            /// </summary>
            private int FileSizeInBytes(string filename)
            {
                if (!System.IO.File.Exists(filename)) { return 0; }

                System.IO.FileInfo fileInfo = new System.IO.FileInfo(filename);
                return (int)fileInfo.Length;
            }

            /// <summary>
            /// Checks to make sure all the required mail.dat files are present.
            /// </summary>
            /// <returns>File info (true if FileIsRequired)</returns>
            private bool CheckForRequiredFiles()
            {
                bool rv = true;
                // MDVersion must already be set, since it alone picks the required list.
                Dictionary<MDFiles, bool> mdFileInfo = MDRequiredFileListByVersion(MDVersion);

                if (mdFileInfo.Count < 1)
                {
                    SetError(string.Format("No Required Mail.Dat Files were found for file set '{0}'.", _mdFileSetName));
                    return false;
                }

                foreach (string logFileName in _mdFileFullNamesList)
                {
                    // The extension's Right(3) is upper-cased to match the MDFiles member names;
                    // Enum.Parse is case-sensitive by default and throws ArgumentException when
                    // the suffix names no MDFiles member.
                    string mdFileSuffix = System.IO.Path.GetExtension(logFileName).Right(3).ToUpper();
                    MDFiles mdFileType = (MDFiles)Enum.Parse(typeof(MDFiles), mdFileSuffix);

                    // Files whose type is not in the required list are ignored, and a duplicate
                    // file just sets the same entry to true again.
                    if (mdFileInfo.ContainsKey(mdFileType))
                    {
                        mdFileInfo[mdFileType] = true;
                    }
                }

                // Each missing file gets its own error message, and all of them are logged before
                // the method returns false, rather than stopping at the first.
                foreach (KeyValuePair<MDFiles, bool> mdFileInfoItem in mdFileInfo)
                {
                    if (!mdFileInfoItem.Value)
                    {
                        rv = false;
                        SetError("Required " + mdFileInfoItem.Key.ToString() + " file is not included in Mail.dat file set '" + _mdFileSetName + "'.");
                    }
                }
                return rv;
            }


            private string ConvertStringEbcdicToAscii(byte[] byteArray)
            {
                // Code page 37 is the EBCDIC US-Canada code page; each byte becomes one character.
                Encoding enc = Encoding.GetEncoding(37);
                return enc.GetString(byteArray);
            }

            private string ConvertStringAsciiToAscii(byte[] byteArray)
            {
                // ASCII decoding in .NET turns any byte above 127 into '?'.
                return Encoding.ASCII.GetString(byteArray);
            }

            /// <summary>
            /// Opens a new read stream on every call, seeks to fileStartPos and makes a single Read
            /// of up to numBytesToRead bytes into the start of byteArray. It returns the count
            /// read, which can be less than asked for near the end of the file and is 0 after any
            /// error; errors are logged, not thrown.
            /// </summary>
            private int ReadHDRBytes(byte[] byteArray, int numBytesToRead, int fileStartPos)
            {
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(_HDRFileName);

                int bytesRead = 0;
                try {
                    using (System.IO.FileStream fileStream = fileInfo.OpenRead())
                    {
                        try
                        {
                            // Seeking past the end of the file is allowed, and the Read that
                            // follows returns 0.
                            fileStream.Position = fileStartPos;
                            bytesRead = fileStream.Read(byteArray, 0, numBytesToRead);
                        }
                        catch (Exception ex)
                        {
                            SetError("ReadHDRByte - could not read from file: " + _HDRFileName + " " + StringHelpers.GetExceptionMessage(ex));
                        }
                    };
                } catch(Exception ex) {
                    SetError("ReadHDRByte - could not open file for reading: " + _HDRFileName + " " + StringHelpers.GetExceptionMessage(ex));
                }
                return bytesRead;
            }

            /// <summary>
            /// Stores an error message in the error log list.
            /// </summary>
            /// <param name="value">Error message.</param>
            private void SetError(string value)
            {
                _ListErrorLog.Add(value);
            }
        }
        #endregion


        public partial class v0901 : HDR
        {
            /// <summary>
            /// Fixed at 09-1 whatever the file contents say.
            /// </summary>
            public override string MDVersion { get { return "09-1"; } }

            /// <summary>
            /// Fixed 2000-byte record size, the same figure HDRRecordSizeByVersion returns.
            /// </summary>
            public override int RecordSize
            {
                get { return 2000; }
            }

            /// <summary>
            /// Both constructors only pass their arguments on to the HDR base.
            /// </summary>
            public v0901(string dbServerInstance, bool fileIsRequired) : base( dbServerInstance, fileIsRequired ) { }
            public v0901(MDMessageLogger msgLogger, bool fileIsRequired) : base(msgLogger, fileIsRequired) { }


            /// <summary>
            /// Queues one SQL step per version hop, in ascending order from 09-1 up to the target,
            /// all built with the same targetVersion. A v1201 target, for example, adds three
            /// steps: 0901 to 1101, 1101 to 1102 and 1102 to 1201. Steps are appended to the list,
            /// which is cleared only when the target matches no branch.
            /// </summary>
            public override void SetSqlCopyDataToDifferentMailDatVersion(MailDatVersionIDTypes targetVersionID) {
                var targetVersion = MailDatTableImportBase.GetMailDatVersion(targetVersionID);
                // Each later branch repeats the previous branch's steps and adds one more hop at
                // the end.
                if (targetVersionID == MailDatVersionIDTypes.v1101) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1102) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1201) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1202) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                } else if ((targetVersionID == MailDatVersionIDTypes.v1301) || (targetVersionID == MailDatVersionIDTypes.v1302)) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1401) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1501) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1701) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1702) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1801) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v1901) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v2101) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                } else if (targetVersionID == MailDatVersionIDTypes.v2201) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                } else if (targetVersionID >= MailDatVersionIDTypes.v2301) {
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1101From0901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1102From1101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1201From1102(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1202From1201(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1301From1202(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1402From1301(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1501From1402(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1701From1501(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1702From1701(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1801From1702(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion1901From1801(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2101From1901(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2201From2101(targetVersion));
                    _listSqlCopyDataToDifferentMailDatVersion.Add(GetSqlCopyDataToMailDatVersion2301From2201(targetVersion));
                } else {
                    _listSqlCopyDataToDifferentMailDatVersion.Clear();
                }
            }
        }

    }
}
