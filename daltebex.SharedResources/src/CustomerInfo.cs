/*
 * Holds the customer's contact and registration fields as strings that start empty. When asked to
 * load, the constructor reads the XML file from the application data folder, or the embedded
 * template if there is no file. It fills each field from the first direct child element with the
 * matching local name. Any failure is logged as a warning rather than thrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using NLog;

namespace daltebex.SharedResources
{
    /// <summary>
    /// The customer details kept in customerinfo.xml (layout of the CustomerInfo resource) in the
    /// application data folder.
    /// </summary>
    public class CustomerInfo
    {
        public const string FileName = "customerinfo.xml";
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// With load set, reads the file (or, when it is missing, the empty template).
        /// </summary>
        public CustomerInfo(bool load)
        {
            if (!load)
                return;
            try
            {
                string path = Path.Combine(SharedHelper.GetOrCreateApplicationDataLocation(), FileName);
                // A missing file falls back to the embedded resource, and a null resource to an
                // empty root, so every field then reads as empty.
                XElement root = File.Exists(path) ? XElement.Load(path) : XElement.Parse(Properties.Resources.CustomerInfo ?? "<customerinfo/>");
                // Matching is on local name only, so namespaces are ignored but case is not; only
                // direct children count, the first of duplicates wins, and an absent element gives
                // an empty string.
                Func<string, string> value = name => root.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? string.Empty;
                NameCompany = value("namecompany");
                UserName = value("nameperson");
                AddressLine1 = value("addressline1");
                AddressLine2 = value("addressline2");
                InternationAddressLine = value("internationaddressline");
                NameCity = value("namecity");
                StateID = value("stateid");
                ZIPCodePlus4 = value("zipcodeplus4");
                UserEMail = value("useremail");
                UserPhone = value("userphone");
                RegisterName = value("registername");
                RegisterEMail = value("registeremail");
                RegisterPhone = value("registerphone");
                // Only the text "true", in any letter case, sets the flag; "1" or "yes" leave it
                // false.
                IsInternational = string.Equals(value("isinternational"), "true", StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception ex)
            {
                // Fields assigned before the failure keep their values and the rest stay empty, so
                // a half-read object is possible; no exception leaves the constructor.
                logger.Warn("Customer information could not be read. " + ex.Message);
            }
        }

        public string NameCompany { get; set; } = string.Empty;
        public string UserName { get; set; } = string.Empty;
        public string AddressLine1 { get; set; } = string.Empty;
        public string AddressLine2 { get; set; } = string.Empty;
        public string InternationAddressLine { get; set; } = string.Empty;
        public string NameCity { get; set; } = string.Empty;
        public string StateID { get; set; } = string.Empty;
        public string ZIPCodePlus4 { get; set; } = string.Empty;
        public string UserEMail { get; set; } = string.Empty;
        public string UserPhone { get; set; } = string.Empty;
        public string RegisterName { get; set; } = string.Empty;
        public string RegisterEMail { get; set; } = string.Empty;
        public string RegisterPhone { get; set; } = string.Empty;
        public bool IsInternational { get; set; }
    }
}
