/*
 * Defines shared Mail.dat string and length constants, a holder for one record's key values, and a
 * per-job registry that maps old key IDs to new ones, one map per file type. MailDatForeignKeys
 * travels as a value bag: build it empty, copy it from another instance, or reset it in place.
 * MailDatRenumberedKeyFields is filled through its Set methods while keys are renumbered and read
 * through its Get methods, which return the old ID when no mapping exists.
 * UseSourceSegmentIDsIfUnique and SetAllSegmentIDsToSegmentOne rewrite only segment mappings
 * already stored, so they must run after the segment Set calls they should affect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using daltebex.Helpers.Misc;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Holds compile-time constants only; it has no instance state, so its values are read as
    /// MDConstants.Name and can be inlined by the compiler into callers.
    /// </summary>
    public class MDConstants
    {
        public const string SplitNameOrigin = "Origin";
        public const string SplitNameDropShip = "DropShip";
        public const string SplitNameAuto = "Auto";
        public const string SplitNameNonAuto = "NonAuto";
        public const string SplitNameCustomTrayLevelAuto = "CustomAuto";
        public const string SplitNameCustomTrayLevelOther = "CustomOther";
        public const string SplitNameCustomTrayLevel5D = "5D";
        public const string SplitNameCustomTrayLevelNon5D = "Non5D";

        public const string CustomTrayLevelCodeAllTrays = "ALL";
        public const string CustomTrayLevelCodeAuto5DG = "5-DIGIT";
        public const string CustomTrayLevelCodeAuto3DG = "3-DIGIT";
        public const string CustomTrayLevelCodeAutoAADC = "AADC";
        public const string CustomTrayLevelCodeAutoMAAD = "MAAD";

        public const string DeadMailDatFilesFolderName = "Rejected";
        public const string WBSPOffshore = "OFS";
        public const string WBSPDomestic = "DOM";
        public const string WBSP_SCF5D = "SCF5D";
        public const string WBSP_NDC5D = "NDC5D";
        public const string WBSP_NDC_SCF_5Digit = "NS5D";
        public const string WBSP_Balance = "BAL";
        public const string ModifiedOriginalMailDatFilesStagingFolderName = "OriginalTemp";
        public const string ValidationLogFilesFolderName = "ValidationLogs";
        public const string ValidationLogFileNameSuffix = "-ValTSV.txt";
        public const string ChangesLogFileNameSuffix = "-ChangesTSV.txt";

        /// <summary>
        /// The value carries its own single quotes, so it is already a quoted literal and needs no
        /// further quoting where it is spliced into text.
        /// </summary>
        public const string DATE_LOW_DB = "'00010101'";
        public const string MailDatChangerPropertiesToken = "MailDatChangerProperties";
        public const string MotherPalletTypesToDeleteToken = "MotherPalletTypesToDelete";
        public const string UpdateRedirectedPostalFacilitiesToken = "UpdateRedirectedPostalFacilities";

        public const string HeaderHistoryStatusCurrent = "C";
        public const string HeaderHistoryStatusHistorical = "H";

        public const string PostalPriceIncentiveMobileBarcodes = "MB";

        /// <summary>
        /// Plain integer limits; nothing in this file enforces them, so callers must apply them
        /// themselves.
        /// </summary>
        public const int MaxLengthCRID = 10;
        public const int MaxLengthJobID = 8;
        public const int MaxLengthMID = 9;
        public const int MaxLengthPermitNum = 8;
        public const int MaxLengthVersionNum = 4;
    }

    /// <summary>
    /// Mutable bag of one record's key values; every property is publicly settable and none is
    /// validated.
    /// </summary>
    public class MailDatForeignKeys
    {
        public string ClassDefiningPreparation { get; set; }
        public string ComponentID { get; set; }
        public string ContainerID { get; set; }
        public string ContainerQuantityID { get; set; }
        public string FullServiceIndicator { get; set; }
        public string JobID { get; set; }
        public string MailPieceUnitClass { get; set; }
        public string MailPieceUnitID { get; set; }
        public string MailerPostageAccountID { get; set; }
        public string PackageID { get; set; }
        public string PieceID { get; set; }
        /// <summary>
        /// The only non-string member; it is a flag rather than a key value, and ResetContent sets
        /// it to false.
        /// </summary>
        public bool PrimaryKeyNotUnique { get; set; }
        public string PrincipleProcessingCategory { get; set; }
        public string SegmentID { get; set; }
        public string ServiceLevelIndicator { get; set; }
        public string RMS_ID { get; set; }
        public string PBCUniqueID { get; set; }
        public string ParentContainerID { get; set; }

        /// <summary>
        /// Starts from the same state ResetContent produces, so the string keys it resets are empty
        /// strings rather than null.
        /// </summary>
        public MailDatForeignKeys()
        {
            ResetContent();
        }

        /// <summary>
        /// Copies every property from source one by one; a null source gives the same result as the
        /// default constructor instead of throwing.
        /// </summary>
        public MailDatForeignKeys(MailDatForeignKeys source)
        {
            if (source != null)
            {
                ClassDefiningPreparation = source.ClassDefiningPreparation;
                ComponentID = source.ComponentID;
                ContainerID = source.ContainerID;
                ContainerQuantityID = source.ContainerQuantityID;
                FullServiceIndicator = source.FullServiceIndicator;
                JobID = source.JobID;
                MailPieceUnitClass = source.MailPieceUnitClass;
                MailPieceUnitID = source.MailPieceUnitID;
                MailerPostageAccountID = source.MailerPostageAccountID;
                PackageID = source.PackageID;
                PieceID = source.PieceID;
                PrimaryKeyNotUnique = source.PrimaryKeyNotUnique;
                PrincipleProcessingCategory = source.PrincipleProcessingCategory;
                SegmentID = source.SegmentID;
                ServiceLevelIndicator = source.ServiceLevelIndicator;
                RMS_ID = source.RMS_ID;
                PBCUniqueID = source.PBCUniqueID;
                ParentContainerID = source.ParentContainerID;

            }
            else
                ResetContent();
        }

        /// <summary>
        /// Resets the object in place so one instance can be reused for the next record without
        /// building a new one.
        /// </summary>
        public void ResetContent()
        {
            ClassDefiningPreparation = string.Empty;
            ComponentID = string.Empty;
            ContainerID = string.Empty;
            ContainerQuantityID = string.Empty;
            FullServiceIndicator = string.Empty;
            JobID = string.Empty;
            MailPieceUnitClass = string.Empty;
            MailPieceUnitID = string.Empty;
            MailerPostageAccountID = string.Empty;
            PackageID = string.Empty;
            PieceID = string.Empty;
            PrimaryKeyNotUnique = false;
            PrincipleProcessingCategory = string.Empty;
            SegmentID = string.Empty;
            ServiceLevelIndicator = string.Empty;
            RMS_ID = string.Empty;
            PBCUniqueID = string.Empty;

        }

        /// <summary>
        /// Builds a single-line trace of ten of the keys, using short labels for the ID fields; a
        /// null property adds nothing to the text because string concatenation treats null as
        /// empty.
        /// </summary>
        public override string ToString()
        {
            return "JobID=" + JobID +
                   "; SegID=" + SegmentID +
                   "; MPUID=" + MailPieceUnitID +
                   "; CPTID=" + ComponentID +
                   "; MPAID=" + MailerPostageAccountID +
                   "; CSMID=" + ContainerID +
                   "; CQTID=" + ContainerQuantityID +
                   "; ServiceLevelIndicator=" + ServiceLevelIndicator +
                   "; ClassDefiningPreparation=" + ClassDefiningPreparation +
            "; ParentContainerID=" + ParentContainerID;
        }
    }
    /// <summary>
    /// Registry of renumbered keys: for each file type it maps a job ID plus an old key to the new
    /// key, and it keeps two separate maps that take a job ID straight to another value.
    /// </summary>
    public class MailDatRenumberedKeyFields
    {
        /// <summary>
        /// Each per-type map is keyed by jobID + "~" + old key with trailing spaces removed, so
        /// "J1~0012  " and "j1~0012" find the same entry because trimming happens first and the
        /// comparer ignores case.
        /// </summary>
        private Dictionary<string, string> _mapCCRIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapCPTIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapCSMIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapCQTIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapIMRIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapMIRIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapMPUIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapMPAIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapPBCIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapPDRIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapPQTIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapRMSIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapSEGIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Unlike the per-type maps, these two are keyed by the bare job ID, with no "~" part and
        /// no trimming.
        /// </summary>
        private Dictionary<string, string> _mapOrigJobIDs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        private Dictionary<string, string> _mapOrigJobNumbers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Returns the stored value for jobID, or jobID itself when none exists; for example after
        /// SetOrigJobID("B","A"), GetOrigJobID("b") returns "A" and GetOrigJobID("C") returns "C".
        /// A null jobID makes TryGetValue throw.
        /// </summary>
        public string GetOrigJobID(string jobID)
        {
            string jobIDNew = null;

            _mapOrigJobIDs.TryGetValue(jobID, out jobIDNew);

            return jobIDNew ?? jobID;
        }
        /// <summary>
        /// Adds or overwrites the entry, so the last call for a job ID wins; it never returns
        /// false.
        /// </summary>
        public bool SetOrigJobID(string newJobID, string oldJobID)
        {
            if (!_mapOrigJobIDs.ContainsKey(newJobID))
            {
                _mapOrigJobIDs.Add(newJobID, oldJobID);
            }
            else
            {
                _mapOrigJobIDs[newJobID] = oldJobID;
            }
            return true;
        }

        /// <summary>
        /// Same lookup-or-fallback rule as GetOrigJobID, but against the separate job-number map.
        /// </summary>
        public string GetJobNumber(string jobID)
        {
            string jobIDNew = null;

            _mapOrigJobNumbers.TryGetValue(jobID, out jobIDNew);

            return jobIDNew ?? jobID;
        }
        /// <summary>
        /// Add-or-overwrite like SetOrigJobID, always returning true.
        /// </summary>
        public bool SetJobNumber(string newJobID, string oldJobID)
        {
            if (!_mapOrigJobNumbers.ContainsKey(newJobID))
            {
                _mapOrigJobNumbers.Add(newJobID, oldJobID);
            }
            else
            {
                _mapOrigJobNumbers[newJobID] = oldJobID;
            }
            return true;
        }

        /// <summary>
        /// Every typed getter follows this pattern: GetKeyID returns null on a miss, and the ??
        /// turns that into the original ID, so callers always get a usable ID back.
        /// </summary>
        public string GetCCRID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.CarrierMailTransportationChainCloseDetail) ?? keyIDOld;
        }
        /// <summary>
        /// Every typed setter only forwards to SetKeyID with its file type, so the same trimming
        /// and overwrite rules apply to all of them.
        /// </summary>
        public bool SetCCRID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.CarrierMailTransportationChainCloseDetail);
        }

        public string GetCPTID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.Component) ?? keyIDOld;
        }

        public bool SetCPTID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.Component);
        }

        public string GetCQTID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.ContainerQuantity) ?? keyIDOld;
        }
        public bool SetCQTID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.ContainerQuantity);
        }

        public string GetCSMID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.Container) ?? keyIDOld;
        }

        public bool SetCSMID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.Container);
        }

        public string GetIMRID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.IMcbInductionDropDetail) ?? keyIDOld;
        }

        public bool SetIMRID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.IMcbInductionDropDetail);
        }

        public string GetMIRID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.MTTransportationDetail) ?? keyIDOld;
        }

        public bool SetMIRID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.MTTransportationDetail);
        }

        public string GetMPAID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.MailerPostageAccount) ?? keyIDOld;
        }

        public bool SetMPAID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.MailerPostageAccount);
        }

        public string GetMPUID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.MailPieceUnit) ?? keyIDOld;
        }

        public bool SetMPUID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.MailPieceUnit);
        }

        public string GetPBCID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.PackageBarcode) ?? keyIDOld;
        }

        public bool SetPBCID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.PackageBarcode);
        }

        public string GetPDRID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.PlainDestinationDetail) ?? keyIDOld;
        }

        public bool SetPDRID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.PlainDestinationDetail);
        }

        public string GetPQTID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.PackageQuantity) ?? keyIDOld;
        }

        public bool SetPQTID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.PackageQuantity);
        }

        public string GetRMSID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.RmsTray) ?? keyIDOld;
        }

        public bool SetRMSID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.RmsTray);
        }

        public string GetSEGID(string jobID, string keyIDOld)
        {
            return GetKeyID(jobID, keyIDOld, MDFiles.Segment) ?? keyIDOld;
        }

        public bool SetSEGID(string jobID, string keyIDOld, string keyIDNew)
        {
            return SetKeyID(jobID, keyIDOld, keyIDNew, MDFiles.Segment);
        }

        /// <summary>
        /// Replaces every renumbered segment ID with its original ID, but only when no original
        /// segment ID occurs under more than one job; it returns whether that replacement was made.
        /// </summary>
        public bool UseSourceSegmentIDsIfUnique()
        {
            bool segIDIsUnique = true;

            List<string> segIDs = new List<string>();
            // Each key has the form job~segment, so keyParts[1] is the original segment ID that
            // was trimmed in SetKeyID.
            foreach (string segKey in _mapSEGIDs.Keys)
            {
                string[] keyParts = segKey.Split('~');
                // The list compares case-sensitively while the map keys ignore case, so "a01" and
                // "A01" under two jobs count as different IDs here.
                if (segIDs.Contains(keyParts[1]))
                {
                    segIDIsUnique = false;
                    break;
                }
                segIDs.Add(keyParts[1]);
            }
            // Example: keys "J1~0001" and "J2~0002" are unique, so each now maps to "0001" and
            // "0002"; with "J1~0001" and "J2~0001" the map is left as it was and false is
            // returned. An empty map counts as unique.
            if (segIDIsUnique)
            {
                // The keys are copied out first because a dictionary cannot be changed while its
                // own Keys collection is being enumerated.
                Dictionary<string, string> tempSegIDs = new Dictionary<string, string>(_mapSEGIDs);
                _mapSEGIDs.Clear();
                foreach (string segKey in tempSegIDs.Keys)
                {
                    string[] keyParts = segKey.Split('~');
                    // The new value is the original segment ID itself, so GetSEGID afterwards
                    // hands back the source ID, zero-padded to the caller's original length if it
                    // is all digits.
                    _mapSEGIDs.Add(segKey, keyParts[1]);
                }
            }
            return segIDIsUnique;
        }

        /// <summary>
        /// Points every stored segment mapping at "0001", whatever it held before; it uses the same
        /// copy, clear and refill steps because the map cannot be changed while its keys are
        /// enumerated.
        /// </summary>
        public void SetAllSegmentIDsToSegmentOne()
        {
            Dictionary<string, string> tempSegIDs = new Dictionary<string, string>(_mapSEGIDs);
            _mapSEGIDs.Clear();
            foreach (string segKey in tempSegIDs.Keys)
            {
                // Through GetKeyID's padding an original ID of width 6 yields "000001", while a
                // width of 4 or less yields "0001" unchanged.
                _mapSEGIDs.Add(segKey, "0001");
            }
        }

        /// <summary>
        /// Produces a short sample for tracing: at most one entry from each per-type map, one
        /// "PREFIX: key,value" line each, and nothing for an empty map; the two job-ID maps are not
        /// included.
        /// </summary>
        public override string ToString()
        {
            // The large capacity is reserved up front, although the output holds at most thirteen
            // lines.
            StringBuilder idsRemapped = new StringBuilder(65535);

            // Take(1) keeps only the first pair in the dictionary's enumeration order, which is
            // not guaranteed to be the first one stored.
            foreach (KeyValuePair<string, string> keyPair in _mapCCRIDs.Take(1))
                idsRemapped.AppendFormat("CCR: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapCPTIDs.Take(1))
                idsRemapped.AppendFormat("CPT: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapCQTIDs.Take(1))
                idsRemapped.AppendFormat("CQT: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapCSMIDs.Take(1))
                idsRemapped.AppendFormat("CSM: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapIMRIDs.Take(1))
                idsRemapped.AppendFormat("IMR: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapMIRIDs.Take(1))
                idsRemapped.AppendFormat("MIR: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapMPAIDs.Take(1))
                idsRemapped.AppendFormat("MPA: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapMPUIDs.Take(1))
                idsRemapped.AppendFormat("MPU: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapPBCIDs.Take(1))
                idsRemapped.AppendFormat("PBC: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapPDRIDs.Take(1))
                idsRemapped.AppendFormat("PDR: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapPQTIDs.Take(1))
                idsRemapped.AppendFormat("PQT: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapRMSIDs.Take(1))
                idsRemapped.AppendFormat("RMS: {0},{1}\n", keyPair.Key, keyPair.Value);

            foreach (KeyValuePair<string, string> keyPair in _mapSEGIDs.Take(1))
                idsRemapped.AppendFormat("SEG: {0},{1}\n", keyPair.Key, keyPair.Value);

            return idsRemapped.ToString();
        }

        /// <summary>
        /// Looks up the new ID for one old key of the given file type. It returns the old ID
        /// unchanged when that ID is blank after trimming or when the lookup throws, and null when
        /// no mapping is found or the file type has no map here.
        /// </summary>
        public string GetKeyID(string jobID, string keyIDOrig, MDFiles keyType)
        {
            string keyNewID = keyIDOrig;
            // TrimEnd runs outside the try block, so a null keyIDOrig throws to the caller instead
            // of being logged.
            string keyIDOrigTrim = keyIDOrig.TrimEnd();
            if (!string.IsNullOrEmpty(keyIDOrigTrim))
            {
                try
                {
                    string keyIDNew = null;
                    // Must build the key exactly as SetKeyID does, job ID plus "~" plus the
                    // trimmed old ID, or stored mappings would never be found.
                    string mapKeyAdjusted = jobID + "~" + keyIDOrigTrim;

                    // A file type without a case here leaves keyIDNew null, so the call reports a
                    // miss.
                    switch (keyType)
                    {
                        case MDFiles.CarrierMailTransportationChainCloseDetail:
                            _mapCCRIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.Component:
                            _mapCPTIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.ContainerQuantity:
                            _mapCQTIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.Container:
                            _mapCSMIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.IMcbInductionDropDetail:
                            _mapIMRIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.MTTransportationDetail:
                            _mapMIRIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.MailerPostageAccount:
                            _mapMPAIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.MailPieceUnit:
                            _mapMPUIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.PackageBarcode:
                            _mapPBCIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.PlainDestinationDetail:
                            _mapPDRIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.PackageQuantity:
                            _mapPQTIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.RmsTray:
                            _mapRMSIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                        case MDFiles.Segment:
                            _mapSEGIDs.TryGetValue(mapKeyAdjusted, out keyIDNew);
                            break;
                    }

                    // Null means no mapping was found, and it is passed back as null so the typed
                    // getters can fall back to the old ID.
                    if (keyIDNew != null)
                    {
                        // Only all-digit IDs are padded, so mixed IDs such as "A7" come back
                        // exactly as stored; an empty stored value also passes this test and pads
                        // to all zeros.
                        if (keyIDNew.All(c => char.IsDigit(c)))
                        {
                            // Pads to the untrimmed original width: old "0012  " (length 6) mapped
                            // to "7" gives "000007". PadLeft leaves values that are already longer
                            // untouched.
                            keyIDNew = keyIDNew.PadLeft(keyIDOrig.Length, '0');
                        }
                    }
                    // On a miss this replaces the original ID with null; the original survives
                    // only through the blank-input path or an exception.
                    keyNewID = keyIDNew;
                }
                catch (Exception ex)
                {
                    // The failure is logged and the original ID is returned, so callers cannot
                    // tell an error apart from a blank key.
                    Log.LogTraceMsg("Error", "Could not find new " + keyType.ToString() + " ID for '" + keyIDOrig + "'.",
                        "MailDatRenumberedKeyFields.GetKeyID", ex);
                }
            }
            return keyNewID;
        }

        /// <summary>
        /// Stores or overwrites the new ID for one old key of the given file type, keyed the same
        /// way GetKeyID looks it up. It returns false only when an exception is caught, so an
        /// unsupported file type still returns true with nothing stored.
        /// </summary>
        public bool SetKeyID(string jobID, string keyIDOrig, string keyIDNew, MDFiles keyType)
        {
            bool success = true;
            try
            {
                // A null keyIDOrig throws here and ends as a logged false result; a null jobID
                // does not throw, because concatenation treats it as empty.
                string mapKeyAdjusted = jobID + "~" + keyIDOrig.TrimEnd();

                // Indexer assignment overwrites any earlier mapping, so the last Set for the same
                // job and old key wins.
                switch (keyType)
                {
                    case MDFiles.CarrierMailTransportationChainCloseDetail:
                        _mapCCRIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.Component:
                        _mapCPTIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.ContainerQuantity:
                        _mapCQTIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.Container:
                        _mapCSMIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.IMcbInductionDropDetail:
                        _mapIMRIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.MTTransportationDetail:
                        _mapMIRIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.MailerPostageAccount:
                        _mapMPAIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.MailPieceUnit:
                        _mapMPUIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.PackageBarcode:
                        _mapPBCIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.PlainDestinationDetail:
                        _mapPDRIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.PackageQuantity:
                        _mapPQTIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.RmsTray:
                        _mapRMSIDs[mapKeyAdjusted] = keyIDNew;
                        break;
                    case MDFiles.Segment:
                        // Unlike the other file types, a null keyIDNew throws here through
                        // ToString and ends as a logged false; the other types store the null,
                        // which their getters then read as a miss.
                        _mapSEGIDs[mapKeyAdjusted] = keyIDNew.ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed after logging, so callers must check the returned
                // flag to learn that nothing was stored.
                Log.LogTraceMsg("Error", "Could not store new " + keyType.ToString() + " ID '" + keyIDNew + "'.", "MailDatRenumberedKeyFields.SetKeyID", ex);
                success = false;
            }
            return success;
        }



    }
}
