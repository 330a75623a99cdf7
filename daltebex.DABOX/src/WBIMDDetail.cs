/*
 * Holds one mail piece's record for data-contract serialization and derives fixed-width codes and
 * rate fields from it. SetCalculatedProperties copies job-wide values, chooses permit fields by
 * payment method, maps preparation, bundle and class enums to codes, formats weight and sizes as
 * zero-padded strings, normalizes ZIPs, and finally picks a rate category and routing digits. Its
 * step order matters: the job's mail class and handling type are copied before the class switch
 * and rate lookup read them, and the barcode uses SackZip before SackZip is rewritten.
 * GetRateCategory is a nested lookup over bundle, preparation, class and handling, and
 * AddLeadingZerosToZip pads short ZIPs on the right. Because the method rewrites SackZip and
 * MoveUpdateMethod in place, a second call starts from those changed inputs.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;

using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX
{
    /// <summary>
    /// Detail record for one mail piece. SetCalculatedProperties fills the derived fields from a
    /// job and from the piece's own values, and several of its steps depend on earlier ones.
    /// </summary>
    [DataContract]
    public class WBIMDDetail : IWBIMDDetail
    {
        #region Properties

        /// <summary>
        /// Neither method in this class reads this value; it is carried only as data.
        /// </summary>
        [DataMember]
        public WBIMDDestinationEntryLevelType DestinationEntryLevel { get; set; }

        /// <summary>
        /// Only the PermitImprint value is tested: it selects the job's metered permit fields,
        /// payment method 1 and a computed predenominated amount, while every other value takes the
        /// piece's own permit fields, 2 and "00000".
        /// </summary>
        [DataMember]
        public WBIMDPaymentMethodType PaymentMethod { get; set; }

        [DataMember]
        public WBIMDPremeterQualLevelType PremeterQualLevel { get; set; }

        #endregion

        #region From previous IMD

        [DataMember]
        public string PieceID { get; set; }

        [DataMember]
        public string MachineSerial { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Read as ounces by SetCalculatedProperties; it drives MDWeight and the IsOz1 and IsOz2
        /// flags. A weight of 0 gives "0.0000", then "00000", then "000000", and sets neither flag.
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }

        /// <summary>
        /// Feeds two steps: the container-level switch and, through GetRateCategory, the rate
        /// category. Six preparation types set a container level, and apart from BQ1's "S" only
        /// four of them can lead to a non-empty category.
        /// </summary>
        [DataMember]
        public MailDatMailPreparationTypes MailPreparation { get; set; }

        [DataMember]
        public string RoutingCategory { get; set; }

        /// <summary>
        /// Its first five or three characters become Digit35, depending on the rate category, so
        /// SetCalculatedProperties needs it non-null and long enough for that cut.
        /// </summary>
        [DataMember]
        public string RoutingString { get; set; }

        /// <summary>
        /// Mapped to a BQ code before the rate lookup; the mapping does not follow the code order,
        /// for example Basic gives BQ1 while PresortedStandard gives BQ4.
        /// </summary>
        [DataMember]
        public MailDatBundleQualificationTypes BundleQualification { get; set; }

        [DataMember]
        public string BundleZip { get; set; }

        [DataMember]
        public string AccountID { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string CustomAccountCode { get; set; }

        [DataMember]
        public decimal PiecePostage { get; set; }

        [DataMember]
        public decimal PoundPostage { get; set; }

        [DataMember]
        public decimal FinalPostage { get; set; }

        [DataMember]
        public decimal FullyPaidPostage { get; set; }

        [DataMember]
        public string IMBTrackingCode { get; set; }

        [DataMember]
        public MailDatSackLevelTypes SackLevel { get; set; }

        /// <summary>
        /// Used twice by SetCalculatedProperties: first right-padded to five for
        /// MLabelBarcodeChar10, then rewritten in place by AddLeadingZerosToZip. A 3-character
        /// value such as "123" gives "12300" in the barcode but stays "123" here.
        /// </summary>
        [DataMember]
        public string SackZip { get; set; }

        [DataMember]
        public int Zone { get; set; }

        [DataMember]
        public bool IsIrregular { get; set; }

        [DataMember]
        public int ADC { get; set; }

        [DataMember]
        public int Schemed3D { get; set; }

        [DataMember]
        public int Schemed5D { get; set; }

        [DataMember]
        public DateTime DateTimeManifest { get; set; }

        /// <summary>
        /// Formatted with Convert.ToString and left-padded, so 12 gives MDLength "0000012"; a value
        /// with more than seven digits keeps all of them.
        /// </summary>
        [DataMember]
        public int Length { get; set; }

        [DataMember]
        public int Width { get; set; }

        /// <summary>
        /// Height feeds MDThickness: 3 gives "000003".
        /// </summary>
        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public int Girth { get; set; }

        [DataMember]
        public bool IsFlatRateConversion { get; set; }

        [DataMember]
        public bool IsNonRectangular { get; set; }

        [DataMember]
        public string SubType { get; set; }

        [DataMember]
        public string OCR { get; set; }

        [DataMember]
        public int BMC { get; set; }

        [DataMember]
        public int ASF { get; set; }

        [DataMember]
        public int SCF { get; set; }

        [DataMember]
        public string MasterMailClass { get; set; }

        [DataMember]
        public bool IsOpenAndDistribute { get; set; }

        [DataMember]
        public decimal PostageAffixed { get; set; }

        [DataMember]
        public string MailerID { get; set; }

        [DataMember]
        public string NonProfitAuthorizationNumber { get; set; }

        /// <summary>
        /// SetCalculatedProperties writes "6" here when the value is null, empty or whitespace, so
        /// it is never blank after that call.
        /// </summary>
        [DataMember]
        public string MoveUpdateMethod { get; set; }

        [DataMember]
        public string CPTID { get; set; }

        [DataMember]
        public string AdditionalPostageMPAID { get; set; }

        /// <summary>
        /// Read only when PaymentMethod is PermitImprint; it is scaled by 100 and rounded to one
        /// decimal, so 0.1234 gives 12.34, then "12.3", then "00123".
        /// </summary>
        [DataMember]
        public decimal PredenominatedAmount { get; set; }

        /// <summary>
        /// Placed between the padded SackZip and the literal "01" in MLabelBarcodeChar10;
        /// string.Format writes a null argument as nothing, so a null CIN leaves just the ZIP
        /// followed by "01".
        /// </summary>
        [DataMember]
        public string ContainerCIN { get; set; }

        [DataMember]
        public string FullServiceFlag { get; set; }

        [DataMember]
        public bool IsNonProfit { get; set; }

        [DataMember]
        public string MailOwnerCRID { get; set; }

        [DataMember]
        public string MailOwnerGhostPermit { get; set; }

        [DataMember]
        public int MailPrepID { get; set; }

        /// <summary>
        /// A non-empty value here is copied verbatim into RateCategory, and GetRateCategory is then
        /// not called at all.
        /// </summary>
        [DataMember]
        public string MailPieceRateLevel { get; set; }

        /// <summary>
        /// Used for PermitNumber only when PaymentMethod is not PermitImprint; the city, state and
        /// ZIPPlus4 fields below follow the same rule.
        /// </summary>
        [DataMember]
        public string MailerPermitPaymentNumber { get; set; }

        [DataMember]
        public string MailerPermitPaymentCity { get; set; }

        [DataMember]
        public string MailerPermitPaymentState { get; set; }

        [DataMember]
        public string MailerPermitPaymentZIPPlus4 { get; set; }

        [DataMember]
        public bool IsMailerPermitPaymentCAPS { get; set; }

        [DataMember]
        public string CustomerRefID{ get; set; }

        #endregion

        #region From WBIMavenDetail

        /// <summary>
        /// This property and the others in this region have no DataMember attribute, so under the
        /// class's DataContract they are not serialized; SetCalculatedProperties fills only some of
        /// them, and not this one.
        /// </summary>
        private string _MPUID;
        public string MPUID
        {
            get { return _MPUID; }
            set { _MPUID = value; }
        }

        private string _containerID;
        public string ContainerID
        {
            get { return _containerID; }
            set { _containerID = value; }
        }

        private string _tempContainerID;
        public string TempContainerID
        {
            get { return _tempContainerID; }
            set { _tempContainerID = value; }
        }

        private string _packageID;
        public string PackageID
        {
            get { return _packageID; }
            set { _packageID = value; }
        }

        private string _CQTDatabaseID;
        public string CQTDatabaseID
        {
            get { return _CQTDatabaseID; }
            set { _CQTDatabaseID = value; }
        }

        private string _primaryMPAID;
        public string PrimaryMPAID
        {
            get { return _primaryMPAID; }
            set { _primaryMPAID = value; }
        }

        private string _manifestID;
        public string ManifestID
        {
            get { return _manifestID; }
            set { _manifestID = value; }
        }

        /// <summary>
        /// Copied from the job by SetCalculatedProperties and changed only when its length is not 3
        /// or 5; for example "1234" becomes "12340" and "123456789" stays as it is.
        /// </summary>
        private string _originZIP;
        public string OriginZIP
        {
            get { return _originZIP; }
            set { _originZIP = value; }
        }

        /// <summary>
        /// Set from job.LabelingListEffectiveDate, the same source as
        /// LastUsedLabelingListEffectiveDate, so both hold one value after the call.
        /// </summary>
        private DateTime _presortLabelingListEffectiveDate;
        public DateTime PresortLabelingListEffectiveDate
        {
            get { return _presortLabelingListEffectiveDate; }
            set { _presortLabelingListEffectiveDate = value; }
        }

        private DateTime _presortCityStatePublicationDate;
        public DateTime PresortCityStatePublicationDate
        {
            get { return _presortCityStatePublicationDate; }
            set { _presortCityStatePublicationDate = value; }
        }

        /// <summary>
        /// Set from job.ZoneChartMatrixPublicationDate, the same source as
        /// ZoneChartMatrixPublicationDate, so the two match after the call.
        /// </summary>
        private DateTime _presortZoneChartMatrixPublicationDate;
        public DateTime PresortZoneChartMatrixPublicationDate
        {
            get { return _presortZoneChartMatrixPublicationDate; }
            set { _presortZoneChartMatrixPublicationDate = value; }
        }

        /// <summary>
        /// Built as city, comma, space, state; string interpolation writes null parts as empty, so
        /// a null city and state give ", ".
        /// </summary>
        private string _permitOrigin;
        public string PermitOrigin
        {
            get { return _permitOrigin; }
            set { _permitOrigin = value; }
        }

        /// <summary>
        /// Filled from one of two sources chosen by PaymentMethod, together with city, state and
        /// ZIP4 below; any value assigned before the call is overwritten.
        /// </summary>
        private string _permitNumber;
        public string PermitNumber
        {
            get { return _permitNumber; }
            set { _permitNumber = value; }
        }

        private string _permitCity;
        public string PermitCity
        {
            get { return _permitCity; }
            set { _permitCity = value; }
        }

        private string _permitState;
        public string PermitState
        {
            get { return _permitState; }
            set { _permitState = value; }
        }

        private string _permitZIP4;
        public string PermitZIP4
        {
            get { return _permitZIP4; }
            set { _permitZIP4 = value; }
        }

        /// <summary>
        /// Holds "T" or "O" once SetCalculatedProperties has run.
        /// </summary>
        private string _postagePaymentOption;
        public string PostagePaymentOption
        {
            get { return _postagePaymentOption; }
            set { _postagePaymentOption = value; }
        }

        private string _mailerCRID;
        public string MailerCRID
        {
            get { return _mailerCRID; }
            set { _mailerCRID = value; }
        }

        private string _mailerMID;
        public string MailerMID
        {
            get { return _mailerMID; }
            set { _mailerMID = value; }
        }

        /// <summary>
        /// Comes from job.MailerPermitPaymentAccountID for every payment method, unlike the permit
        /// fields, which depend on PaymentMethod.
        /// </summary>
        private string _paymentAccountNumber;
        public string PaymentAccountNumber
        {
            get { return _paymentAccountNumber; }
            set { _paymentAccountNumber = value; }
        }

        private string _mailerName;
        public string MailerName
        {
            get { return _mailerName; }
            set { _mailerName = value; }
        }

        /// <summary>
        /// Set by SetCalculatedProperties only for six preparation types; for any other it keeps
        /// its prior value, which for a new object is the enum's default.
        /// </summary>
        private WBIMDUSPSPrepTypeForContainerLevel _uSPSPrepTypeForContainerLevel;
        public WBIMDUSPSPrepTypeForContainerLevel USPSPrepTypeForContainerLevel
        {
            get { return _uSPSPrepTypeForContainerLevel; }
            set { _uSPSPrepTypeForContainerLevel = value; }
        }

        /// <summary>
        /// Recomputed on each SetCalculatedProperties call and then read back through this property
        /// by the rate lookup, so a value assigned here beforehand is replaced.
        /// </summary>
        private WBIMDBundleQualificationForRateCategory _bundleQualificationForRateCategory;
        public WBIMDBundleQualificationForRateCategory BundleQualificationForRateCategory
        {
            get { return _bundleQualificationForRateCategory; }
            set { _bundleQualificationForRateCategory = value; }
        }

        /// <summary>
        /// Derived from MailClass, which SetCalculatedProperties has just copied from the job, and
        /// read back by the rate lookup in the same call.
        /// </summary>
        private WBIMDMailClassForRateCategory _mailClassForRateCategory;
        public WBIMDMailClassForRateCategory MailClassForRateCategory
        {
            get { return _mailClassForRateCategory; }
            set { _mailClassForRateCategory = value; }
        }

        /// <summary>
        /// Copied from the job at the start of SetCalculatedProperties and later passed to
        /// GetRateCategory, so the rate lookup always uses the job's handling type.
        /// </summary>
        private MailDatHandlingTypes _handlingType;
        public MailDatHandlingTypes HandlingType
        {
            get { return _handlingType; }
            set { _handlingType = value; }
        }

        /// <summary>
        /// Overwritten from job.MailClass before the class switch reads it, so the manifest type
        /// and rate class follow the job's mail class, not a value set on the piece beforehand.
        /// </summary>
        private MailDatMailClasses _mailClass;
        public MailDatMailClasses MailClass
        {
            get { return _mailClass; }
            set { _mailClass = value; }
        }

        private string _jobName;
        public string JobName
        {
            get { return _jobName; }
            set { _jobName = value; }
        }

        /// <summary>
        /// Pounds with four implied decimals and no point; for example 20 oz is 1.25 lb, "1.2500",
        /// then "12500", then "012500".
        /// </summary>
        private string _mdWeight;
        public string MDWeight
        {
            get { return _mdWeight; }
            set { _mdWeight = value; }
        }

        private string _mdLength;
        public string MDLength
        {
            get { return _mdLength; }
            set { _mdLength = value; }
        }

        private string _mdWidth;
        public string MDWidth
        {
            get { return _mdWidth; }
            set { _mdWidth = value; }
        }

        private string _mdThickness;
        public string MDThickness
        {
            get { return _mdThickness; }
            set { _mdThickness = value; }
        }

        /// <summary>
        /// Returns the field named _mdPedenominatedAmount, which holds either the scaled
        /// permit-imprint amount or "00000".
        /// </summary>
        private string _mdPedenominatedAmount;
        public string MDPredenominatedAmount
        {
            get { return _mdPedenominatedAmount; }
            set { _mdPedenominatedAmount = value; }
        }

        private DateTime _lastUsedLabelingListEffectiveDate;
        public DateTime LastUsedLabelingListEffectiveDate
        {
            get { return _lastUsedLabelingListEffectiveDate; }
            set { _lastUsedLabelingListEffectiveDate = value; }
        }

        private DateTime _zoneChartMatrixPublicationDate;
        public DateTime ZoneChartMatrixPublicationDate
        {
            get { return _zoneChartMatrixPublicationDate; }
            set { _zoneChartMatrixPublicationDate = value; }
        }

        /// <summary>
        /// Copied from job.JobID as the first step of SetCalculatedProperties, so a null job throws
        /// right there.
        /// </summary>
        private string _jOBID;
        public string JOBID
        {
            get { return _jOBID; }
            set { _jOBID = value; }
        }
        #endregion

        #region Calculated Properties

        //dmData Columns 32-41 (Stamp Box 4)

        //Barcode Character 10
        private string _mLabelBarcodeChar10;
        /// <summary>
        /// For example SackZip "123" and ContainerCIN "4567" give "12300" + "4567" + "01", which is
        /// "12300456701".
        /// </summary>
        public string MLabelBarcodeChar10
        {
            get { return _mLabelBarcodeChar10; }
            set { _mLabelBarcodeChar10 = value; }
        }

        //MAIL DAT Payment Method is a bool in the MD2 header, but we have an int
        private int _mDPaymentMethod;
        /// <summary>
        /// Holds 1 or 2 once SetCalculatedProperties has run; a new object starts at 0.
        /// </summary>
        public int MDPaymentMethod
        {
            get { return _mDPaymentMethod; }
            set { _mDPaymentMethod = value; }
        }

        private int _manifestType;
        /// <summary>
        /// The mail class switch yields 1, 3, 4 or 0; no branch there gives 2.
        /// </summary>
        public int ManifestType
        {
            get { return _manifestType; }
            set { _manifestType = value; }
        }

        private string _rateCategory;
        /// <summary>
        /// Empty when neither MailPieceRateLevel nor the lookup gives a value, but never null after
        /// SetCalculatedProperties, which the ToUpper call there relies on.
        /// </summary>
        public string RateCategory
        {
            get { return _rateCategory; }
            set { _rateCategory = value; }
        }

        private bool _isOz1;
        /// <summary>
        /// True for more than 0 and at most 1 oz; 0.5 oz is 0.03125 lb and qualifies, while 1.5 oz
        /// does not.
        /// </summary>
        public bool IsOz1
        {
            get { return _isOz1; }
            set { _isOz1 = value; }
        }

        private bool _isOz2;
        /// <summary>
        /// True for more than 1 and at most 2 oz; 1.5 oz is 0.09375 lb and qualifies, while exactly
        /// 1 oz sets IsOz1 instead.
        /// </summary>
        public bool IsOz2
        {
            get { return _isOz2; }
            set { _isOz2 = value; }
        }

        private string digit35;
        /// <summary>
        /// Holds the leading routing digits chosen at the end of SetCalculatedProperties; it is
        /// assigned on every call that completes, unlike IsOz1 and IsOz2.
        /// </summary>
        public string Digit35
        {
            get { return digit35; }
            set { digit35 = value; }
        }
        //dmData Columns 32-41 (Stamp Box 4)

        #endregion

        #region Methods

        public void SetCalculatedProperties(WBIMDJobBase job)
        {
            #region Job fields

            // These job values must be copied first, because the class switch and GetRateCategory
            // later read the mail class and handling type through the MailClass and HandlingType
            // properties.
            _jOBID = job.JobID;
            _handlingType = job.HandlingType;
            _jobName = job.JobName;
            _mailClass = job.MailClass;

            #endregion

            #region PermitNumber, PermitCity, PermitState, PermitZIP4, PermitOrigin, MDPaymentMethod, MDPedenominatedAmount

            // Permit imprint takes the permit fields from the job's metered fields. Every other
            // payment method uses the piece's own permit payment fields.
            if (PaymentMethod == WBIMDPaymentMethodType.PermitImprint)
            {
                _permitNumber = job.MailerPermitMeteredNumber;
                _permitCity = job.MailerPermitMeteredCity;
                _permitState = job.MailerPermitMeteredState;
                _permitZIP4 = job.MailerPermitMeteredZIPPlus4;
                // Must follow the city and state assignments, because it reads the fields just
                // set.
                _permitOrigin = $"{_permitCity}, {_permitState}";
                // Postage is multiplied by 100, formatted to one decimal, the point removed, then
                // padded to five digits; for example 0.123 becomes 12.3, then "123", then "00123".
                // A value of 1000 or more gives six or more digits, because padding never trims.
                _mdPedenominatedAmount = (this.PredenominatedAmount * 100).ToString("F1").Replace(".", "").PadLeft(5, '0');
                // Mail.dat stores this as a boolean, but here it is kept as an int: 1 for permit
                // imprint, 2 otherwise.
                _mDPaymentMethod = 1;  //1 Permit Imprint
            }
            else
            {
                // These are the piece's own values, so they must be set on the object before the
                // call.
                _permitNumber = this.MailerPermitPaymentNumber;
                _permitCity = this.MailerPermitPaymentCity;
                _permitState = this.MailerPermitPaymentState;
                _permitZIP4 = this.MailerPermitPaymentZIPPlus4;
                _permitOrigin = $"{_permitCity}, {_permitState}";
                // Only permit imprint carries a predenominated amount, so every other payment
                // method writes five zeros into this fixed-width field.
                _mdPedenominatedAmount = "00000";
                _mDPaymentMethod = 2;  //2 USPS Indicia
            }
            // Only an explicit true selects "T"; false gives "O".
            _postagePaymentOption = (this.IsMailerPermitPaymentCAPS == true) ? "T" : "O";
            #endregion

            #region MailerCRID, MailerMID, MailerName, PaymentAccountNumber, USPSPrepTypeForContainerLevel

            // The mailer identity always comes from the job, even when the permit fields above
            // come from the piece.
            _mailerCRID = job.MailerCRID;
            _mailerMID = job.MailerMID;
            _mailerName = job.MailerName;
            _paymentAccountNumber = job.MailerPermitPaymentAccountID;

            // Preparation types not listed keep whatever container level was already set, because
            // the default case assigns nothing.
            switch (this.MailPreparation)
            {
                // GetRateCategory treats this same pair of preparation types as one case.
                case MailDatMailPreparationTypes.MixedMailCarrierRoute:
                case MailDatMailPreparationTypes.MixedMailSCF:
                    _uSPSPrepTypeForContainerLevel = WBIMDUSPSPrepTypeForContainerLevel.Mixed;
                    break;

                case MailDatMailPreparationTypes.SingleMailCarrierRouteLine:
                case MailDatMailPreparationTypes.SingleMailSCFZip:
                    _uSPSPrepTypeForContainerLevel = WBIMDUSPSPrepTypeForContainerLevel.Single;
                    break;

                // These two map to Same, but GetRateCategory has no case for them, so under any
                // bundle code other than BQ1 they get an empty rate category.
                case MailDatMailPreparationTypes.SingleMailCarrierRouteParagraph:
                case MailDatMailPreparationTypes.SingleMailZip:
                    _uSPSPrepTypeForContainerLevel = WBIMDUSPSPrepTypeForContainerLevel.Same;
                    break;

                default:
                    break;
            }

            #endregion

            #region BundleQualificationForRateCategory

            // Bundle qualifications not listed fall back to NA, which GetRateCategory turns into
            // an empty category. No case here produces BQ7.
            switch (this.BundleQualification)
            {
                // For example PresortedStandard with MixedMailSCF and a first-class job gives BQ4,
                // then "N" from the lookup, and "N" leads to three routing digits.
                case MailDatBundleQualificationTypes.PresortedStandard:
                    _bundleQualificationForRateCategory = WBIMDBundleQualificationForRateCategory.BQ4;
                    break;

                case MailDatBundleQualificationTypes.TrayBundlingOptional:
                    _bundleQualificationForRateCategory = WBIMDBundleQualificationForRateCategory.BQ5;
                    break;

                case MailDatBundleQualificationTypes.Basic:
                    _bundleQualificationForRateCategory = WBIMDBundleQualificationForRateCategory.BQ1;
                    break;

                case MailDatBundleQualificationTypes.EightyOnePlus:
                    _bundleQualificationForRateCategory = WBIMDBundleQualificationForRateCategory.BQ2;
                    break;

                case MailDatBundleQualificationTypes.Scheme3DigitOnlyPresortedStandard:
                    _bundleQualificationForRateCategory = WBIMDBundleQualificationForRateCategory.BQ3;
                    break;

                case MailDatBundleQualificationTypes.FiveDigitScheme:
                    _bundleQualificationForRateCategory = WBIMDBundleQualificationForRateCategory.BQ6;
                    break;

                default:
                    _bundleQualificationForRateCategory = WBIMDBundleQualificationForRateCategory.NA;
                    break;
            }
            #endregion

            #region MailClassForRateCategory

            // This sets the manifest type along with the rate class. Any unlisted mail class gives
            // NA and manifest type 0.
            switch (this.MailClass)
            {
                // FirstClass is the only mail class that leads to manifest type 1 here.
                case MailDatMailClasses.FirstClass:
                    _mailClassForRateCategory = WBIMDMailClassForRateCategory.FirstClass;
                    _manifestType = 1; //1 First class Mail
                    break;

                case MailDatMailClasses.PeriodicalsSecurityClass:
                case MailDatMailClasses.FCMOmniExpressPeriodicalsSecurityClass:
                    _mailClassForRateCategory = WBIMDMailClassForRateCategory.FlatsAndParcels;
                    _manifestType = 3; //3 Mixed Shape (Presort)
                    break;

                case MailDatMailClasses.FCMOmniBPM:
                case MailDatMailClasses.BPMSurface:
                    _mailClassForRateCategory = WBIMDMailClassForRateCategory.BPM;
                    _manifestType = 4; //4 BPM Surface
                    break;

                // An NA class still gets "S" under BQ1, but an empty category under every other
                // bundle code.
                default:
                    _mailClassForRateCategory = WBIMDMailClassForRateCategory.NA;
                    _manifestType = 0;
                    break;
            }

            #endregion

            #region Weight, Dimensions, pieceType

            // The value is treated as ounces and divided by 16 to get pounds; 8 oz gives 0.5 lb.
            decimal dWeightInPounds = this.Weight * ((decimal)1.0 / (decimal)16.0);
            // Four decimals are kept, the point is removed, and the result is padded to six
            // digits; 0.5 lb becomes "0.5000", then "05000", then "005000". A weight of 100 lb or
            // more is longer than six characters.
            _mdWeight = dWeightInPounds.ToString("F4").Replace(".", "").PadLeft(6, '0');
            // This is true for weights above 0 and up to 1 oz inclusive.
            if ((dWeightInPounds > 0.0m) && (dWeightInPounds <= ((decimal)1.0 / (decimal)16.0)))
            {
                _isOz1 = true;
            }

            // This is true for weights above 1 oz and up to 2 oz (0.125 lb) inclusive. Neither
            // flag is ever reset to false, so a second call keeps any earlier true.
            if ((dWeightInPounds > ((decimal)1.0 / (decimal)16.0)) && (dWeightInPounds <= (decimal)0.125))
            {
                _isOz2 = true;
            }

            // Length is padded to seven digits, while width and thickness use six. Thickness comes
            // from Height.
            _mdLength = Convert.ToString(this.Length).PadLeft(7, '0');
            // Width 8 gives "000008"; digits beyond six are kept.
            _mdWidth = Convert.ToString(this.Width).PadLeft(6, '0');
            _mdThickness = Convert.ToString(this.Height).PadLeft(6, '0');
            #endregion

            _presortCityStatePublicationDate = job.PresortCityStatePublicationDate;
            // The labeling list date and the zone chart date each feed two fields, so the pairs
            // always hold the same values after this step.
            _lastUsedLabelingListEffectiveDate = job.LabelingListEffectiveDate;
            _presortLabelingListEffectiveDate = job.LabelingListEffectiveDate;
            _presortZoneChartMatrixPublicationDate = job.ZoneChartMatrixPublicationDate;
            _zoneChartMatrixPublicationDate = job.ZoneChartMatrixPublicationDate;

            // A ZIP of 5 or 3 characters is kept as given, and a null ZIP stays null.
            if (job.OriginZIP != null && job.OriginZIP.Length != 5 && job.OriginZIP.Length != 3)
            {
                // An empty ZIP, of length 0, reaches this call and comes back as "000".
                this._originZIP = AddLeadingZerosToZip(job.OriginZIP);
            }
            else
            {
                this._originZIP = job.OriginZIP;
            }

            // SackZip is read here before it is normalized further down, so its right padding to
            // five uses the raw value. A null SackZip throws at this point.
            _mLabelBarcodeChar10 = string.Format("{0}{1}01", this.SackZip.PadRight(5, '0'), this.ContainerCIN);

            if (string.IsNullOrWhiteSpace(this.MoveUpdateMethod))
            {
                // An empty or blank move-update method is replaced with "6". This changes the
                // public property itself, not just a derived field.
                this.MoveUpdateMethod = "6";
            }

            // This rewrites the public SackZip itself, so calling the method again sees the
            // already padded value.
            if (SackZip?.Length != 5 && SackZip?.Length != 3)
            {
                // A 4-character SackZip such as "1234" becomes "12340", matching the five
                // characters already used in the barcode, but "12" becomes "120" here while the
                // barcode used "12000".
                SackZip = AddLeadingZerosToZip(SackZip);
            }

            // An explicit rate level on the piece takes precedence over the one derived from
            // bundle, preparation, class and handling.
            if (String.IsNullOrEmpty(MailPieceRateLevel))
            {
                // This reads the property values set just above in this same method, so the bundle
                // and class switches must run before this call.
                _rateCategory = this.GetRateCategory(this.BundleQualificationForRateCategory, this.MailPreparation, this.MailClassForRateCategory, this.HandlingType);
            }
            else
            {
                _rateCategory = MailPieceRateLevel;
            }

            // For these categories five routing digits are kept; for any other category, including
            // an empty one, three are kept. Comparison uses the upper-cased category.
            List<string> RateCategories = new List<string>() { "A", "A1", "B", "B1", "C", "C1", "D", "D1", "E", "G" };

            // ToUpper lets a lowercase category such as "e" from MailPieceRateLevel match, while
            // RateCategory itself keeps the original case.
            if (RateCategories.Contains(_rateCategory.ToUpper()))
            {
                // RoutingString must be at least five characters here and at least three below, or
                // Substring throws. A null value also throws.
                this.digit35 = this.RoutingString.Substring(0, 5);
            }
            else
            {
                // For example category "N", or an empty one, with RoutingString "98765" gives
                // "987".
                this.digit35 = this.RoutingString.Substring(0, 3);
            }
        }

        /// <summary>
        /// Padding is added on the right, not the left, despite the name. Under three characters
        /// pads to three ("9" gives "900"), four pads to five ("1234" gives "12340"), and six or
        /// more is returned unchanged. A null zip throws.
        /// </summary>
        private string AddLeadingZerosToZip(string zip)
        {
            // Starts as the input, so only lengths 0 to 2 and 4 come back changed.
            string newZip = zip;

            int iZipLen = zip.Length;
            if (iZipLen < 3)
            {
                newZip = zip.PadRight(3, '0');
            }
            else if (iZipLen == 4)
            {
                newZip = zip.PadRight(5, '0');
            }

            return newZip;
        }

        /// <summary>
        /// Returns an empty string for any combination that is not listed, including BQ6, NA, and
        /// preparation types outside the four handled here. Inner switches with no default also
        /// leave the result empty for unmatched handling types.
        /// </summary>
        private string GetRateCategory(WBIMDBundleQualificationForRateCategory bundleQualification, MailDatMailPreparationTypes prepType, WBIMDMailClassForRateCategory mailClass, MailDatHandlingTypes handlingType)
        {
            string rateCategory = string.Empty;
            switch (bundleQualification)
            {
                case WBIMDBundleQualificationForRateCategory.BQ1:
                    // BQ1 gives "S" whatever the preparation, class or handling.
                    rateCategory = "S";
                    break;
                case WBIMDBundleQualificationForRateCategory.BQ2:
                    // Under BQ2, mixed preparation with flats depends on handling (L6 or L8),
                    // while single preparation with first class or flats gives L4 or L2.
                    switch (prepType)
                    {
                        case MailDatMailPreparationTypes.MixedMailCarrierRoute:
                        case MailDatMailPreparationTypes.MixedMailSCF:
                            switch (mailClass)
                            {
                                // First class under mixed preparation gives "N" whatever the
                                // handling, and BQ2 through BQ5 all do this.
                                case WBIMDMailClassForRateCategory.FirstClass:
                                    rateCategory = "N";
                                    break;
                                case WBIMDMailClassForRateCategory.FlatsAndParcels:
                                    switch (handlingType)
                                    {
                                        case MailDatHandlingTypes.Machinable:
                                            rateCategory = "L6";
                                            break;
                                        case MailDatHandlingTypes.Presort:
                                            rateCategory = "L8";
                                            break;
                                    }
                                    break;
                                case WBIMDMailClassForRateCategory.BPM:
                                    rateCategory = "N";
                                    break;
                            }
                            break;
                        case MailDatMailPreparationTypes.SingleMailCarrierRouteLine:
                        case MailDatMailPreparationTypes.SingleMailSCFZip:
                            switch (mailClass)
                            {
                                // First class and flats share this branch, unlike the mixed case
                                // above, where first class alone gives "N".
                                case WBIMDMailClassForRateCategory.FirstClass:
                                case WBIMDMailClassForRateCategory.FlatsAndParcels:
                                    switch (handlingType)
                                    {
                                        case MailDatHandlingTypes.Machinable:
                                            rateCategory = "L4";
                                            break;
                                        case MailDatHandlingTypes.Presort:
                                            rateCategory = "L2";
                                            break;
                                    }
                                    break;
                                case WBIMDMailClassForRateCategory.BPM:
                                    // BPM rates here only for machinable handling; any other
                                    // handling leaves the result empty.
                                    if (handlingType == MailDatHandlingTypes.Machinable)
                                    {
                                        rateCategory = "N";
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
                case WBIMDBundleQualificationForRateCategory.BQ3:
                    // BQ3 has the same shape as BQ2 with other codes: mixed flats give L5 or L7,
                    // single gives L3 or L1, and mixed machinable BPM gives L5 instead of "N".
                    switch (prepType)
                    {
                        case MailDatMailPreparationTypes.MixedMailCarrierRoute:
                        case MailDatMailPreparationTypes.MixedMailSCF:
                            switch (mailClass)
                            {
                                case WBIMDMailClassForRateCategory.FirstClass:
                                    rateCategory = "N";
                                    break;
                                case WBIMDMailClassForRateCategory.FlatsAndParcels:
                                    switch (handlingType)
                                    {
                                        case MailDatHandlingTypes.Machinable:
                                            rateCategory = "L5";
                                            break;
                                        case MailDatHandlingTypes.Presort:
                                            rateCategory = "L7";
                                            break;
                                    }
                                    break;
                                case WBIMDMailClassForRateCategory.BPM:
                                    if (handlingType == MailDatHandlingTypes.Machinable)
                                    {
                                        rateCategory = "L5";
                                    }
                                    break;
                            }
                            break;
                        case MailDatMailPreparationTypes.SingleMailCarrierRouteLine:
                        case MailDatMailPreparationTypes.SingleMailSCFZip:
                            switch (mailClass)
                            {
                                case WBIMDMailClassForRateCategory.FirstClass:
                                case WBIMDMailClassForRateCategory.FlatsAndParcels:
                                    switch (handlingType)
                                    {
                                        case MailDatHandlingTypes.Machinable:
                                            rateCategory = "L3";
                                            break;
                                        case MailDatHandlingTypes.Presort:
                                            rateCategory = "L1";
                                            break;
                                    }
                                    break;
                                case WBIMDMailClassForRateCategory.BPM:
                                    if (handlingType == MailDatHandlingTypes.Machinable)
                                    {
                                        rateCategory = "N";
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
                case WBIMDBundleQualificationForRateCategory.BQ4:
                    // From BQ4 on, flats no longer depend on handling: mixed gives "K" and single
                    // gives "H" for any handling type.
                    switch (prepType)
                    {
                        case MailDatMailPreparationTypes.MixedMailCarrierRoute:
                        case MailDatMailPreparationTypes.MixedMailSCF:
                            switch (mailClass)
                            {
                                case WBIMDMailClassForRateCategory.FirstClass:
                                    rateCategory = "N";
                                    break;
                                case WBIMDMailClassForRateCategory.FlatsAndParcels:
                                    rateCategory = "K";
                                    break;
                                case WBIMDMailClassForRateCategory.BPM:
                                    if (handlingType == MailDatHandlingTypes.Machinable)
                                    {
                                        rateCategory = "K";
                                    }
                                    break;
                            }
                            break;
                        case MailDatMailPreparationTypes.SingleMailCarrierRouteLine:
                        case MailDatMailPreparationTypes.SingleMailSCFZip:
                            switch (mailClass)
                            {
                                case WBIMDMailClassForRateCategory.FirstClass:
                                case WBIMDMailClassForRateCategory.FlatsAndParcels:
                                    rateCategory = "H";
                                    break;
                                case WBIMDMailClassForRateCategory.BPM:
                                    if (handlingType == MailDatHandlingTypes.Machinable)
                                    {
                                        rateCategory = "N";
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
                case WBIMDBundleQualificationForRateCategory.BQ5:
                    // BQ5 has the same shape as BQ4, with "G" for mixed and "E" for single; both
                    // codes are in the five-digit routing list, so such pieces keep five routing
                    // digits.
                    switch (prepType)
                    {
                        case MailDatMailPreparationTypes.MixedMailCarrierRoute:
                        case MailDatMailPreparationTypes.MixedMailSCF:
                            switch (mailClass)
                            {
                                case WBIMDMailClassForRateCategory.FirstClass:
                                    rateCategory = "N";
                                    break;
                                case WBIMDMailClassForRateCategory.FlatsAndParcels:
                                    rateCategory = "G";
                                    break;
                                case WBIMDMailClassForRateCategory.BPM:
                                    if (handlingType == MailDatHandlingTypes.Machinable)
                                    {
                                        rateCategory = "G";
                                    }
                                    break;
                            }
                            break;
                        case MailDatMailPreparationTypes.SingleMailCarrierRouteLine:
                        case MailDatMailPreparationTypes.SingleMailSCFZip:
                            switch (mailClass)
                            {
                                case WBIMDMailClassForRateCategory.FirstClass:
                                case WBIMDMailClassForRateCategory.FlatsAndParcels:
                                    rateCategory = "E";
                                    break;
                                case WBIMDMailClassForRateCategory.BPM:
                                    if (handlingType == MailDatHandlingTypes.Machinable)
                                    {
                                        rateCategory = "N";
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
                // No branch in SetCalculatedProperties maps to BQ7, so only a value set directly
                // on the property reaches this case.
                case WBIMDBundleQualificationForRateCategory.BQ7:
                    switch (prepType)
                    {
                        case MailDatMailPreparationTypes.MixedMailCarrierRoute:
                        case MailDatMailPreparationTypes.MixedMailSCF:
                            // Under BQ7 only machinable BPM gets a category; every other class or
                            // handling stays empty.
                            if (mailClass == WBIMDMailClassForRateCategory.BPM && handlingType == MailDatHandlingTypes.Machinable)
                            {
                                // For example BQ7, MixedMailSCF, BPM and machinable give "B", one
                                // of the five-digit routing categories; the single pair gives "D",
                                // which is also in that list.
                                rateCategory = "B";
                            }
                            break;
                        case MailDatMailPreparationTypes.SingleMailCarrierRouteLine:
                        case MailDatMailPreparationTypes.SingleMailSCFZip:
                            if (mailClass == WBIMDMailClassForRateCategory.BPM && handlingType == MailDatHandlingTypes.Machinable)
                            {
                                rateCategory = "D";
                            }
                            break;
                    }
                    break;
            }
            // An unmatched path returns the initial empty string, which SetCalculatedProperties
            // stores unchanged.
            return rateCategory;
        }
        #endregion

        /// <summary>
        /// Leaves every field at its default; DataContractSerializer does not run constructors when
        /// it deserializes, so code added here would not run for deserialized objects.
        /// </summary>
        public WBIMDDetail() { }

    }
}
