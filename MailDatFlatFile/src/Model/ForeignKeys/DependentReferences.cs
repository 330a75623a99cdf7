/*
 * Gathers, for one set of Mail.dat files, the keys that rows in one file use to reference rows in
 * another, so that row validators can check those references by lookup. Most files get a
 * string-keyed dictionary of small key objects, each built from a `KeysBase` subclass whose
 * `GetPK` defines the lookup key, along with a list for rows whose key turned up again. Validators
 * such as `RowModelSNR`, `RowModelUPA` and `RowModelWSR` only read these collections; they check
 * `ContainsKey` before indexing and build composite keys the same way the `GetPK` methods do. The
 * class also holds values derived across files, such as the latest ship date and the co-mail flag.
 * `MpuPK` is a separate value-type key with equality over both of its ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MailDatFlatFile.Model.FileModels;
using daltebex.CommonX.Enumerations;

namespace MailDatFlatFile.Model.ForeignKeys
{
    /// <summary>
    /// The cross-file keys of one Mail.dat set (see MDValidate.ReadFKValues): per file the keys by
    /// primary key, the rows whose key came again, and what later files need of earlier ones.
    /// </summary>
    public class DependentReferences
    {
        /// <summary>
        /// HDR is a plain list rather than a keyed dictionary, so several header rows can be kept
        /// side by side, and `IsCoMail` scans all of them.
        /// </summary>
        public List<KeysHDR> HDR { get; } = new List<KeysHDR>();
        /// <summary>
        /// Segments are keyed by their segment id alone; `RowModelWSR` checks its field 1002
        /// against these keys with an exact match.
        /// </summary>
        public DefaultDictionary<string, KeysSEG> SEG { get; } = new DefaultDictionary<string, KeysSEG>();
        public DefaultDictionary<string, KeysCPT> CPT { get; } = new DefaultDictionary<string, KeysCPT>();
        public DefaultDictionary<string, KeysMPA> MPA { get; } = new DefaultDictionary<string, KeysMPA>();
        public DefaultDictionary<string, KeysRMS> RMS { get; } = new DefaultDictionary<string, KeysRMS>();
        /// <summary>
        /// Containers are keyed by container id; `RowModelSNR` uses this dictionary both to
        /// validate its container id and to fetch the segment it needs to build an MPU key.
        /// </summary>
        public DefaultDictionary<string, KeysCSM> CSM { get; } = new DefaultDictionary<string, KeysCSM>();
        /// <summary>
        /// MPU keys are "segment-unit" strings, matching `KeysMPU.GetPK`; for example, segment "S1"
        /// and unit "U7" are stored and looked up as "S1-U7".
        /// </summary>
        public DefaultDictionary<string, KeysMPU> MPU { get; } = new DefaultDictionary<string, KeysMPU>();
        public DefaultDictionary<string, KeysCQT> CQT { get; } = new DefaultDictionary<string, KeysCQT>();
        /// <summary>
        /// PQT keys join the container quantity id and the package id, so a package cannot be found
        /// by its own id alone; `RowModelSNR` therefore scans `Values` instead of calling
        /// `ContainsKey`.
        /// </summary>
        public DefaultDictionary<string, KeysPQT> PQT { get; } = new DefaultDictionary<string, KeysPQT>();
        /// <summary>
        /// PDR is keyed by piece id; `RowModelUPA` accepts a piece id if it is either a key here or
        /// a member of `PBC_IDs`.
        /// </summary>
        public DefaultDictionary<string, KeysPDR> PDR { get; } = new DefaultDictionary<string, KeysPDR>();
        /// <summary>
        /// PBC values are typed as `KeysPDR`, and `KeysPBC` derives from `KeysPDR`, so either type
        /// can be stored here under the same piece-id key.
        /// </summary>
        public DefaultDictionary<string, KeysPDR> PBC { get; } = new DefaultDictionary<string, KeysPDR>();
        /// <summary>
        /// MCR is a single grouping object rather than a dictionary by primary key, because MCR
        /// rows are indexed by several different ids at once.
        /// </summary>
        public KeysMCR MCR { get; } = new KeysMCR();
        /// <summary>
        /// CCR keys join component id and characteristic, so one component can have one entry per
        /// characteristic.
        /// </summary>
        public DefaultDictionary<string, KeysCCR> CCR { get; } = new DefaultDictionary<string, KeysCCR>();

        /// <summary>
        /// There is one duplicates list per keyed file except PDR and PBC; HDR and MCR have no
        /// single key, so they have no such list either.
        /// </summary>
        public List<KeysSEG> SEG_Dups { get; } = new List<KeysSEG>();
        public List<KeysCPT> CPT_Dups { get; } = new List<KeysCPT>();
        public List<KeysMPA> MPA_Dups { get; } = new List<KeysMPA>();
        public List<KeysRMS> RMS_Dups { get; } = new List<KeysRMS>();
        public List<KeysCSM> CSM_Dups { get; } = new List<KeysCSM>();
        public List<KeysMPU> MPU_Dups { get; } = new List<KeysMPU>();
        public List<KeysCQT> CQT_Dups { get; } = new List<KeysCQT>();
        public List<KeysPQT> PQT_Dups { get; } = new List<KeysPQT>();
        public List<KeysCCR> CCR_Dups { get; } = new List<KeysCCR>();

        /// <summary>PDR and PBC ids seen so far while validating rows (duplicate check).</summary>
        public HashSet<string> PDR_IDs { get; } = new HashSet<string>();
        /// <summary>
        /// Besides tracking duplicates, `RowModelUPA` reads this set as a second source of valid
        /// piece ids.
        /// </summary>
        public HashSet<string> PBC_IDs { get; } = new HashSet<string>();

        /// <summary>MPU rows the 22-1 errata conversion has already handled.</summary>
        public List<KeysMPU> MPU_Errata221 { get; } = new List<KeysMPU>();
        public List<KeysCCR> CCR_Ignored { get; } = new List<KeysCCR>();
        public bool NeedConvertErrata22July10 { get; set; }

        /// <summary>Per file, the index of the first row a merged set received in the target file.</summary>
        public DefaultDictionary<MDFiles, long> InitialIndexes { get; } = new DefaultDictionary<MDFiles, long>();

        /// <summary>The latest of CSM ship date, scheduled ship date and postal statement mailing date.</summary>
        public DateTime MaxShipDateTime_CSM1113_1184_1172 { get; set; } = DateTime.MinValue;

        /// <summary>A co-mailing job: its header presentation category is "P".</summary>
        public bool IsCoMail
        {
            // The `?.` keeps a null category from throwing, and `Trim` lets a padded value such as
            // "P " match. An empty HDR list gives false.
            get { return HDR.Any(p => p.PresentationCategory?.Trim() == "P"); }
        }

        /// <summary>True when the set ships after the given implementation date.</summary>
        public bool ShipDateAfterImplementation(DateTime implementationDate)
        {
            // The comparison is strict, so a ship date equal to the implementation date returns
            // false. While the field still holds `DateTime.MinValue`, the result is false for
            // every argument.
            return MaxShipDateTime_CSM1113_1184_1172 > implementationDate;
        }
    }

    /// <summary>
    /// Every key object records which row it came from, and subclasses decide through `GetPK` which
    /// string identifies them in the dictionaries.
    /// </summary>
    public abstract class KeysBase
    {
        protected KeysBase(int rowIndex)
        {
            FileRecordIndex = rowIndex;
        }

        /// <summary>Index of the row in its file.</summary>
        public int FileRecordIndex { get; set; }

        public abstract string GetPK();
    }

    public class KeysHDR : KeysBase
    {
        public KeysHDR(int rowIndex) : base(rowIndex) { }
        public string JobID { get; set; }
        public string JobNumber { get; set; }
        public string JobName { get; set; }
        public long HistoricalSequenceNum { get; set; }
        public string HistoryStatus { get; set; }
        public string UserOption { get; set; }
        public string SFRCount { get; set; }
        public string CCRCount { get; set; }
        public int Revision { get; set; }
        public string PresentationCategory { get; set; }
        /// <summary>The history status (HDR-1148): "C" for the current header.</summary>
        public string HeaderCode { get { return HistoryStatus; } }
        public override string GetPK() { return JobID; }
    }

    public class KeysSEG : KeysBase
    {
        public KeysSEG(int rowIndex) : base(rowIndex) { }
        public string JobID { get; set; }
        public string SegmentID { get; set; }
        public string ClassDefiningPreparation { get; set; }
        public string FullServiceIndicator { get; set; }
        public string PrincipleProcessingCategory { get; set; }
        /// <summary>The segment id a split gives this segment in its output set.</summary>
        public string NewSegmentID { get; set; }
        /// <summary>
        /// The key is the original `SegmentID`, not `NewSegmentID`, so lookups still use the
        /// segment ids that appear in the source files.
        /// </summary>
        public override string GetPK() { return SegmentID; }
    }

    public class KeysCPT : KeysBase
    {
        public KeysCPT(int rowIndex) : base(rowIndex) { }
        public string ComponentID { get; set; }
        public override string GetPK() { return ComponentID; }
    }

    public class KeysMPA : KeysBase
    {
        public KeysMPA(int rowIndex) : base(rowIndex) { }
        public string MailerPostageAccountID { get; set; }
        public string PublicationNumber { get; set; }
        public string PermitNumber { get; set; }
        public string PostagePaymentOption { get; set; }
        public string PostagePaymentMethod { get; set; }
        public override string GetPK() { return MailerPostageAccountID; }
    }

    public class KeysRMS : KeysBase
    {
        public KeysRMS(int rowIndex) : base(rowIndex) { }
        public string RMS_ID { get; set; }
        public string USPSCampaignID { get; set; }
        public override string GetPK() { return RMS_ID; }
    }

    public class KeysCSM : KeysBase
    {
        public KeysCSM(int rowIndex) : base(rowIndex) { }
        public string JobID { get; set; }
        public string SegmentID { get; set; }
        public string ContainerID { get; set; }
        public string ParentContainerID { get; set; }
        public string ContainerGroupID { get; set; }
        public string ContainerLevel { get; set; }
        public string ContainerDestZip { get; set; }
        public string ContainerShipDate { get; set; }
        public DateTime ContainerShipDateTime { get; set; }
        public DateTime ScheduledShipDateTime { get; set; }
        public DateTime PSMailingDateTime { get; set; }
        public string DisplayContainerID { get; set; }
        public string SiblingRefID { get; set; }
        public string SiblingFlag { get; set; }
        public string ContainerType { get; set; }
        public string EntryPoint { get; set; }
        public string EntryPointFacilityType { get; set; }
        public string EPDeliveryZip4 { get; set; }
        public long NumberOfPieces { get; set; }
        public string OriginZIP { get; set; }
        public string DeliveryPointBarcode { get; set; }
        /// <summary>The container type (CSM-1005).</summary>
        public string CSMTYPECODE { get { return ContainerType; } }
        /// <summary>The principal processing category of the container's segment (SEG-1103).</summary>
        public string MailClass { get; set; }
        public string EntryPointType { get; set; }
        public int PalletsOnContainer { get; set; }
        public int NumberOfPallets { get; set; }
        public int MEPMaintenance { get; set; }
        public string RecordTypeID { get; set; }
        /// <summary>
        /// `ID` and `Id` both return `ContainerID`, the same value `GetPK` returns.
        /// </summary>
        public string ID { get { return ContainerID; } }
        public string Id { get { return ContainerID; } }
        public override string GetPK() { return ContainerID; }
    }

    public class KeysMPU : KeysBase
    {
        public KeysMPU(int rowIndex) : base(rowIndex) { }
        public string JobID { get; set; }
        public string SegmentID { get; set; }
        public string MailPieceUnitID { get; set; }
        public string MailPieceUnitClass { get; set; }
        public string ProcessingCategory { get; set; }
        public string RateType { get; set; }
        public string MachinabilityIndicator { get; set; }
        public string Surcharge { get; set; }
        public string RateSchedule { get; set; }
        /// <summary>
        /// String concatenation treats null as empty, so a null segment with unit "U7" gives "-U7"
        /// rather than throwing.
        /// </summary>
        public override string GetPK() { return SegmentID + "-" + MailPieceUnitID; }
    }

    public class KeysCQT : KeysBase
    {
        public KeysCQT(int rowIndex) : base(rowIndex) { }
        public string ContainerQuantityID { get; set; }
        public string ContainerID { get; set; }
        public string MailPieceUnitID { get; set; }
        public string ServiceLevelIndicator { get; set; }
        public string RateCategory { get; set; }
        public long NumberOfPieces { get; set; }
        public string SegmentID { get; set; }
        public string FullServiceParticipation { get; set; }
        public string FullServiceFlag { get; set; }
        public string ContainerQuantity { get; set; }
        public string QuantityClassificationSecurityCode { get; set; }
        public string QuantityExceptionCode { get; set; }
        public string ContainerGroupPhysGrouping { get; set; }
        public string FormsMailingID { get; set; }
        /// <summary>The split groups this quantity's rows went to.</summary>
        public List<string> SplitGroups { get; } = new List<string>();
        public override string GetPK() { return ContainerQuantityID; }
    }

    public class KeysPQT : KeysBase
    {
        public KeysPQT(int rowIndex) : base(rowIndex) { }
        public string PackageID { get; set; }
        public string ContainerQuantityID { get; set; }
        public string PackageLevel { get; set; }
        public string ComboPackID { get; set; }
        public long NumberOfPieces { get; set; }
        public int PDR_ChildCount { get; set; }
        public int PBC_ChildCount { get; set; }
        /// <summary>ContainerQuantityID and PackageID joined by a dash (PDR and PBC find their parent by it).</summary>
        public override string GetPK() { return ContainerQuantityID + "-" + PackageID; }
    }

    public class KeysPDR : KeysBase
    {
        public KeysPDR(int rowIndex) : base(rowIndex) { }
        public string PieceID { get; set; }
        public string CqtID { get; set; }
        /// <summary>
        /// Only the piece id forms the key; `CqtID` plays no part, so pieces with the same id under
        /// different quantities collide.
        /// </summary>
        public override string GetPK() { return PieceID; }
    }

    /// <summary>
    /// `KeysPBC` adds no members and inherits the piece-id key from `KeysPDR`.
    /// </summary>
    public class KeysPBC : KeysPDR
    {
        public KeysPBC(int rowIndex) : base(rowIndex) { }
    }

    public class KeysCCR : KeysBase
    {
        public KeysCCR(int rowIndex) : base(rowIndex) { }
        public string JobID { get; set; }
        public string ComponentID { get; set; }
        public string Characteristic { get; set; }
        /// <summary>
        /// For example, component "C1" with characteristic "X" yields the key "C1-X", the form used
        /// by the CCR dictionary.
        /// </summary>
        public override string GetPK() { return ComponentID + "-" + Characteristic; }
    }

    /// <summary>MCR rows grouped by each of the ids they refer to.</summary>
    public class KeysMCR
    {
        /// <summary>
        /// These dictionaries hold the `RowModelMCR` rows themselves, grouped in lists, rather than
        /// small key objects.
        /// </summary>
        public DefaultDictionary<string, List<RowModelMCR>> ByComponentID { get; } = new DefaultDictionary<string, List<RowModelMCR>>();
        public DefaultDictionary<string, List<RowModelMCR>> ByMailPieceUnitID { get; } = new DefaultDictionary<string, List<RowModelMCR>>();
        public DefaultDictionary<string, List<RowModelMCR>> BySegmentID { get; } = new DefaultDictionary<string, List<RowModelMCR>>();
        public DefaultDictionary<string, List<RowModelMCR>> ByPrimaryMPAID { get; } = new DefaultDictionary<string, List<RowModelMCR>>();
        public DefaultDictionary<string, List<RowModelMCR>> ByAdditionalPostageMPAID { get; } = new DefaultDictionary<string, List<RowModelMCR>>();
        public DefaultDictionary<string, List<RowModelMCR>> ByPostageAdjustmentMPAID { get; } = new DefaultDictionary<string, List<RowModelMCR>>();
    }
}

namespace MailDatFlatFile.Model.ForeignKeys.Internal
{
    /// <summary>The key of an MPU: its MailPieceUnitID within a segment.</summary>
    public struct MpuPK : IEquatable<MpuPK>
    {
        /// <summary>
        /// The constructor takes the unit id first and then the segment, which is the reverse of
        /// the order in the string key "segment-unit".
        /// </summary>
        public MpuPK(string mailPieceUnitID, string segmentID)
        {
            MailPieceUnitID = mailPieceUnitID;
            SegmentID = segmentID;
        }

        public string MailPieceUnitID { get; }
        public string SegmentID { get; }

        public bool Equals(MpuPK other)
        {
            // Both ids use ordinal string equality, so two null ids count as equal, while null and
            // "" do not.
            return MailPieceUnitID == other.MailPieceUnitID && SegmentID == other.SegmentID;
        }

        public override bool Equals(object obj)
        {
            // Only a boxed `MpuPK` can compare equal; null or any other type returns false.
            return obj is MpuPK && Equals((MpuPK)obj);
        }

        public override int GetHashCode()
        {
            // Null ids are hashed as the empty string, so null and "" give the same hash even
            // though `Equals` tells them apart, which is allowed for hash codes.
            return (MailPieceUnitID ?? string.Empty).GetHashCode() * 31 + (SegmentID ?? string.Empty).GetHashCode();
        }
    }
}
