/*
 * Defines numbered mail classes and the contract for one mail-piece detail record: identity,
 * machine and timestamp, weight and dimensions, sorting and routing codes, postage amounts,
 * account, permit and owner fields, and container and package identifiers. Every value is a
 * read/write property. The single method, SetCalculatedProperties, receives a WBIMDJobBase job, so
 * the values an implementer fills in can draw on job-level data.
 */
using System;

namespace daltebex.DABOX
{
    public enum ClassDefPrep
    {
        /// <summary>
        /// Later members count up from 1, so Periodicals is 2, StandardMail 3 and PackageServices
        /// 4. The value 5 has no name, so casting 5 gives an unnamed value whose ToString is just
        /// "5".
        /// </summary>
        FirstClass = 1,
        Periodicals,
        StandardMail,
        PackageServices,
        BPM = 6
    }

    public interface IWBIMDDetail
    {
        String PieceID { get; set; }
        string MachineSerial { get; set; }
        DateTime TimeStamp { get; set; }
        decimal Weight { get; set; }
        CommonX.Enumerations.MailDatMailPreparationTypes MailPreparation { get; set; }
        string RoutingCategory { get; set; }
        string RoutingString { get; set; }
        CommonX.Enumerations.MailDatBundleQualificationTypes BundleQualification { get; set; }
        string BundleZip { get; set; }
        string AccountID { get; set; }
        string AccountName { get; set; }
        string CustomAccountCode { get; set; }
        /// <summary>
        /// The four postage figures are separate settable decimals, and nothing here ties them
        /// together, so any total or consistency check is left to the implementer.
        /// </summary>
        decimal PiecePostage { get; set; }
        decimal PoundPostage { get; set; }
        decimal FinalPostage { get; set; }
        decimal FullyPaidPostage { get; set; }
        string IMBTrackingCode { get; set; }
        CommonX.Enumerations.MailDatSackLevelTypes SackLevel { get; set; }
        string SackZip { get; set; }
        int Zone { get; set; }
        bool IsIrregular { get; set; }
        int ADC { get; set; }
        int Schemed3D { get; set; }
        int Schemed5D { get; set; }
        DateTime DateTimeManifest { get; set; }
        /// <summary>
        /// Dimensions are whole numbers, and Girth is stored on its own rather than computed from
        /// them, so nothing here keeps it consistent with Length, Width and Height.
        /// </summary>
        int Length { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        int Girth { get; set; }
        bool IsFlatRateConversion { get; set; }
        bool IsNonRectangular { get; set; }
        String SubType { get; set; }
        string OCR { get; set; }
        int BMC { get; set; }
        int ASF { get; set; }
        int SCF { get; set; }
        string MasterMailClass { get; set; }
        bool IsOpenAndDistribute { get; set; }
        decimal PostageAffixed { get; set; }
        string MailerID { get; set; }
        string NonProfitAuthorizationNumber { get; set; }
        string MoveUpdateMethod { get; set; }
        string CPTID { get; set; }
        string AdditionalPostageMPAID { get; set; }
        decimal PredenominatedAmount { get; set; }
        string ContainerCIN { get; set; }
        string FullServiceFlag { get; set; }
        bool IsNonProfit { get; set; }
        string MailOwnerCRID { get; set; }
        string MailOwnerGhostPermit { get; set; }
        int MailPrepID { get; set; }
        string MailPieceRateLevel { get; set; }
        string MailerPermitPaymentNumber { get; set; }
        string MailerPermitPaymentCity { get; set; }
        string MailerPermitPaymentState { get; set; }
        string MailerPermitPaymentZIPPlus4 { get; set; }
        bool IsMailerPermitPaymentCAPS { get; set; }
        string CustomerRefID { get; set; }
        string MPUID { get; set; }
        string ContainerID { get; set; }
        string TempContainerID { get; set; }
        string PackageID { get; set; }
        string CQTDatabaseID { get; set; }
        string PrimaryMPAID { get; set; }
        string ManifestID { get; set; }
        void SetCalculatedProperties(WBIMDJobBase job);
    }    
}
