/*
 * Answers lookups on the CIN, labeling-list, origin mixed-ADC, state, mail airport and
 * carrier-route tables of one database. It does this through an Entity Framework context, or
 * through a plain SQL connection for carrier routes. Each public method runs its query inside Run,
 * which catches any exception, records its message in Errors and returns a fallback the caller
 * picks. So an empty list can mean either no match or a failure. ListCin reuses ListLLOMXCore and
 * the LLCSZ table to fill each CIN's destination. ZIP lookups match a 5-digit key or a 3-digit
 * prefix and prefer the longer key. Init caches its result for later calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using daltebex.Helpers.Data;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF.LLUtility
{
    /// <summary>
    /// Lookups over the USPS labeling lists kept in wbDB: CINs (LLCin), the labeling lists by
    /// 3- or 5-digit ZIP (LLCSZ, one list per record type), the origin mixed-ADC list (LLOMX),
    /// states (LLState), mail airport codes (LLMailAirport) and carrier-route codes (MailCRRT).
    /// Failures are kept in Errors; the lookup then gives what it had (an empty list).
    /// </summary>
    public class LabelingListServiceLayer : IDisposable
    {
        /// <summary>
        /// Shared by every entity query and by UpdateMailACT's SaveChanges; released in Dispose.
        /// </summary>
        private readonly wbDBEntities _context;
        /// <summary>
        /// Plain ADO.NET connection string used only by ListMailCRRT, which opens its own
        /// connection per call.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Null until Init succeeds once; a failed Init leaves it unchanged.
        /// </summary>
        private MailInit _mailInit;

        /// <summary>
        /// Messages accumulate across calls; nothing shown here clears them, so UpdateMailACT's
        /// failure text includes earlier errors too.
        /// </summary>
        public List<string> Errors { get; } = new List<string>();

        public LabelingListServiceLayer(string modelName, string dbName, string dbServerInstance)
        {
            var helper = new DbHelperInstance(dbServerInstance, dbName, modelName);
            _connectionString = helper.GetSQLConnectionString(dbServerInstance, dbName);
            _context = new wbDBEntities(helper.EFConnectionStringBuilder(modelName, dbName));
        }

        /// <summary>
        /// The mail types, classes, sortations and subtypes of the CINs; read once, and again
        /// when reload is set.
        /// </summary>
        public MailInit Init(bool reload)
        {
            // Without reload a cached result is returned without touching the database; reload
            // re-reads all CINs and replaces the cache.
            if (_mailInit != null && !reload)
                return _mailInit;
            return Run(() =>
            {
                var cins = _context.LLCins.ToList();
                var init = new MailInit();
                init.LLMailTypeList.AddRange(Distinct(cins.Select(c => c.LogicalMailType)));
                init.LLMailSortationList.AddRange(Distinct(cins.Select(c => c.LogicalMailSortation)));
                init.LLMailSubTypeList.AddRange(Distinct(cins.Select(c => c.LogicalMailSubType)));
                // Classes are grouped so each appears once; its number comes from the first CIN of
                // its group, with empty class names skipped and groups sorted by name.
                init.LLMailClassList.AddRange(cins.Where(c => !string.IsNullOrEmpty(c.LogicalMailClass))
                    .GroupBy(c => c.LogicalMailClass).OrderBy(g => g.Key)
                    .Select(g => new MailClassInit { Class = g.Key, ClassNumber = g.First().LogicalMailClassNumber.ToString(CultureInfo.InvariantCulture) }));
                // The assignment both caches and returns the lists; on an exception Run returns
                // null and the cache keeps its old value.
                return _mailInit = init;
            }, null);
        }

        /// <summary>
        /// The CINs of the class, type, sortation, subtype and CIN code given (empty: any), for
        /// pallets or for trays/sacks, each with its destination: for mixed CINs of mail not drop
        /// shipped, the origin mixed-ADC facility of the origin ZIP; else the entry of the CIN's
        /// labeling list for the destination ZIP (its 5 digits before its 3-digit prefix).
        /// </summary>
        public List<CinInfo> ListCin(string mClass, string mType, string sortation, string subType, string originZip,
            string destinationZip, string cin, bool dropShipped, bool isPallet)
        {
            return Run(() =>
            {
                // Each non-empty argument adds one Where, and all of them run as a single database
                // query; empty arguments leave the query unfiltered.
                IQueryable<LLCin> query = _context.LLCins;
                if (!string.IsNullOrEmpty(mClass)) query = query.Where(c => c.LogicalMailClass == mClass);
                if (!string.IsNullOrEmpty(mType)) query = query.Where(c => c.LogicalMailType == mType);
                if (!string.IsNullOrEmpty(sortation)) query = query.Where(c => c.LogicalMailSortation == sortation);
                if (!string.IsNullOrEmpty(subType)) query = query.Where(c => c.LogicalMailSubType == subType);
                if (!string.IsNullOrEmpty(cin)) query = query.Where(c => c.CinCode == cin);

                var result = new List<CinInfo>();
                // The pallet test runs in memory after loading: with isPallet true only CINs with
                // a pallet code are kept, with false only those without one.
                foreach (var c in query.ToList().Where(c => isPallet == !string.IsNullOrEmpty(c.LogicalMailPalletCode)))
                {
                    var info = ToCinInfo(c);
                    // Mixed CINs of mail that is not drop shipped take the origin facility when an
                    // origin ZIP is given. Otherwise the CIN's labeling list is looked up by
                    // destination when one is given.
                    if (c.IsMxd != 0 && !dropShipped && !string.IsNullOrEmpty(originZip))
                    {
                        // ListLLOMXCore sorts the longest origin key first, so a 5-digit match
                        // wins over a 3-digit one. Errors here fall to ListCin's own Run and end
                        // the whole lookup with an empty list.
                        var omx = ListLLOMXCore(null, originZip, null, null, null).FirstOrDefault();
                        if (omx != null)
                        {
                            info.AdjLLCSZRecordType = omx.RecType;
                            info.City = omx.NameCity;
                            info.StateID = omx.StateID;
                            info.ZipCode = omx.ZipCode;
                            info.ZipKey = omx.OriginEntryZip;
                        }
                    }
                    else if (!string.IsNullOrEmpty(destinationZip))
                    {
                        // Example: destination " 90210-1234" trims and cuts to zip5 "90210" and
                        // zip3 "902". A 3-character input gives the same value for both.
                        string zip5 = Prefix(destinationZip, 5), zip3 = Prefix(destinationZip, 3), recType = c.USPSLLCSZRecType;
                        // Both keys are fetched, then sorted in memory by key length. If rows
                        // "90210" and "902" exist for the record type, "90210" is chosen.
                        var csz = _context.LLCSZs.Where(z => z.RecType == recType && (z.ZipKey == zip5 || z.ZipKey == zip3)).ToList()
                            .OrderByDescending(z => (z.ZipKey ?? string.Empty).Length).FirstOrDefault();
                        if (csz != null)
                        {
                            info.AdjLLCSZRecordType = csz.RecType;
                            info.City = csz.NameCity;
                            info.StateID = csz.StateID;
                            info.ZipCode = csz.ZipCode;
                            info.ZipKey = csz.ZipKey;
                            info.ZipTag = csz.ZipTag;
                            info.Condition = csz.Condition;
                        }
                    }
                    // A CIN with no matching entry is still returned, with only the fields
                    // ToCinInfo copies.
                    result.Add(info);
                }
                return result;
            }, new List<CinInfo>());
        }

        /// <summary>
        /// Labeling-list entries matching every value given (empty: any); cls keeps the lists the
        /// CINs of that mail class use. The labeling lists are by destination, so originZip
        /// selects nothing.
        /// </summary>
        public List<LLCSZ> ListLLCSZ(string recordType, string zipKey, string city, string stateID, string zipCode, string zipTag,
            string condition, string cls, string originZip)
        {
            return Run(() =>
            {
                IQueryable<LLCSZ> query = _context.LLCSZs;
                if (!string.IsNullOrEmpty(recordType)) query = query.Where(z => z.RecType == recordType);
                if (!string.IsNullOrEmpty(zipKey)) query = query.Where(z => z.ZipKey == zipKey);
                if (!string.IsNullOrEmpty(city)) query = query.Where(z => z.NameCity == city);
                if (!string.IsNullOrEmpty(stateID)) query = query.Where(z => z.StateID == stateID);
                if (!string.IsNullOrEmpty(zipCode)) query = query.Where(z => z.ZipCode == zipCode);
                if (!string.IsNullOrEmpty(zipTag)) query = query.Where(z => z.ZipTag == zipTag);
                if (!string.IsNullOrEmpty(condition)) query = query.Where(z => z.Condition == condition);
                if (!string.IsNullOrEmpty(cls))
                {
                    // recTypes is not materialized, so the class filter becomes part of the same
                    // database query as the other filters.
                    var recTypes = _context.LLCins.Where(c => c.LogicalMailClass == cls).Select(c => c.USPSLLCSZRecType).Distinct();
                    query = query.Where(z => recTypes.Contains(z.RecType));
                }
                // Sorted by record type, then by ZIP key.
                return query.OrderBy(z => z.RecType).ThenBy(z => z.ZipKey).ToList();
            }, new List<LLCSZ>());
        }

        public List<LLState> ListLLCSZStateID()
        {
            // States are read through the object set named LLStates, sorted by state ID.
            return Run(() => _context.CreateObjectSet<LLState>("LLStates").OrderBy(s => s.StateID).ToList(), new List<LLState>());
        }

        /// <summary>
        /// Origin mixed-ADC entries matching every value given (empty: any); originZip matches
        /// the entry's origin ZIP by its 5 digits or its 3-digit prefix, destinationZip the
        /// facility ZIP.
        /// </summary>
        public List<LLOMX> ListLLOMX(string recordType, string originZip, string city, string stateID, string destinationZip)
        {
            // Adds Run's error handling; ListCin calls ListLLOMXCore directly because it already
            // runs inside Run.
            return Run(() => ListLLOMXCore(recordType, originZip, city, stateID, destinationZip), new List<LLOMX>());
        }

        private List<LLOMX> ListLLOMXCore(string recordType, string originZip, string city, string stateID, string destinationZip)
        {
            IQueryable<LLOMX> query = _context.LLOMXs;
            if (!string.IsNullOrEmpty(recordType)) query = query.Where(o => o.RecType == recordType);
            if (!string.IsNullOrEmpty(originZip))
            {
                // Example: origin "12345" matches entries keyed "12345" or "123".
                string zip5 = Prefix(originZip, 5), zip3 = Prefix(originZip, 3);
                query = query.Where(o => o.OriginEntryZip == zip5 || o.OriginEntryZip == zip3);
            }
            if (!string.IsNullOrEmpty(city)) query = query.Where(o => o.NameCity == city);
            if (!string.IsNullOrEmpty(stateID)) query = query.Where(o => o.StateID == stateID);
            if (!string.IsNullOrEmpty(destinationZip)) query = query.Where(o => o.ZipCode == destinationZip);
            // Filters run in the database and the sort runs in memory. Entries with longer origin
            // keys come first, so callers taking the first entry get the most specific match.
            return query.ToList().OrderByDescending(o => (o.OriginEntryZip ?? string.Empty).Length).ToList();
        }

        /// <summary>Mail airport codes of the ZIP (its 5 digits or 3-digit prefix); all of them when no ZIP is given.</summary>
        public List<LLMailAirport> ListMailACT(string zip)
        {
            return Run(() =>
            {
                IQueryable<LLMailAirport> query = _context.LLMailAirports;
                if (!string.IsNullOrEmpty(zip))
                {
                    string zip5 = Prefix(zip, 5), zip3 = Prefix(zip, 3);
                    // Example: zip "606015555" matches codes stored under "60601" or "606";
                    // results are ordered by ZIP code.
                    query = query.Where(a => a.ZipCode == zip5 || a.ZipCode == zip3);
                }
                return query.OrderBy(a => a.ZipCode).ToList();
            }, new List<LLMailAirport>());
        }

        /// <summary>Sets the mail airport code of the ZIP (adding the ZIP when it has none); returns what was done.</summary>
        public string UpdateMailACT(string zip, string code)
        {
            // On success the text names the action. On failure Run returns null, and the
            // accumulated Errors are joined by new lines instead.
            return Run(() =>
            {
                // The ZIP is matched exactly as given, not through Prefix as ListMailACT does.
                var airport = _context.LLMailAirports.FirstOrDefault(a => a.ZipCode == zip);
                // Decided before the new row is added, because airport is no longer null
                // afterwards.
                string done = airport == null ? "Added" : "Updated";
                if (airport == null)
                {
                    airport = new LLMailAirport { ZipCode = zip };
                    _context.AddObject("LLMailAirports", airport);
                }
                airport.AirportCode = code;
                // One SaveChanges writes either the inserted row or the changed code.
                _context.SaveChanges();
                return $"{done} airport code {code} for ZIP {zip}.";
            }, null) ?? string.Join(Environment.NewLine, Errors);
        }

        /// <summary>Carrier-route codes of the order and code given (empty: any).</summary>
        public List<MailCRRT> ListMailCRRT(string order, string code)
        {
            return Run(() =>
            {
                var list = new List<MailCRRT>();
                using (var connection = new SqlConnection(_connectionString))
                using (var command = new SqlCommand("SELECT MailCRRTID, [Order], Code, Description FROM MailCRRT" +
                    " WHERE (@order = '' OR [Order] = @order) AND (@code = '' OR Code = @code) ORDER BY [Order], Code", connection))
                {
                    // A null argument becomes '', which the WHERE clause treats as "any order" or
                    // "any code".
                    command.Parameters.AddWithValue("@order", order ?? string.Empty);
                    command.Parameters.AddWithValue("@code", code ?? string.Empty);
                    connection.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Convert.ToString turns a DBNull column into an empty string, so no
                            // field is ever null.
                            list.Add(new MailCRRT
                            {
                                MailCRRTID = Convert.ToString(reader["MailCRRTID"], CultureInfo.InvariantCulture),
                                Order = Convert.ToString(reader["Order"], CultureInfo.InvariantCulture),
                                Code = Convert.ToString(reader["Code"], CultureInfo.InvariantCulture),
                                Description = Convert.ToString(reader["Description"], CultureInfo.InvariantCulture)
                            });
                        }
                    }
                }
                return list;
            }, new List<MailCRRT>());
        }

        /// <summary>
        /// Numeric fields are formatted with the invariant culture; DateSource becomes yyyy-MM-dd,
        /// or null when missing.
        /// </summary>
        private static CinInfo ToCinInfo(LLCin c)
        {
            return new CinInfo
            {
                CINID = c.LLCinID.ToString(CultureInfo.InvariantCulture),
                CIN = c.CinCode,
                Class = c.LogicalMailClass,
                Type = c.LogicalMailType,
                Sortation = c.LogicalMailSortation,
                SubType = c.LogicalMailSubType,
                PalletCode = c.LogicalMailPalletCode,
                LLCSZRecordType = c.USPSLLCSZRecType,
                Digits = c.Digits.ToString(CultureInfo.InvariantCulture),
                Contents = c.Contents,
                PCode = c.PCode,
                AppendZip = c.AppendZip.ToString(CultureInfo.InvariantCulture),
                IsMxd = c.IsMxd.ToString(CultureInfo.InvariantCulture),
                IsZebra = c.IsZebra.ToString(CultureInfo.InvariantCulture),
                FootNote = c.FootNote,
                VendorCode = c.VendorCode,
                DMM = c.DMM,
                Source = c.Source.ToString(CultureInfo.InvariantCulture),
                DateSource = c.DateSource.HasValue ? c.DateSource.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null,
                VersionNo = c.LLVersion
            };
        }

        private static IEnumerable<string> Distinct(IEnumerable<string> values)
        {
            // Drops null and empty values, removes duplicates and sorts ordinally by the default
            // string order.
            return values.Where(v => !string.IsNullOrEmpty(v)).Distinct().OrderBy(v => v);
        }

        /// <summary>
        /// Callers check for null or empty first, since Trim would fail on null. A whitespace-only
        /// ZIP trims to "".
        /// </summary>
        private static string Prefix(string zip, int length)
        {
            zip = zip.Trim();
            // Example: Prefix("  1234567 ", 5) trims to "1234567" and returns "12345"; inputs no
            // longer than length come back whole.
            return zip.Length > length ? zip.Substring(0, length) : zip;
        }

        /// <summary>
        /// Every exception is caught, so callers never see a throw from a lookup; only the message
        /// text is kept in Errors.
        /// </summary>
        private T Run<T>(Func<T> lookup, T onError)
        {
            try
            {
                return lookup();
            }
            catch (Exception ex)
            {
                Errors.Add(ex.GetExceptionMessage());
                return onError;
            }
        }

        /// <summary>
        /// Only the context needs releasing here; SQL connections are opened and closed within
        /// ListMailCRRT.
        /// </summary>
        public void Dispose()
        {
            _context.Dispose();
        }
    }
}
