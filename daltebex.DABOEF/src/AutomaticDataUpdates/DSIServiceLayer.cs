/*
 * Finds drop-ship destination facilities in two wbDB tables: DSMstrFl, a labeling list of
 * destination rows by label ZIP, facility type, shape, class, pallet code and effective dates, and
 * DSFacility, the facilities with their main, drop-site, physical and mailing addresses. The
 * public Destination... text methods pass their request values to FindDestination, which gets a
 * locale key from FindLabelingListRow and loads that facility through GetDestinationBySiteCode.
 * Info or FullName then format the facility as lines of text, giving empty text when nothing
 * matched. Every query goes through Query, which uses the connection opened by Init(true) when
 * there is one and otherwise opens and closes its own. Callers construct the class, optionally
 * call Init, make lookups and then Dispose it, which closes any shared connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using daltebex.Helpers.Data;
using wbXMLRequest;

namespace daltebex.DABOEF.AutomaticDataUpdates
{
    /// <summary>
    /// Processing categories of mail as the drop-ship lookups take them; ProcessingCategoryTextToEnum
    /// reads the Mail.dat processing category codes (LT, FL, CD, MP, IR, NP, ...).
    /// </summary>
    public enum ProcCategory
    {
        /// <summary>
        /// None turns into an empty shape initial in ShapeInitial. In FindLabelingListRow that
        /// empty value lets rows of any shape match. In GetDestinationInfoFromEntryZip, whose query
        /// has no empty-shape escape, it matches only rows with no shape of their own.
        /// </summary>
        None = 0,
        Letters,
        Flats,
        Cards,
        MachinableParcels,
        IrregularParcels,
        NonMachinableParcels,
        // The Mail.dat codes the drop-ship requests may carry instead of the names.
        LT = Letters,
        FL = Flats,
        CD = Cards,
        MP = MachinableParcels,
        IR = IrregularParcels,
        NP = NonMachinableParcels
    }

    /// <summary>
    /// Which of a facility's addresses a drop-ship request asks for (DSFacility keeps four).
    /// </summary>
    public enum ADDRESSTYPE
    {
        /// <summary>
        /// Info treats MAIN, and any value outside the four named ones, through its default branch,
        /// which reads the facility's plain Address, City, StateID and ZipCode columns.
        /// </summary>
        MAIN = 0,
        DROPSITE,
        PHYSICAL,
        MAILING
    }

    /// <summary>
    /// The lines of destination information a drop-ship request asks for.
    /// </summary>
    public enum INFOTYPE
    {
        /// <summary>
        /// Info builds NAMEADDRESS, NAMECITYSTATEZIP and FULL from the same name, address and
        /// city/state/ZIP lines, in that order. TELEPHONE is the only value that yields the phone,
        /// and no combined value includes it.
        /// </summary>
        NAME = 0,
        ADDRESS,
        CITYSTATEZIP,
        TELEPHONE,
        NAMEADDRESS,
        NAMECITYSTATEZIP,
        FULL
    }

    /// <summary>
    /// Drop-ship (destination entry) lookups over the wbDB drop-ship tables: DSMstrFl, the
    /// labeling list of destination facilities by label ZIP, facility type and mail shape, and
    /// DSFacility, the facilities. The import manager uses the entry-ZIP and site-code lookups;
    /// the drop-ship request handler the Destination... answers, each a text of the facility found
    /// (empty when none is found).
    /// </summary>
    public class DSIServiceLayer : IDisposable
    {
        /// <summary>
        /// Resolved once in the constructor. Query uses it to open a private connection whenever no
        /// shared connection has been opened.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Stays null unless Init(true) is called. Query reopens it if it has closed and never
        /// disposes it; only Dispose releases it and sets it back to null.
        /// </summary>
        private SqlConnection _connection;

        public DSIServiceLayer(string modelName, string dbName, string dbServerInstance)
        {
            // The constructor only builds the connection string and does not touch the database,
            // so connection errors first appear at Init(true) or at the first lookup.
            _connectionString = new DbHelperInstance(dbServerInstance, dbName, modelName).GetSQLConnectionString(dbServerInstance, dbName);
        }

        /// <summary>
        /// Opens the connection the lookups share; with openConnection false each lookup opens
        /// its own.
        /// </summary>
        public void Init(bool openConnection)
        {
            // A second Init(true) keeps the connection already open, and Init(false) changes
            // nothing. After Dispose the field is null again, so Init(true) can open a new
            // connection.
            if (openConnection && _connection == null)
            {
                _connection = new SqlConnection(_connectionString);
                _connection.Open();
            }
        }

        public ProcCategory ProcessingCategoryTextToEnum(string processingCategory)
        {
            // Null becomes empty, and the code is trimmed and upper-cased, so " lt " gives
            // Letters. Any other text, including the empty string, gives None.
            switch ((processingCategory ?? string.Empty).Trim().ToUpper())
            {
                case "LT": return ProcCategory.Letters;
                case "FL": return ProcCategory.Flats;
                case "CD": return ProcCategory.Cards;
                case "MP": return ProcCategory.MachinableParcels;
                case "IR": return ProcCategory.IrregularParcels;
                case "NP": return ProcCategory.NonMachinableParcels;
                default: return ProcCategory.None;
            }
        }

        /// <summary>
        /// The destination facility for mail entered at entryZip: the labeling-list row of the
        /// facility type whose label ZIP is the 5-digit ZIP or its 3-digit prefix (the longer
        /// match wins), effective on the date and, when it names one, for the mail's shape. Gives
        /// the facility name, its delivery ZIP+4 and its locale key; nothing when no row matches.
        /// </summary>
        public void GetDestinationInfoFromEntryZip(string entryZip, string facilityType, ProcCategory procCategory, string classDefPreparation,
            string palletCode, string carrierRoute, DateTime date, ref string destinationInfo, ref string zip4, ref string localeKey)
        {
            // A null ZIP becomes empty. For "12345-6789" zip5 is "12345" and zip3 is "123". For a
            // short value such as "12" both are "12".
            string zip = (entryZip ?? string.Empty).Trim();
            string zip5 = zip.Length >= 5 ? zip.Substring(0, 5) : zip;
            string zip3 = zip.Length >= 3 ? zip.Substring(0, 3) : zip;
            // Ordering by label ZIP length puts a 5-digit match ahead of a 3-digit one, so "12345"
            // beats "123" when both rows exist. The shape test has no escape for an empty @shape,
            // so ProcCategory.None finds only rows without a shape. Rows with null start or end
            // dates count as open on that side.
            const string sql = "Select top 1 AISName, DeliveryZipPlus4, LocaleCode From DSMstrFl" +
                " Where FacilityType=@facilityType and (LabelZip=@zip5 or LabelZip=@zip3)" +
                " and (PhysicalMailShape is null or PhysicalMailShape='' or left(PhysicalMailShape,1)=@shape)" +
                " and (DateEffectiveStart is null or DateEffectiveStart<=@date) and (DateEffectiveEnd is null or DateEffectiveEnd>=@date)" +
                " Order by len(LabelZip) desc";
            // These locals stay null unless Query reads a row, and that is how the test below
            // tells a hit from a miss.
            string foundInfo = null, foundZip4 = null, foundLocaleKey = null;
            Query(sql, command =>
            {
                command.Parameters.AddWithValue("@facilityType", facilityType ?? string.Empty);
                command.Parameters.AddWithValue("@zip5", zip5);
                command.Parameters.AddWithValue("@zip3", zip3);
                command.Parameters.AddWithValue("@shape", ShapeInitial(procCategory));
                command.Parameters.AddWithValue("@date", date);
            }, reader =>
            {
                // Convert.ToString turns a DBNull column into an empty string. Once a row is read,
                // all three values are therefore non-null, even if the columns themselves are
                // null.
                foundInfo = Convert.ToString(reader["AISName"]).Trim();
                foundZip4 = Convert.ToString(reader["DeliveryZipPlus4"]).Trim();
                foundLocaleKey = Convert.ToString(reader["LocaleCode"]).Trim();
            });
            // The ref outputs are written only on a hit. On a miss the caller's values stay as
            // they were, so callers can preset defaults.
            if (foundZip4 != null)
            {
                destinationInfo = foundInfo;
                zip4 = foundZip4;
                localeKey = foundLocaleKey;
            }
        }

        /// <summary>
        /// The facility with the given site code or locale key; null when there is none.
        /// </summary>
        public DSFacility GetDestinationBySiteCode(string siteCode)
        {
            // Stays null unless a row is read, and callers such as FindDestination, Info and
            // FullName depend on that null for the no-facility case.
            DSFacility facility = null;
            // The given code is matched against both Site and LocaleCode. That lets the locale key
            // returned by the labeling-list lookup be resolved here, as well as a plain site code.
            // All columns go through Convert.ToString, so null columns become empty strings.
            Query("Select top 1 Site, Discount, NameFacility, LocaleCode, Address, City, StateID, ZipCode, Phone, PhoneMain," +
                " DropSiteAddress, DropSiteCity, DropSiteStateID, DropSiteZipCode, PhysicalAddress, PhysicalCity, PhysicalStateID, PhysicalZipCode," +
                " MailingAddress, MailingCity, MailingStateID, MailingZipCode From DSFacility Where Site=@code or LocaleCode=@code",
                command => command.Parameters.AddWithValue("@code", (siteCode ?? string.Empty).Trim()),
                reader => facility = new DSFacility
                {
                    Site = Convert.ToString(reader["Site"]),
                    Discount = Convert.ToString(reader["Discount"]),
                    NameFacility = Convert.ToString(reader["NameFacility"]),
                    LocaleCode = Convert.ToString(reader["LocaleCode"]),
                    Address = Convert.ToString(reader["Address"]),
                    City = Convert.ToString(reader["City"]),
                    StateID = Convert.ToString(reader["StateID"]),
                    ZipCode = Convert.ToString(reader["ZipCode"]),
                    Phone = Convert.ToString(reader["Phone"]),
                    PhoneMain = Convert.ToString(reader["PhoneMain"]),
                    DropSiteAddress = Convert.ToString(reader["DropSiteAddress"]),
                    DropSiteCity = Convert.ToString(reader["DropSiteCity"]),
                    DropSiteStateID = Convert.ToString(reader["DropSiteStateID"]),
                    DropSiteZipCode = Convert.ToString(reader["DropSiteZipCode"]),
                    PhysicalAddress = Convert.ToString(reader["PhysicalAddress"]),
                    PhysicalCity = Convert.ToString(reader["PhysicalCity"]),
                    PhysicalStateID = Convert.ToString(reader["PhysicalStateID"]),
                    PhysicalZipCode = Convert.ToString(reader["PhysicalZipCode"]),
                    MailingAddress = Convert.ToString(reader["MailingAddress"]),
                    MailingCity = Convert.ToString(reader["MailingCity"]),
                    MailingStateID = Convert.ToString(reader["MailingStateID"]),
                    MailingZipCode = Convert.ToString(reader["MailingZipCode"])
                });
            return facility;
        }

        #region Drop-ship requests

        /// <summary>The facility code (locale key) of the facility at a physical site code.</summary>
        public string GetFacilityCode(string physicalSiteCode)
        {
            // Starts empty, so an unknown site gives "" rather than null. A facility whose
            // LocaleCode is null also gives "".
            string localeCode = string.Empty;
            Query("Select top 1 LocaleCode From DSFacility Where Site=@site",
                command => command.Parameters.AddWithValue("@site", (physicalSiteCode ?? string.Empty).Trim()),
                reader => localeCode = Convert.ToString(reader["LocaleCode"]).Trim());
            return localeCode;
        }

        /// <summary>
        /// The destination of mail for zipCode from the labeling list; labelZipRef is set to the
        /// label ZIP of the row found and left as given when none is found.
        /// </summary>
        public DestinationType DestinationFromZipRef(string zipCode, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string carrierRoute, ref string labelZipRef, string date, string scfForDDU)
        {
            // The lookup is made by ZIP only, with no destination code, and it excludes ended
            // drops. The date text is parsed by ToDate, so blank means today. labelZipRef changes
            // only when a row is found.
            string localeCode = FindLabelingListRow(null, zipCode, facilityType, procCategory, classOfMail, palletCode, scfForDDU, false, ToDate(date), ref labelZipRef);
            DestinationType destination = new DestinationType();
            // A miss leaves an empty LocaleKey instead of null.
            destination.LocaleKey = localeCode ?? string.Empty;
            return destination;
        }

        public string DestinationName(string destinationCode, string entryZip, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string carrierRoute, string scfForDDU, string useLabelFile, string date)
        {
            // The name only, with no discount prefix. incZip has no effect on the NAME output.
            return Info(FindDestination(destinationCode, entryZip, facilityType, procCategory, classOfMail, palletCode, scfForDDU, useLabelFile, false, date),
                INFOTYPE.NAME, ADDRESSTYPE.MAIN, false, true);
        }

        /// <summary>The name with the city, state and ZIP of the main address on one line.</summary>
        public string DestinationNameFull(string destinationCode, string entryZip, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string carrierRoute, string scfForDDU, string useLabelFile, string date)
        {
            // One line such as "Name, City, ST 12345", built from the main address whatever the
            // request's address type.
            return FullName(FindDestination(destinationCode, entryZip, facilityType, procCategory, classOfMail, palletCode, scfForDDU, useLabelFile, false, date), true);
        }

        public string DestinationNameFullNoZip(string destinationCode, string entryZip, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string carrierRoute, string scfForDDU, string useLabelFile, string date)
        {
            // As DestinationNameFull without the ZIP, giving "Name, City, ST".
            return FullName(FindDestination(destinationCode, entryZip, facilityType, procCategory, classOfMail, palletCode, scfForDDU, useLabelFile, false, date), false);
        }

        public string DestinationNameAddress(string destinationCode, string entryZip, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string carrierRoute, string scfForDDU, string useLabelFile, string date, ADDRESSTYPE addressType)
        {
            return Info(FindDestination(destinationCode, entryZip, facilityType, procCategory, classOfMail, palletCode, scfForDDU, useLabelFile, false, date),
                INFOTYPE.NAMEADDRESS, addressType, false, true);
        }

        public string DestinationNameCityStateZip(string destinationCode, string entryZip, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string carrierRoute, string scfForDDU, string useLabelFile, string date, ADDRESSTYPE addressType)
        {
            return Info(FindDestination(destinationCode, entryZip, facilityType, procCategory, classOfMail, palletCode, scfForDDU, useLabelFile, false, date),
                INFOTYPE.NAMECITYSTATEZIP, addressType, false, true);
        }

        public string DestinationNameInfo(string destinationCode, string entryZip, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string carrierRoute, string scfForDDU, string useLabelFile, string incZip, string incDiscount, string killOnly, string date, INFOTYPE infoType, ADDRESSTYPE addressType)
        {
            // The string flags are read by IsYes, so "Y", "yes", "1" or "true" turn them on and
            // anything else, null included, leaves them off. killOnly switches the lookup to rows
            // whose drop has ended by the date.
            return Info(FindDestination(destinationCode, entryZip, facilityType, procCategory, classOfMail, palletCode, scfForDDU, useLabelFile, IsYes(killOnly), date),
                infoType, addressType, IsYes(incDiscount), IsYes(incZip));
        }

        public string DestinationNameFromCode(string destCode, string entryZip, string facilityType, string useLabelFile, string date)
        {
            // The ...FromCode variants pass ProcCategory.None and null class, pallet and
            // SCF-for-DDU values. The query's empty-value escapes then let rows of any shape,
            // class or pallet code match.
            return Info(FindDestination(destCode, entryZip, facilityType, ProcCategory.None, null, null, null, useLabelFile, false, date), INFOTYPE.NAME, ADDRESSTYPE.MAIN, false, true);
        }

        public string DestinationNameFullFromCode(string destCode, string entryZip, string facilityType, string useLabelFile, string date)
        {
            return FullName(FindDestination(destCode, entryZip, facilityType, ProcCategory.None, null, null, null, useLabelFile, false, date), true);
        }

        public string DestinationNameFullNoZipFromCode(string destCode, string entryZip, string facilityType, string useLabelFile, string date)
        {
            return FullName(FindDestination(destCode, entryZip, facilityType, ProcCategory.None, null, null, null, useLabelFile, false, date), false);
        }

        public string DestinationAddressFromCode(string destCode, string entryZip, string facilityType, ADDRESSTYPE addressType, string useLabelFile, string date)
        {
            return Info(FindDestination(destCode, entryZip, facilityType, ProcCategory.None, null, null, null, useLabelFile, false, date), INFOTYPE.ADDRESS, addressType, false, true);
        }

        public string DestinationCityStateZipFromCode(string destCode, string entryZip, string facilityType, ADDRESSTYPE addressType, string useLabelFile, string date)
        {
            return Info(FindDestination(destCode, entryZip, facilityType, ProcCategory.None, null, null, null, useLabelFile, false, date), INFOTYPE.CITYSTATEZIP, addressType, false, true);
        }

        public string DestinationTelephoneFromCode(string destCode, string entryZip, string facilityType, ADDRESSTYPE addressType, string useLabelFile, string date)
        {
            return Info(FindDestination(destCode, entryZip, facilityType, ProcCategory.None, null, null, null, useLabelFile, false, date), INFOTYPE.TELEPHONE, addressType, false, true);
        }

        public string DestinationInfoFromCode(string destCode, string entryZip, string facilityType, INFOTYPE infoType, ADDRESSTYPE addressType, string useLabelFile,
            string incDiscount, string incZip, string killOnly, string date)
        {
            return Info(FindDestination(destCode, entryZip, facilityType, ProcCategory.None, null, null, null, useLabelFile, IsYes(killOnly), date),
                infoType, addressType, IsYes(incDiscount), IsYes(incZip));
        }

        public string DestinationAddress(string destinationCode, string facilityType, ADDRESSTYPE addressType, string date)
        {
            // With no entry ZIP and no label-file flag, FindDestination always looks up the
            // destination code itself.
            return Info(FindDestination(destinationCode, null, facilityType, ProcCategory.None, null, null, null, null, false, date), INFOTYPE.ADDRESS, addressType, false, true);
        }

        public string DestinationCityStateZip(string destinationCode, string facilityType, ADDRESSTYPE addressType, string date)
        {
            return Info(FindDestination(destinationCode, null, facilityType, ProcCategory.None, null, null, null, null, false, date), INFOTYPE.CITYSTATEZIP, addressType, false, true);
        }

        /// <summary>The name and address, with the city, state and ZIP line when cityStateZip is set.</summary>
        public string DestinationInfo(string destinationCode, string facilityType, ADDRESSTYPE addressType, string cityStateZip, string killOnly, string date)
        {
            // A yes cityStateZip gives FULL, which is three lines (name, address, city/state/ZIP);
            // otherwise it gives the two NAMEADDRESS lines.
            return Info(FindDestination(destinationCode, null, facilityType, ProcCategory.None, null, null, null, null, IsYes(killOnly), date),
                IsYes(cityStateZip) ? INFOTYPE.FULL : INFOTYPE.NAMEADDRESS, addressType, false, true);
        }

        /// <summary>
        /// The facility a request names: with useLabelFile and an entry ZIP, the labeling-list row
        /// for that ZIP; else the labeling-list row of the destination code itself (its site or
        /// locale key). Either way the row must be of the facility type and in effect on the date,
        /// or with killOnly one whose drop has ended by then.
        /// </summary>
        private DSFacility FindDestination(string destinationCode, string entryZip, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string scfForDDU, string useLabelFile, bool killOnly, string date)
        {
            // The label ZIP the lookup reports is only needed by DestinationFromZipRef, so here it
            // goes into a local and is not used.
            string labelZip = null;
            // The lookup goes by ZIP only when the flag is yes and the entry ZIP is not blank. If
            // the flag is yes but the ZIP is blank, it falls back to the destination code.
            bool byZip = IsYes(useLabelFile) && !string.IsNullOrEmpty((entryZip ?? string.Empty).Trim());
            // Exactly one of the code and the ZIP is passed, with null for the other. That null
            // picks the matching WHERE branch in FindLabelingListRow.
            string localeCode = FindLabelingListRow(byZip ? null : destinationCode, byZip ? entryZip : null, facilityType, procCategory, classOfMail, palletCode, scfForDDU,
                killOnly, ToDate(date), ref labelZip);
            // The labeling-list row yields only a locale key, and the facility's names and
            // addresses come from DSFacility through GetDestinationBySiteCode.
            return localeCode == null ? null : GetDestinationBySiteCode(localeCode);
        }

        /// <summary>
        /// The locale key of the labeling-list row of the facility type for a ZIP (its 5-digit or
        /// 3-digit label ZIP, the longer match first) or for a destination code, for the mail's
        /// shape, class and pallet code where the row names them. DDU mail with SCF-for-DDU set is
        /// looked up as SCF mail. Null when no row matches; labelZip gets the row's label ZIP.
        /// </summary>
        private string FindLabelingListRow(string destinationCode, string zip, string facilityType, ProcCategory procCategory, string classOfMail, string palletCode,
            string scfForDDU, bool killOnly, DateTime date, ref string labelZip)
        {
            // Upper-casing lets "d" count as a DDU type. A null type becomes "", and the query
            // treats an empty type as any facility type.
            string type = (facilityType ?? string.Empty).Trim().ToUpper();
            // For example, type "D" with scfForDDU "Y" is searched as "S", so DDU mail gets the
            // SCF row for its ZIP.
            if (type == "D" && IsYes(scfForDDU))
                type = "S";
            string zip5 = null, zip3 = null;
            // ZIP mode is chosen by a non-null zip, even an empty one. The prefixes are cut as in
            // GetDestinationInfoFromEntryZip, so "12345" gives "12345" and "123".
            if (zip != null)
            {
                zip = zip.Trim();
                zip5 = zip.Length >= 5 ? zip.Substring(0, 5) : zip;
                zip3 = zip.Length >= 3 ? zip.Substring(0, 3) : zip;
            }
            // In ZIP mode the 5-digit or 3-digit value may match any of the three label ZIP
            // columns, and in code mode the code may match Site or LocaleCode. Each of the type,
            // shape, class and pallet filters has an empty-parameter escape, so an input that is
            // not given does not narrow the search. Only ZIP mode is ordered, and it sorts by the
            // length of LabelZip.
            string sql = "Select top 1 LocaleCode, LabelZip From DSMstrFl Where (@facilityType='' or FacilityType=@facilityType)" +
                (zip != null ? " and (LabelZip=@zip5 or LabelZip=@zip3 or LabelZip2=@zip5 or LabelZip2=@zip3 or LabelZip3=@zip5 or LabelZip3=@zip3)"
                             : " and (Site=@code or LocaleCode=@code)") +
                " and (PhysicalMailShape is null or PhysicalMailShape='' or @shape='' or left(PhysicalMailShape,1)=@shape)" +
                " and (PhysicalMailClass is null or PhysicalMailClass='' or @class='' or PhysicalMailClass=@class)" +
                " and (PalletCode is null or PalletCode='' or @palletCode='' or PalletCode=@palletCode)" +
                " and (DateEffectiveStart is null or DateEffectiveStart<=@date)" +
                (killOnly ? " and coalesce(DateActualDropEnd,DateDefaultDropEnd) <= @date"
                          : " and (DateEffectiveEnd is null or DateEffectiveEnd>=@date)") +
                (zip != null ? " Order by len(LabelZip) desc" : string.Empty);
            // Null until a row is read, and that null is the no-match result passed back to
            // FindDestination and DestinationFromZipRef.
            string foundLocaleCode = null, foundLabelZip = null;
            Query(sql, command =>
            {
                command.Parameters.AddWithValue("@facilityType", type);
                command.Parameters.AddWithValue("@zip5", zip5 ?? string.Empty);
                command.Parameters.AddWithValue("@zip3", zip3 ?? string.Empty);
                command.Parameters.AddWithValue("@code", (destinationCode ?? string.Empty).Trim());
                command.Parameters.AddWithValue("@shape", ShapeInitial(procCategory));
                command.Parameters.AddWithValue("@class", (classOfMail ?? string.Empty).Trim());
                command.Parameters.AddWithValue("@palletCode", (palletCode ?? string.Empty).Trim());
                command.Parameters.AddWithValue("@date", date);
            }, reader =>
            {
                // DBNull columns become empty strings, so a matched row always gives a non-null
                // locale code, even an empty one.
                foundLocaleCode = Convert.ToString(reader["LocaleCode"]).Trim();
                foundLabelZip = Convert.ToString(reader["LabelZip"]).Trim();
            });
            // labelZip is overwritten only on a match, so on a miss the caller's ref value
            // survives.
            if (foundLocaleCode != null)
                labelZip = foundLabelZip;
            return foundLocaleCode;
        }

        /// <summary>The lines infoType asks for, one per line; empty when there is no facility.</summary>
        private static string Info(DSFacility facility, INFOTYPE infoType, ADDRESSTYPE addressType, bool incDiscount, bool incZip)
        {
            // No facility means no lines at all, rather than a partial text of empty fields.
            if (facility == null)
                return string.Empty;
            string address, city, state, zip;
            // The chosen address set supplies the address line and the city/state/ZIP line. The
            // name and telephone are the same whatever the address type.
            switch (addressType)
            {
                case ADDRESSTYPE.DROPSITE:
                    address = facility.DropSiteAddress; city = facility.DropSiteCity; state = facility.DropSiteStateID; zip = facility.DropSiteZipCode;
                    break;
                case ADDRESSTYPE.PHYSICAL:
                    address = facility.PhysicalAddress; city = facility.PhysicalCity; state = facility.PhysicalStateID; zip = facility.PhysicalZipCode;
                    break;
                case ADDRESSTYPE.MAILING:
                    address = facility.MailingAddress; city = facility.MailingCity; state = facility.MailingStateID; zip = facility.MailingZipCode;
                    break;
                default:
                    address = facility.Address; city = facility.City; state = facility.StateID; zip = facility.ZipCode;
                    break;
            }
            // With incDiscount and a non-empty Discount, the discount is put before the name with
            // a space. For example, Discount "X" and NameFacility "Plant" give "X Plant".
            string name = (incDiscount && !string.IsNullOrEmpty(facility.Discount) ? facility.Discount.Trim() + " " : string.Empty) + (facility.NameFacility ?? string.Empty).Trim();
            // The ZIP is added only with incZip; otherwise CityStateZip ends the line at the
            // state.
            string cityStateZip = CityStateZip(city, state, incZip ? zip : null);
            // A facility keeps one set of telephone numbers for all its addresses.
            string telephone = string.IsNullOrEmpty(facility.PhoneMain) ? facility.Phone : facility.PhoneMain;
            // Lines are added in a fixed order: name, address, city/state/ZIP. TELEPHONE adds the
            // phone as its only line.
            List<string> lines = new List<string>();
            if (infoType == INFOTYPE.NAME || infoType == INFOTYPE.NAMEADDRESS || infoType == INFOTYPE.NAMECITYSTATEZIP || infoType == INFOTYPE.FULL)
                lines.Add(name);
            if (infoType == INFOTYPE.ADDRESS || infoType == INFOTYPE.NAMEADDRESS || infoType == INFOTYPE.FULL)
                lines.Add((address ?? string.Empty).Trim());
            if (infoType == INFOTYPE.CITYSTATEZIP || infoType == INFOTYPE.NAMECITYSTATEZIP || infoType == INFOTYPE.FULL)
                lines.Add(cityStateZip);
            if (infoType == INFOTYPE.TELEPHONE)
                lines.Add((telephone ?? string.Empty).Trim());
            // For FULL the result is three lines joined by Environment.NewLine, with no trailing
            // newline. For any single-line type it is just that line.
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>Name, city and state of the main address on one line, with the ZIP when withZip.</summary>
        private static string FullName(DSFacility facility, bool withZip)
        {
            if (facility == null)
                return string.Empty;
            // Always the main address. For example, "Plant", "Town", "ST", "12345" with withZip
            // gives "Plant, Town, ST 12345".
            return (facility.NameFacility ?? string.Empty).Trim() + ", " + CityStateZip(facility.City, facility.StateID, withZip ? facility.ZipCode : null);
        }

        private static string CityStateZip(string city, string state, string zip)
        {
            // The comma is written even when city and state are empty, so a facility with neither
            // gives ", ".
            string text = (city ?? string.Empty).Trim() + ", " + (state ?? string.Empty).Trim();
            if (!string.IsNullOrEmpty(zip))
                text += " " + zip.Trim();
            return text;
        }

        private static bool IsYes(string flag)
        {
            // Only these four spellings count as yes, after trimming and upper-casing. "N", "no",
            // empty text and null are all false.
            switch ((flag ?? string.Empty).Trim().ToUpper())
            {
                case "TRUE":
                case "1":
                case "Y":
                case "YES":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>The request's date; today when it gives none.</summary>
        private static DateTime ToDate(string date)
        {
            // A blank date gives today at midnight, local time. Other text is parsed with the
            // invariant culture, and text that DateTime.Parse cannot read throws a FormatException
            // to the caller.
            return string.IsNullOrEmpty((date ?? string.Empty).Trim()) ? DateTime.Today : DateTime.Parse(date, CultureInfo.InvariantCulture);
        }

        #endregion Drop-ship requests

        private static string ShapeInitial(ProcCategory procCategory)
        {
            // Letters and cards share the initial "L", flats get "F", and every parcel category
            // gets "P". None gives empty text, which the queries use as "no shape given".
            switch (procCategory)
            {
                case ProcCategory.Letters:
                case ProcCategory.Cards:
                    return "L";
                case ProcCategory.Flats:
                    return "F";
                case ProcCategory.None:
                    return string.Empty;
                default:
                    return "P";
            }
        }

        private void Query(string sql, Action<SqlCommand> setParameters, Action<SqlDataReader> readRow)
        {
            // The shared connection from Init(true) is used when there is one; otherwise this call
            // makes a connection of its own.
            SqlConnection connection = _connection ?? new SqlConnection(_connectionString);
            try
            {
                // This also reopens a shared connection that has been closed since Init.
                if (connection.State != System.Data.ConnectionState.Open)
                    connection.Open();
                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    setParameters(command);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // Only the first row is read, so readRow runs at most once. Callers rely
                        // on that together with "top 1" in their SQL.
                        if (reader.Read())
                            readRow(reader);
                    }
                }
            }
            finally
            {
                // Only a connection made by this call is disposed; the shared one stays open for
                // later lookups until Dispose.
                if (connection != _connection)
                    connection.Dispose();
            }
        }

        public void Dispose()
        {
            // A second Dispose does nothing, because the field is null after the first.
            if (_connection != null)
            {
                _connection.Dispose();
                _connection = null;
            }
        }
    }
}
