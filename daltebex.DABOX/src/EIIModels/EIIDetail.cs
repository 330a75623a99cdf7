/*
 * Holds one mail piece's data and, once SetCalculatedProperties is called with the job the piece
 * belongs to, derives the job-dependent and fixed-width fields for that piece. The [DataMember]
 * properties carry the raw per-piece input. The properties with explicit backing fields below them
 * are mostly outputs that SetCalculatedProperties writes. That method copies job values, picks
 * permit details by payment method, maps the preparation, bundle and class enums to their
 * rate-category counterparts, and zero-pads numbers and ZIPs into fixed-width strings. It ends by
 * deriving a rate category and a routing prefix. Later steps read fields set by earlier ones, so
 * the order of statements inside that method matters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX.EIIModels
{
    /// <summary>
    /// Only members marked [DataMember] take part in data contract serialization, so the calculated
    /// properties further down, which carry no such mark, are left out of it.
    /// </summary>
    [DataContract]
    public class EIIDetail : IWBIMDDetail
    {
        /// <summary>
        /// Leaves every member at its default value; nothing is derived until
        /// SetCalculatedProperties runs.
        /// </summary>
        public EIIDetail()
        {
        }

        [DataMember]
        public EIIDestinationEntryLevelType DestinationEntryLevel { get; set; }

        /// <summary>
        /// METERED_MAIL makes SetCalculatedProperties take the permit details from the job; any
        /// other value makes it use this piece's own MailerPermitPayment values.
        /// </summary>
        [DataMember]
        public EIIPaymentMethodType PaymentMethod { get; set; }

        [DataMember]
        public EIIPremeterQualLevelType PremeterQualLevel { get; set; }

        [DataMember]
        public string PieceID { get; set; }

        [DataMember]
        public string MachineSerial { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// SetCalculatedProperties multiplies this by 0.0625, and the result drives MDWeight, IsOz1
        /// and IsOz2.
        /// </summary>
        [DataMember]
        public decimal Weight { get; set; }

        /// <summary>
        /// Mapped to USPSPrepTypeForContainerLevel and also passed as it is to GetRateCategory as
        /// the preparation type.
        /// </summary>
        [DataMember]
        public MailDatMailPreparationTypes MailPreparation { get; set; }

        [DataMember]
        public string RoutingCategory { get; set; }

        /// <summary>
        /// SetCalculatedProperties copies the first five or three characters of this into Digit35,
        /// so the string must be non-null and at least that long or Substring throws.
        /// </summary>
        [DataMember]
        public string RoutingString { get; set; }

        /// <summary>
        /// Mapped to BundleQualificationForRateCategory, which is the first key GetRateCategory
        /// switches on.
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
        /// Read and then rewritten in place by SetCalculatedProperties; a null value makes that
        /// method throw when it builds the label string.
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
        /// Length, Width and Height become MDLength, MDWidth and MDThickness, zero-padded to 7, 6
        /// and 6 characters.
        /// </summary>
        [DataMember]
        public int Length { get; set; }

        [DataMember]
        public int Width { get; set; }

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
        /// SetCalculatedProperties replaces a null, empty or whitespace value with "6".
        /// </summary>
        [DataMember]
        public string MoveUpdateMethod { get; set; }

        [DataMember]
        public string CPTID { get; set; }

        [DataMember]
        public string AdditionalPostageMPAID { get; set; }

        /// <summary>
        /// Only read for METERED_MAIL pieces, where it becomes the five-character
        /// MDPredenominatedAmount; other pieces get "00000" instead.
        /// </summary>
        [DataMember]
        public decimal PredenominatedAmount { get; set; }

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
        /// When non-empty, it is used as RateCategory exactly as given, and GetRateCategory is not
        /// called.
        /// </summary>
        [DataMember]
        public string MailPieceRateLevel { get; set; }

        /// <summary>
        /// The four MailerPermitPayment values become the Permit fields only for pieces that are
        /// not metered.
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
        public string CustomerRefID { get; set; }

        /// <summary>
        /// MPUID through ManifestID are plain storage that SetCalculatedProperties does not touch.
        /// The members from OriginZIP on are the ones it writes, some only in certain branches.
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

        private string _originZIP;

        public string OriginZIP
        {
            get { return _originZIP; }
            set { _originZIP = value; }
        }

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

        private DateTime _presortZoneChartMatrixPublicationDate;

        public DateTime PresortZoneChartMatrixPublicationDate
        {
            get { return _presortZoneChartMatrixPublicationDate; }
            set { _presortZoneChartMatrixPublicationDate = value; }
        }

        private string _permitOrigin;

        public string PermitOrigin
        {
            get { return _permitOrigin; }
            set { _permitOrigin = value; }
        }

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

        private EIIUSPSPrepTypeForContainerLevel _uSPSPrepTypeForContainerLevel;

        public EIIUSPSPrepTypeForContainerLevel USPSPrepTypeForContainerLevel
        {
            get { return _uSPSPrepTypeForContainerLevel; }
            set { _uSPSPrepTypeForContainerLevel = value; }
        }

        private EIIBundleQualificationForRateCategory _bundleQualificationForRateCategory;

        public EIIBundleQualificationForRateCategory BundleQualificationForRateCategory
        {
            get { return _bundleQualificationForRateCategory; }
            set { _bundleQualificationForRateCategory = value; }
        }

        /// <summary>
        /// GetRateCategory receives this through the MailClassForRateCategory property after the
        /// mail class switch has set it.
        /// </summary>
        private EIIMailClassForRateCategory _mailClassForRateCategory;

        public EIIMailClassForRateCategory MailClassForRateCategory 
        {
            get { return _mailClassForRateCategory; }
            set { _mailClassForRateCategory = value; }
        }

        /// <summary>
        /// Copied from the job, so the handling-type tests in GetRateCategory use the job's value
        /// and not a per-piece one.
        /// </summary>
        private MailDatHandlingTypes _handlingType;

        public MailDatHandlingTypes HandlingType
        {
            get { return _handlingType; }
            set { _handlingType = value; }
        }

        /// <summary>
        /// Assigned from job.MailClass before the mail class switch reads it through the property,
        /// so the job's class decides MailClassForRateCategory and ManifestType.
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
        /// The MD strings are built with PadLeft, which only adds characters, so a value with more
        /// digits than the width yields a longer string rather than a cut one.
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

        private string _jOBID;

        public string JOBID
        {
            get { return _jOBID; }
            set { _jOBID = value; }
        }

        /// <summary>
        /// Built from SackZip, ContainerCIN and the literal "01" in SetCalculatedProperties.
        /// </summary>
        private string _mLabelBarcodeChar10;

        public string MLabelBarcodeChar10 
        {
            get { return _mLabelBarcodeChar10; }
            set { _mLabelBarcodeChar10 = value; }
        }

        /// <summary>
        /// 1 for metered pieces, 2 for all others.
        /// </summary>
        private int _mDPaymentMethod;

        public int MDPaymentMethod
        {
            get { return _mDPaymentMethod; }
            set { _mDPaymentMethod = value; }
        }

        /// <summary>
        /// 1, 3 or 4 depending on the job's mail class, otherwise 0.
        /// </summary>
        private int _manifestType;

        public int ManifestType 
        {
            get { return _manifestType; }
            set { _manifestType = value; }
        }

        private string _rateCategory;

        public string RateCategory
        {
            get { return _rateCategory; }
            set { _rateCategory = value; }
        }

        private bool _isOz1;

        public bool IsOz1
        {
            get { return _isOz1; }
            set { _isOz1 = value; }
        }

        private bool _isOz2;

        public bool IsOz2
        {
            get { return _isOz2; }
            set { _isOz2 = value; }
        }

        /// <summary>
        /// Holds the first five characters of RoutingString for rate categories in the fixed list
        /// near the end of SetCalculatedProperties, and the first three otherwise.
        /// </summary>
        private string digit35;

        public string Digit35 
        {
            get { return digit35; }
            set { digit35 = value; }
        }
        /// <summary>
		/// these properties will be calculated from job-level properties.
		/// there are far too many to map each and every one, so we can just map them here instead in a separate
		/// per-piece call, and process them one at a time
		/// </summary>
		/// <param name="job"></param>
        public void SetCalculatedProperties(WBIMDJobBase job)
        {
            // job-level properties to set
			_jOBID = job.JobID;
			// HandlingType and MailClass have to be assigned here, before the mail class switch
			// and GetRateCategory read them back through their properties.
			_handlingType = job.HandlingType;
			_jobName = job.JobName;
            _mailClass = job.MailClass;

			// payment method indicator:
			if (this.PaymentMethod == EIIPaymentMethodType.METERED_MAIL)
			{
				// Metered pieces take every permit detail from the job; PermitOrigin joins city
				// and state, so "Dayton" and "OH" give "Dayton, OH". The amount below is scaled by
				// 100, formatted to one decimal, stripped of its point and left-padded to five:
				// 0.25 gives 25.00, then "25.0", "250", "00250".
				_permitNumber = job.MailerPermitMeteredNumber;
				_permitCity = job.MailerPermitMeteredCity;
				_permitState = job.MailerPermitMeteredState;
				_permitZIP4 = job.MailerPermitMeteredZIPPlus4;
				_permitOrigin = $"{_permitCity}, {_permitState}";

				// predenominated amount
				_mdPedenominatedAmount = (this.PredenominatedAmount * 100).ToString("F1").Replace(".", "").PadLeft(5, '0');
				// The else branch uses 2 for every non-metered payment method.
				_mDPaymentMethod = 1;
			}
			else
			{
				// Non-metered pieces take their permit details from the piece itself and get an
				// all-zero five-character predenominated amount.
				_permitNumber = this.MailerPermitPaymentNumber;
				_permitCity = this.MailerPermitPaymentCity;
				_permitState = this.MailerPermitPaymentState;
				_permitZIP4 = this.MailerPermitPaymentZIPPlus4;
				_permitOrigin = $"{_permitCity}, {_permitState}";

				_mdPedenominatedAmount = "00000";
				_mDPaymentMethod = 2;
			}

			// CAPS pieces get "T" and all others "O", whatever the payment method.
			_postagePaymentOption = this.IsMailerPermitPaymentCAPS ? "T" : "O";

			// Mailer identity comes from the job in both branches, and PaymentAccountNumber is
			// always the job's permit payment account.
			_mailerCRID = job.MailerCRID;
			_mailerMID = job.MailerMID;
			_mailerName = job.MailerName;
			_paymentAccountNumber = job.MailerPermitPaymentAccountID;

			// There is no default case, so any other preparation type leaves
			// USPSPrepTypeForContainerLevel as it was; on a new instance that is the enum's
			// default value.
			switch (this.MailPreparation)
			{
				case MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE:
				case MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN:
					_uSPSPrepTypeForContainerLevel = EIIUSPSPrepTypeForContainerLevel.INDIVIDUAL;
					break;
				case MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS:
				case MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK:
					_uSPSPrepTypeForContainerLevel = EIIUSPSPrepTypeForContainerLevel.BUNDLE;
					break;
				case MailDatMailPreparationTypes.MAIL_PREP_TYPE_SACK_10_PLUS:
				case MailDatMailPreparationTypes.MAIL_PREP_TYPE_SACK:
					_uSPSPrepTypeForContainerLevel = EIIUSPSPrepTypeForContainerLevel.CONTAINER;
					break;
			}

			// Any unlisted qualification becomes NONE. NONE and SCHEME80 have no case in
			// GetRateCategory, so those pieces get an empty rate category unless
			// MailPieceRateLevel is set.
			switch (this.BundleQualification)
			{
				case MailDatBundleQualificationTypes.MAIL_BUNDLE_QUAL_UNKNOWN:
					_bundleQualificationForRateCategory = EIIBundleQualificationForRateCategory.NOT_APPLICABLE;
					break;
				case MailDatBundleQualificationTypes.MAIL_BUNDLE_QUAL_DELIVERY_UNIT:
					_bundleQualificationForRateCategory = EIIBundleQualificationForRateCategory.DELIVERY_UNIT;
					break;
				case MailDatBundleQualificationTypes.MAIL_BUNDLE_QUAL_150_PLUS:
					_bundleQualificationForRateCategory = EIIBundleQualificationForRateCategory.PRIORITY150;
					break;
				case MailDatBundleQualificationTypes.MAIL_BUNDLE_QUAL_250_PLUS:
					_bundleQualificationForRateCategory = EIIBundleQualificationForRateCategory.PRIORITY250;
					break;
				case MailDatBundleQualificationTypes.MAIL_BUNDLE_QUAL_SECTIONAL_CENTERING:
					_bundleQualificationForRateCategory = EIIBundleQualificationForRateCategory.DDU;
					break;
				case MailDatBundleQualificationTypes.MAIL_BUNDLE_QUAL_SECTIONAL_CENTERING_SCHEME:
					_bundleQualificationForRateCategory = EIIBundleQualificationForRateCategory.SCHEME80;
					break;
				default:
					_bundleQualificationForRateCategory = EIIBundleQualificationForRateCategory.NONE;
					break;
			}

			
			// Reads MailClass, which now holds the job's value; for example
			// MAIL_CLASS_FIRST_CLASS_PRESORTED gives FOURTH_CLASS and ManifestType 3.
			switch (this.MailClass)
			{
				case MailDatMailClasses.MAIL_CLASS_FIRST_CLASS:
					_mailClassForRateCategory = EIIMailClassForRateCategory.PRIORITY;
					_manifestType = 1;
					break;
				case MailDatMailClasses.MAIL_CLASS_US_POSTAL_SERVICE_MARKETING:
				case MailDatMailClasses.MAIL_CLASS_FIRST_CLASS_PRESORTED:
					_mailClassForRateCategory = EIIMailClassForRateCategory.FOURTH_CLASS;
					_manifestType = 3;
					break;
				case MailDatMailClasses.MAIL_CLASS_NEWSPAPERS_PERIODICALS:
				case MailDatMailClasses.MAIL_CLASS_FIRST_CLASS_BULK:
					_mailClassForRateCategory = EIIMailClassForRateCategory.STANDARD_MARKETING;
					_manifestType = 4;
					break;
				default:
					_mailClassForRateCategory = EIIMailClassForRateCategory.NOT_APPLICABLE;
					_manifestType = 0;
					break;
			}
			
			// Weight is multiplied by one sixteenth, so Weight 16 gives 1 and Weight 1 gives
			// 0.0625.
			decimal weightInOunces = this.Weight * (decimal).0625;

			// Four decimals, point removed, left-padded to six: 0.5 gives "0.5000", then "05000",
			// then "005000". A scaled value of 100 or more gives seven or more characters.
			_mdWeight = weightInOunces.ToString("F4").Replace(".","").PadLeft(6, '0');

            // True when Weight is above 0 and up to 1 inclusive.
            if (weightInOunces > 0 && weightInOunces <= (decimal).0625)
            {
                _isOz1 = true;
            }

            // True when Weight is above 1 and up to 2 inclusive. Both flags are only ever set to
            // true here, never cleared.
            if (weightInOunces > (decimal).0625 && weightInOunces <= (decimal).125)
            {
                _isOz2 = true;
            }

			// Height is the value that becomes MDThickness; Length 25 gives "0000025".
			_mdLength = this.Length.ToString().PadLeft(7, '0');
			_mdWidth = this.Width.ToString().PadLeft(6, '0');
			_mdThickness = this.Height.ToString().PadLeft(6, '0');
			
			_presortCityStatePublicationDate = job.PresortCityStatePublicationDate;

			// The two labeling-list fields, and the two zone-chart fields below, always receive
			// the same job value.
			_lastUsedLabelingListEffectiveDate = job.LabelingListEffectiveDate;
			_presortLabelingListEffectiveDate = job.LabelingListEffectiveDate;

			_presortZoneChartMatrixPublicationDate = job.ZoneChartMatrixPublicationDate;
			_zoneChartMatrixPublicationDate = job.ZoneChartMatrixPublicationDate;

			// Five- and three-digit codes are kept as given, and a null OriginZIP stays null.
			// Anything else is normalized.
			if (job.OriginZIP == null || job.OriginZIP.Length == 5 || job.OriginZIP.Length == 3) // if it's a zip, so we only care about length 5 or 3
			{
				_originZIP = job.OriginZIP;
			}
			else
			{
				// Four characters are padded to five ("1234" gives "01234"), one or two to three
				// ("12" gives "012"), and six or more pass through unchanged.
				_originZIP = AddLeadingZerosToZip(job.OriginZIP);
			}

			// set the mail label
			_mLabelBarcodeChar10 = $"{this.SackZip.PadRight(5, '0')}{this.ContainerCIN}01"; // assuming one container level per job

			if (string.IsNullOrWhiteSpace(this.MoveUpdateMethod))
				this.MoveUpdateMethod = "6";

			// The label two statements up pads SackZip on the right and appends ContainerCIN and
			// "01", so "123" with CIN "X1" gives "12300X101". It reads SackZip before this
			// left-padding, so "1234" appears there as "12340" while SackZip itself becomes
			// "01234".
			if(this.SackZip?.Length != 5 && this.SackZip?.Length != 3)  //zip codes of length 5 or 3 are kept as they are
					this.SackZip = AddLeadingZerosToZip(this.SackZip);

			// Both branches leave _rateCategory non-null, which the ToUpper call below needs:
			// GetRateCategory starts from an empty string, and MailPieceRateLevel is non-empty
			// here.
			if (string.IsNullOrEmpty(this.MailPieceRateLevel))
			{
				// set the rate category:
				_rateCategory = this.GetRateCategory(this.BundleQualificationForRateCategory,
				this.MailPreparation, this.MailClassForRateCategory, this.HandlingType);
			}
			else
			{
				_rateCategory = this.MailPieceRateLevel;
			}


			// Categories in this list get a five-character Digit35, and any other value, including
			// an empty one, gets three. For example a DDU bundle with BULK preparation and
			// FOURTH_CLASS gives "E", so RoutingString "123456789" yields "12345".
			var validRateCatagories = new List<string> { "A", "A1", "B", "B1", "C", "C1", "D", "D1", "E", "G" };
			//set digit 35
			if (validRateCatagories.Contains(_rateCategory.ToUpper()))
			{
				digit35 = this.RoutingString.Substring(0, 5);
			}
			else
			{
				digit35 = this.RoutingString.Substring(0, 3);
			}
		}

		/// <summary>
		/// Pads a short ZIP string: lengths 0 to 2 go to three characters and length 4 goes to
		/// five, while lengths 3, 5 and longer come back unchanged. A null zip throws because
		/// zip.Length is read.
		/// </summary>
		private string AddLeadingZerosToZip(string zip)
		{
			string zipvalue = zip;
			{
				int zipLength = zip.Length;
				if (zipLength < 3)
				{
					zipvalue = zip.PadLeft(3, '0');
				}
				else
				{
					if (zipLength == 4)
					{
						zipvalue = zip.PadLeft(5, '0');
					}
				}
			}
			return zipvalue;
		}


		/// <summary>
		/// Picks a code by bundle qualification first, then by preparation group (package or
		/// unknown versus bundle or bulk), then by the rate-category mail class and, for some
		/// pairs, the handling type. Any combination that matches no branch, including a
		/// NOT_APPLICABLE mail class or a SCHEME80 or NONE bundle, returns the empty string.
		/// </summary>
		private string GetRateCategory(EIIBundleQualificationForRateCategory bundleQualification,
                                     MailDatMailPreparationTypes prepType,
                                     EIIMailClassForRateCategory mailClass,
                                     MailDatHandlingTypes handlingType)
        {
            string rateCategory = string.Empty;
            //MAIL_PREP_TYPE_SACK_10_PLUS, MAIL_PREP_TYPE_SACK not supported

            switch (bundleQualification)
            {
                // Returns "S" whatever the other three arguments are.
                case EIIBundleQualificationForRateCategory.NOT_APPLICABLE:
                    rateCategory = "S";
                    break;
                // Packages get N for priority or standard marketing, and L6 or L8 for fourth class
                // by parcel post or bound printed matter. Priority or fourth-class bundles get L4
                // or L2, and standard-marketing bundles get N only with parcel post.
                case EIIBundleQualificationForRateCategory.DELIVERY_UNIT:
                    if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                        prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                        && mailClass == EIIMailClassForRateCategory.PRIORITY)
                    {
                        rateCategory = "N";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                            && mailClass == EIIMailClassForRateCategory.FOURTH_CLASS)
                    {
                        // Any other handling type leaves the empty string in this and the similar
                        // nested tests.
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "L6";
                        }
                        else if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_BOUND_PRINTED_MATTER)
                        {
                            rateCategory = "L8";
                        }
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                            && mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING)
                    {
                        rateCategory = "N";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK)
                            && (mailClass == EIIMailClassForRateCategory.PRIORITY ||
                              mailClass == EIIMailClassForRateCategory.FOURTH_CLASS))
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "L4";
                        }
                        else if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_BOUND_PRINTED_MATTER)
                        {
                            rateCategory = "L2";
                        }
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK)
                            && mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING)
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "N";
                        }
                    }
                    break;
                // Same shape as DELIVERY_UNIT, with L5 or L7 for fourth-class packages, L5 for
                // standard-marketing parcel-post packages, and L3 or L1 for priority or
                // fourth-class bundles.
                case EIIBundleQualificationForRateCategory.PRIORITY150:
                    if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                        prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                        && mailClass == EIIMailClassForRateCategory.PRIORITY)
                    {
                        rateCategory = "N";

                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                            && mailClass == EIIMailClassForRateCategory.FOURTH_CLASS)
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "L5";
                        }
                        else if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_BOUND_PRINTED_MATTER)
                        {
                            rateCategory = "L7";
                        }
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                            && mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING)
                    {
                       if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "L5";
                        }
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK)
                            && (mailClass == EIIMailClassForRateCategory.PRIORITY ||
                              mailClass == EIIMailClassForRateCategory.FOURTH_CLASS))
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "L3";
                        }
                        else if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_BOUND_PRINTED_MATTER)
                        {
                            rateCategory = "L1";
                        }
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK)
                            && mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING)
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "N";
                        }
                    }
                    break;
                // Fourth-class packages get K with no handling check, standard-marketing
                // parcel-post packages also get K, and priority or fourth-class bundles get H for
                // any handling type.
                case EIIBundleQualificationForRateCategory.PRIORITY250:
                    if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                        prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                        && mailClass == EIIMailClassForRateCategory.PRIORITY)
                    {
                        rateCategory = "N";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                            && mailClass == EIIMailClassForRateCategory.FOURTH_CLASS)
                    {
                        rateCategory = "K";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                            && mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING)
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "K";
                        }
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK)
                            && (mailClass == EIIMailClassForRateCategory.PRIORITY ||
                              mailClass == EIIMailClassForRateCategory.FOURTH_CLASS))
                    {
                        rateCategory = "H";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK)
                            && mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING)
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "N";
                        }
                    }
                    break;
                // Mirrors PRIORITY250 with G in place of K and E in place of H; E and G are in the
                // list that gives a five-character Digit35.
                case EIIBundleQualificationForRateCategory.DDU:
                    if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                        prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                        && mailClass == EIIMailClassForRateCategory.PRIORITY)
                    {
                        rateCategory = "N";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                            && mailClass == EIIMailClassForRateCategory.FOURTH_CLASS)
                    {
                        rateCategory = "G";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN)
                            && mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING)
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "G";
                        }
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK)
                            && (mailClass == EIIMailClassForRateCategory.PRIORITY ||
                              mailClass == EIIMailClassForRateCategory.FOURTH_CLASS))
                    {
                        rateCategory = "E";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS ||
                            prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK)
                            && mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING)
                    {
                        if (handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                        {
                            rateCategory = "N";
                        }
                    }
                    break;
                // Only standard-marketing parcel post gets a code here: B for package or unknown
                // preparation, and D for bundle or bulk.
                case EIIBundleQualificationForRateCategory.SECTIONAL40:
                    if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_PACKAGE ||
                        prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_UNKNOWN) &&
                        mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING
                        && handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                    {
                        rateCategory = "B";
                    }
                    else if ((prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BUNDLE_60_PLUS||
                             prepType == MailDatMailPreparationTypes.MAIL_PREP_TYPE_BULK) &&
                             mailClass == EIIMailClassForRateCategory.STANDARD_MARKETING
                             && handlingType == MailDatHandlingTypes.MAIL_HANDLING_PARCEL_POST)
                    {
                        rateCategory = "D";
                    }
                    break;
            }


            return rateCategory;
		}
	}
}
