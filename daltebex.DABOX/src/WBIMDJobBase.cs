/*
 * Holds the job, postage history, software and licensee values for a Mail.dat job in an abstract
 * base and checks them through ValidateJob. Validation collects messages instead of throwing. Each
 * check returns either an error text or an empty string, and ValidateJob joins them, so an empty
 * result means the job passed. Derived classes may override ValidateJob to add their own checks.
 */
using System;

using daltebex.CommonX.Enumerations;

namespace daltebex.DABOX
{
    public abstract class WBIMDJobBase
    {
        public string JobID { get; set; }
        public string ManifestID { get; set; }
        public string JobName { get; set; }
        public MailDatHandlingTypes HandlingType { get; set; }
        public MailDatMailClasses MailClass { get; set; }
        public DateTime LotDate { get; set; }

        public string VeriFacilityName { get; set; }
        public string VeriFacilityZIP4 { get; set; }
        public string LOTDirectionInd { get; set; }
        public string eDocSenderCRID { get; set; }
        public string JOBDescription { get; set; }

        // Mail.dat Postage History 50
        public DateTime PostageStatementDate { get; set; }
        public string OriginLocaleKey { get; set; }
        public DateTime AutomationCodingDate { get; set; }
        public DateTime MoveUpdateDate { get; set; }
        public string MailingAgreementType { get; set; }
        public DateTime LabelingListEffectiveDate { get; set; }
        public DateTime CityStatePublicationDate { get; set; }
        public DateTime ZoneChartMatrixPublicationDate { get; set; }
        public DateTime PresortCityStatePublicationDate { get; set; }

        // Mail.dat Software 64
        public string SoftwareVendorName { get; set; }
        public string SoftwareProductName { get; set; }
        public string SoftwareVersion { get; set; }
        public string SoftwareVendorEmail { get; set; }

        // Mail.dat Licesnee 71
        public string IDEAllianceUserLicenseCode { get; set; }
        public string MailerName { get; set; }
        public string MailerMID { get; set; }
        public string MailerCRID { get; set; }
        public string MailerPermitMeteredNumber { get; set; }
        public string MailerPermitMeteredCity { get; set; }
        public string MailerPermitMeteredState { get; set; }
        public string MailerPermitMeteredZIPPlus4 { get; set; }
        public string MailerPermitPaymentAccountID { get; set; }
        public string MailerNameContact { get; set; }
        public string MailerNameContactPhone { get; set; }
        public string MailerLicensedUserEMail { get; set; }

        public string InformationExchange { get; set; }
        public string LicensedUsersEMail { get; set; }

        public string OriginZIP { get; set; }

        /// <summary>
        /// Returns all failures in one string. MailerMID + MailerCRID is empty only when both are
        /// null or empty, so either value alone passes the first check.
        /// </summary>
        public virtual string ValidateJob()
        {
            string errors = string.Empty;

            // 3.0 Customer Name and Permit Data Input
            if (string.IsNullOrEmpty(MailerMID + MailerCRID))
            { errors += "MailerMID or MailerCRID must be populated. "; }

            // Each CheckLength message starts and ends with a space, so joined messages stay
            // separated.
            errors += this.CheckLength("MailerCRID", this.MailerCRID, 12);
            errors += this.CheckLength("MailerNameContactPhone", this.MailerNameContactPhone, 10);
            errors += this.CheckManifestType();

            return errors;
        }

        /// <summary>
        /// Flags only values longer than the limit, and null, empty or shorter values pass. For
        /// example, a 13-character MailerCRID with limit 12 gives a message naming length 13 and
        /// "Must be 12".
        /// </summary>
        private string CheckLength(string name, string value, int length)
        {
            if (!string.IsNullOrEmpty(value) && value.Length > length)
            { return string.Format(" {0} = '{1}' has incorrect length {2}. Must be {3}. ", name, value, value.Length, length); }
            else
            { return string.Empty; }
        }

        private string CheckManifestType()
        {
            // Accepts only a MailClass whose integer value is 1 through 4, together with any
            // HandlingType other than None. Values such as 0 or 5 return the message.
            if ((int)this.MailClass < 1 || (int)this.MailClass > 4 || this.HandlingType == MailDatHandlingTypes.None)
            { return "Mail.dat creation is currently limited to First Class, STD and BPM letters and flats"; }
            return string.Empty;
        }
    }
}
