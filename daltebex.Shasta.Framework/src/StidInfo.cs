/*
 * Holds a fixed catalog of three-character USPS service type codes. Each code is paired with a
 * text description and a flag that says whether that service type carries IMB tracing. Instances
 * are plain property bags. The catalog is a static read-only list that the Stids getter builds on
 * the first read that finds its backing field empty, then returns on later reads. Nothing in the
 * class looks up an entry by code, checks codes for uniqueness, or parses the description text, so
 * callers do their own searching over the ordered list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Each instance pairs one code with its description and tracing flag. The same type also owns
    /// the shared static catalog, so instances created elsewhere with either constructor never
    /// appear in, or change the contents of, what Stids returns.
    /// </summary>
    public class StidInfo
    {

        /// <summary>
        /// Backing store for Stids. It stays null until the getter's first run fills it. No shown
        /// code clears or replaces it afterwards, so every later read hands back the same
        /// collection object.
        /// </summary>
        private static ReadOnlyCollection<StidInfo> _Stids;

        /// <summary>
        /// The service type code kept as text, for example "080". A string keeps leading zeros:
        /// "080", "036" and "041" would each lose their first digit if parsed to an integer and
        /// printed back, and "080" would then compare equal to "80". Every catalog entry uses
        /// exactly three characters.
        /// </summary>
        public string STID { get; set; }
        /// <summary>
        /// Readable label for the code. Catalog entries follow a "MAIL CLASS, NO/WITH IMB TRACING,
        /// SERVICE" shape with three comma-separated parts. The marketing class is spelled both
        /// "USPS MARKETING MAIL" and "USPS-MARKETING-MAIL", so any text match on the first part has
        /// to accept both spellings.
        /// </summary>
        public String Description { get; set; }
        /// <summary>
        /// Stored on its own rather than derived from Description. In every catalog entry the flag
        /// is true exactly when the description reads "WITH IMB TRACING", and false when it reads
        /// "NO IMB TRACING". New entries must keep the two in step by hand, because nothing here
        /// recomputes one from the other.
        /// </summary>
        public Boolean IsTracing { get; set; }

        /// <summary>
        /// Leaves STID and Description null and IsTracing false. This serves callers that fill the
        /// properties afterwards through an object initializer, and any serializer that needs a
        /// parameterless constructor.
        /// </summary>
        public StidInfo() { }

        /// <summary>
        /// Copies the three values exactly as given, with no checks, so a null, empty or longer
        /// code is accepted. The catalog below always passes a three-character code, a non-empty
        /// description and a tracing flag that agrees with the description's wording.
        /// </summary>
        public StidInfo(string stid, string description, bool isTracing)
        {
            STID = stid;
            Description = description;
            IsTracing = isTracing;
        }

        /// <summary>
        /// USPS Types of Mail
        /// </summary>
        public static ReadOnlyCollection<StidInfo> Stids
        {
            // Builds the catalog lazily. The first read that sees _Stids null fills a List, wraps
            // it and stores the wrapper; later reads go straight to the return. Entries are the
            // same objects on every read. Because their properties have public setters, a caller
            // that changes an entry's Description or IsTracing changes it for every later reader
            // of Stids as well.
            get
            {
                // A non-null field means the catalog is already built. This test is what keeps the
                // long run of additions below from executing again on each read.
                if (_Stids == null)
                {
                    // Entries are added in a fixed order, and the read-only wrapper keeps that
                    // order. An entry's index in Stids is therefore the position of its Add call
                    // here. Inserting a new entry in the middle shifts the index of every entry
                    // after it, so append at the end if callers store indices.
                    var list = new List<StidInfo>();
                    {
                        // First group of First-Class entries without IMB tracing, covering no
                        // correction, manual correction, OneCode ACS and Traditional ACS variants.
                        // Codes are not unique across the catalog. "700" is added here and again
                        // later for Courtesy Reply Mail by ZIP. A search that stops at the first
                        // entry whose STID equals "700" therefore returns this First-Class entry,
                        // because it is added first.
                        list.Add(new StidInfo("300", "FIRST-CLASS, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("700", "FIRST-CLASS, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("230", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – ASR 1", false));
                        list.Add(new StidInfo("080", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – ASR 2", false));
                        list.Add(new StidInfo("504", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – CSR1", false));
                        list.Add(new StidInfo("082", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – CSR 2", false));
                        list.Add(new StidInfo("341", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – RSR 2", false));
                        list.Add(new StidInfo("345", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – TRSR 2", false));
                        list.Add(new StidInfo("501", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – ASR 1", false));
                        list.Add(new StidInfo("507", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – ASR 2", false));
                        list.Add(new StidInfo("517", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – CSR 1", false));
                        list.Add(new StidInfo("510", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – CSR 2", false));
                        list.Add(new StidInfo("535", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – RSR 2", false));
                        list.Add(new StidInfo("543", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – TRSR 2", false));
                        list.Add(new StidInfo("528", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – CSR 1 SD", false));
                        list.Add(new StidInfo("531", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – CSR 2 SD", false));
                        // Two codes can share one description: "520" and "315" both read "ONECODE
                        // ACS – CSR 2 SD" with tracing off. Description alone therefore cannot be
                        // turned back into a single code; a reverse lookup by text finds whichever
                        // of the two comes first in the list.
                        list.Add(new StidInfo("520", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – CSR 2 SD", false));
                        list.Add(new StidInfo("315", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – CSR 2 SD", false));
                        // The traced First-Class counterparts of the block above, each with its
                        // own code and IsTracing true. The service variants appear in the same
                        // sequence as the untraced block, from no correction through the two SD
                        // variants. For example, "300" pairs with "310" and "700" pairs with
                        // "040".
                        list.Add(new StidInfo("310", "FIRST-CLASS, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("040", "FIRST-CLASS, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("220", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – ASR 1", true));
                        list.Add(new StidInfo("140", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – ASR 2", true));
                        list.Add(new StidInfo("502", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – CSR1", true));
                        list.Add(new StidInfo("240", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – CSR 2", true));
                        list.Add(new StidInfo("340", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – RSR 2", true));
                        list.Add(new StidInfo("344", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – TRSR 2", true));
                        list.Add(new StidInfo("500", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – ASR 1", true));
                        list.Add(new StidInfo("506", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – ASR 2", true));
                        list.Add(new StidInfo("515", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – CSR 1", true));
                        list.Add(new StidInfo("530", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – CSR 2", true));
                        list.Add(new StidInfo("534", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – RSR 2", true));
                        list.Add(new StidInfo("538", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – TRSR 2", true));
                        list.Add(new StidInfo("527", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – CSR 1 SD", true));
                        list.Add(new StidInfo("526", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – CSR 2 SD", true));
                        list.Add(new StidInfo("518", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – CSR 2 SD", true));
                        list.Add(new StidInfo("321", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – CSR 2 SD", true));
                        // A second First-Class block in which Full-Service ACS takes the place of
                        // OneCode ACS. Its first two entries, "260" and "036", repeat the
                        // descriptions of "300" and "700" word for word. This is another case
                        // where the description does not identify a single code.
                        list.Add(new StidInfo("260", "FIRST-CLASS, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("036", "FIRST-CLASS, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("320", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – ASR 1", false));
                        list.Add(new StidInfo("081", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – ASR 2", false));
                        list.Add(new StidInfo("516", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – CSR 1", false));
                        list.Add(new StidInfo("083", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – CSR 2", false));
                        list.Add(new StidInfo("343", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – RSR 2", false));
                        list.Add(new StidInfo("232", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – TRSR 2", false));
                        list.Add(new StidInfo("505", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – ASR 1", false));
                        list.Add(new StidInfo("509", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – ASR 2", false));
                        list.Add(new StidInfo("521", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – CSR 1", false));
                        list.Add(new StidInfo("512", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – CSR 2", false));
                        list.Add(new StidInfo("537", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – RSR 2", false));
                        list.Add(new StidInfo("545", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – TRSR 2", false));
                        list.Add(new StidInfo("523", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – CSR 1 SD", false));
                        list.Add(new StidInfo("533", "FIRST-CLASS, NO IMB TRACING, TRADITIONAL ACS – CSR 2 SD", false));
                        list.Add(new StidInfo("524", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – CSR 1 SD", false));
                        list.Add(new StidInfo("335", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – CSR 2 SD", false));
                        // Traced counterparts of the Full-Service First-Class block, in the same
                        // order of service variants as the untraced entries just above, with
                        // IsTracing true throughout.
                        list.Add(new StidInfo("270", "FIRST-CLASS, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("041", "FIRST-CLASS, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("314", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – ASR 1", true));
                        list.Add(new StidInfo("141", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – ASR 2", true));
                        list.Add(new StidInfo("514", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – CSR 1", true));
                        list.Add(new StidInfo("241", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – CSR 2", true));
                        list.Add(new StidInfo("342", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – RSR 2", true));
                        list.Add(new StidInfo("222", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – TRSR 2", true));
                        list.Add(new StidInfo("503", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – ASR 1", true));
                        list.Add(new StidInfo("508", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – ASR 2", true));
                        list.Add(new StidInfo("519", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – CSR 1", true));
                        list.Add(new StidInfo("511", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – CSR 2", true));
                        list.Add(new StidInfo("536", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – RSR 2", true));
                        list.Add(new StidInfo("544", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – TRSR 2", true));
                        list.Add(new StidInfo("525", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – CSR 1 SD", true));
                        list.Add(new StidInfo("532", "FIRST-CLASS, WITH IMB TRACING, TRADITIONAL ACS – CSR 2 SD", true));
                        list.Add(new StidInfo("522", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – CSR 1 SD", true));
                        list.Add(new StidInfo("331", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – CSR 2 SD", true));
                        // Periodicals entries. Unlike the First-Class blocks, this group has no
                        // "no address correction" variant and starts at manual correction. Six
                        // untraced entries come first, then six traced ones in matching order, so
                        // "704" pairs with "044" and "596" with "595".
                        list.Add(new StidInfo("704", "PERIODICALS, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("149", "PERIODICALS, NO IMB TRACING, ALTERNATIVE ADDRESS NO CORRECTIONS", false));
                        list.Add(new StidInfo("784", "PERIODICALS, NO IMB TRACING, ONECODE ACS", false));
                        list.Add(new StidInfo("782", "PERIODICALS, NO IMB TRACING, ONECODE ACS – ASR 1", false));
                        list.Add(new StidInfo("600", "PERIODICALS, NO IMB TRACING, TRADITIONAL ACS", false));
                        list.Add(new StidInfo("596", "PERIODICALS, NO IMB TRACING, TRADITIONAL ACS – ASR 1", false));
                        list.Add(new StidInfo("044", "PERIODICALS, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("148", "PERIODICALS, WITH IMB TRACING, ALTERNATIVE ADDRESS NO CORRECTIONS", true));
                        list.Add(new StidInfo("244", "PERIODICALS, WITH IMB TRACING, ONECODE ACS", true));
                        list.Add(new StidInfo("144", "PERIODICALS, WITH IMB TRACING, ONECODE ACS – ASR 1", true));
                        list.Add(new StidInfo("599", "PERIODICALS, WITH IMB TRACING, TRADITIONAL ACS", true));
                        list.Add(new StidInfo("595", "PERIODICALS, WITH IMB TRACING, TRADITIONAL ACS – ASR 1", true));
                        // Second Periodicals set, where Full-Service ACS takes the place of
                        // OneCode ACS. It keeps the same six-untraced, six-traced layout as the
                        // set above.
                        list.Add(new StidInfo("264", "PERIODICALS, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("147", "PERIODICALS, NO IMB TRACING, ALTERNATIVE ADDRESS NO CORRECTIONS", false));
                        list.Add(new StidInfo("038", "PERIODICALS, NO IMB TRACING, FULL-SERVICE ACS", false));
                        list.Add(new StidInfo("783", "PERIODICALS, NO IMB TRACING, FULL-SERVICE ACS – ASR 1", false));
                        list.Add(new StidInfo("602", "PERIODICALS, NO IMB TRACING, TRADITIONAL ACS", false));
                        list.Add(new StidInfo("598", "PERIODICALS, NO IMB TRACING, TRADITIONAL ACS – ASR 1", false));
                        list.Add(new StidInfo("274", "PERIODICALS, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("146", "PERIODICALS, WITH IMB TRACING, ALTERNATIVE ADDRESS NO CORRECTIONS", true));
                        list.Add(new StidInfo("045", "PERIODICALS, WITH IMB TRACING, FULL-SERVICE ACS", true));
                        list.Add(new StidInfo("145", "PERIODICALS, WITH IMB TRACING, FULL-SERVICE ACS – ASR 1", true));
                        list.Add(new StidInfo("601", "PERIODICALS, WITH IMB TRACING, TRADITIONAL ACS", true));
                        list.Add(new StidInfo("597", "PERIODICALS, WITH IMB TRACING, TRADITIONAL ACS – ASR 1", true));
                        // Marketing Mail entries spelled "USPS MARKETING MAIL". Twelve untraced
                        // entries are followed by twelve traced ones in matching order. These
                        // blocks stop at RSR 2 and have no TRSR 2 or SD variants, unlike the
                        // First-Class blocks.
                        list.Add(new StidInfo("301", "USPS MARKETING MAIL, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("702", "USPS MARKETING MAIL, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("090", "USPS MARKETING MAIL, NO IMB TRACING, ONECODE ACS – ASR 1", false));
                        list.Add(new StidInfo("334", "USPS MARKETING MAIL, NO IMB TRACING, ONECODE ACS – ASR 2", false));
                        list.Add(new StidInfo("092", "USPS MARKETING MAIL, NO IMB TRACING, ONECODE ACS – CSR1", false));
                        list.Add(new StidInfo("513", "USPS MARKETING MAIL, NO IMB TRACING, ONECODE ACS – CSR 2", false));
                        list.Add(new StidInfo("272", "USPS MARKETING MAIL, NO IMB TRACING, ONECODE ACS – RSR 2", false));
                        list.Add(new StidInfo("540", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – ASR 1", false));
                        list.Add(new StidInfo("547", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – ASR 2", false));
                        list.Add(new StidInfo("560", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – CSR 1", false));
                        list.Add(new StidInfo("565", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – CSR 2", false));
                        list.Add(new StidInfo("570", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – RSR 2", false));
                        list.Add(new StidInfo("311", "USPS MARKETING MAIL, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("042", "USPS MARKETING MAIL, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("142", "USPS MARKETING MAIL, WITH IMB TRACING, ONECODE ACS – ASR 1", true));
                        list.Add(new StidInfo("585", "USPS MARKETING MAIL, WITH IMB TRACING, ONECODE ACS – ASR 2", true));
                        list.Add(new StidInfo("242", "USPS MARKETING MAIL, WITH IMB TRACING, ONECODE ACS – CSR1", true));
                        list.Add(new StidInfo("586", "USPS MARKETING MAIL, WITH IMB TRACING, ONECODE ACS – CSR 2", true));
                        list.Add(new StidInfo("262", "USPS MARKETING MAIL, WITH IMB TRACING, ONECODE ACS – RSR 2", true));
                        list.Add(new StidInfo("539", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – ASR 1", true));
                        list.Add(new StidInfo("546", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – ASR 2", true));
                        list.Add(new StidInfo("559", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – CSR 1", true));
                        list.Add(new StidInfo("564", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – CSR 2", true));
                        list.Add(new StidInfo("569", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – RSR 2", true));
                        // Full-Service counterpart of the Marketing Mail block above. It again has
                        // twelve untraced then twelve traced entries. "261" and "271" repeat the
                        // no-correction descriptions already given to "301" and "311".
                        list.Add(new StidInfo("261", "USPS MARKETING MAIL, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("037", "USPS MARKETING MAIL, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("091", "USPS MARKETING MAIL, NO IMB TRACING, FULL-SERVICE ACS – ASR 1", false));
                        list.Add(new StidInfo("550", "USPS MARKETING MAIL, NO IMB TRACING, FULL-SERVICE ACS – ASR 2", false));
                        list.Add(new StidInfo("093", "USPS MARKETING MAIL, NO IMB TRACING, FULL-SERVICE ACS – CSR 1", false));
                        list.Add(new StidInfo("567", "USPS MARKETING MAIL, NO IMB TRACING, FULL-SERVICE ACS – CSR 2", false));
                        list.Add(new StidInfo("529", "USPS MARKETING MAIL, NO IMB TRACING, FULL-SERVICE ACS – RSR 2", false));
                        list.Add(new StidInfo("542", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – ASR 1", false));
                        list.Add(new StidInfo("551", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – ASR 2", false));
                        list.Add(new StidInfo("562", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – CSR 1", false));
                        list.Add(new StidInfo("568", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – CSR 2", false));
                        list.Add(new StidInfo("572", "USPS MARKETING MAIL, NO IMB TRACING, TRADITIONAL ACS – RSR 2", false));
                        list.Add(new StidInfo("271", "USPS MARKETING MAIL, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("043", "USPS MARKETING MAIL, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("143", "USPS MARKETING MAIL, WITH IMB TRACING, FULL-SERVICE ACS – ASR 1", true));
                        list.Add(new StidInfo("548", "USPS MARKETING MAIL, WITH IMB TRACING, FULL-SERVICE ACS – ASR 2", true));
                        list.Add(new StidInfo("243", "USPS MARKETING MAIL, WITH IMB TRACING, FULL-SERVICE ACS – CSR 1", true));
                        list.Add(new StidInfo("231", "USPS MARKETING MAIL, WITH IMB TRACING, FULL-SERVICE ACS – CSR 2", true));
                        list.Add(new StidInfo("587", "USPS MARKETING MAIL, WITH IMB TRACING, FULL-SERVICE ACS – RSR 2", true));
                        list.Add(new StidInfo("541", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – ASR 1", true));
                        list.Add(new StidInfo("549", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – ASR 2", true));
                        list.Add(new StidInfo("561", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – CSR 1", true));
                        list.Add(new StidInfo("566", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – CSR 2", true));
                        list.Add(new StidInfo("571", "USPS MARKETING MAIL, WITH IMB TRACING, TRADITIONAL ACS – RSR 2", true));
                        // Bound Printed Matter entries with OneCode ACS, twelve untraced then
                        // twelve traced in matching order. The traced codes happen to run in
                        // sequence, but each one is still written out, and nothing computes a code
                        // from its position in the list.
                        list.Add(new StidInfo("401", "BOUND PRINTED MATTER, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("706", "BOUND PRINTED MATTER, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("424", "BOUND PRINTED MATTER, NO IMB TRACING, ONECODE ACS – ASR 1", false));
                        list.Add(new StidInfo("605", "BOUND PRINTED MATTER, NO IMB TRACING, ONECODE ACS – ASR 2", false));
                        list.Add(new StidInfo("431", "BOUND PRINTED MATTER, NO IMB TRACING, ONECODE ACS – CSR1", false));
                        list.Add(new StidInfo("615", "BOUND PRINTED MATTER, NO IMB TRACING, ONECODE ACS – CSR 2", false));
                        list.Add(new StidInfo("619", "BOUND PRINTED MATTER, NO IMB TRACING, ONECODE ACS – RSR 2", false));
                        list.Add(new StidInfo("603", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – ASR 1", false));
                        list.Add(new StidInfo("606", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – ASR 2", false));
                        list.Add(new StidInfo("613", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – CSR 1", false));
                        list.Add(new StidInfo("616", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – CSR 2", false));
                        list.Add(new StidInfo("620", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – RSR 2", false));
                        list.Add(new StidInfo("451", "BOUND PRINTED MATTER, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("452", "BOUND PRINTED MATTER, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("453", "BOUND PRINTED MATTER, WITH IMB TRACING, ONECODE ACS – ASR 1", true));
                        list.Add(new StidInfo("454", "BOUND PRINTED MATTER, WITH IMB TRACING, ONECODE ACS – ASR 2", true));
                        list.Add(new StidInfo("455", "BOUND PRINTED MATTER, WITH IMB TRACING, ONECODE ACS – CSR1", true));
                        list.Add(new StidInfo("456", "BOUND PRINTED MATTER, WITH IMB TRACING, ONECODE ACS – CSR 2", true));
                        list.Add(new StidInfo("457", "BOUND PRINTED MATTER, WITH IMB TRACING, ONECODE ACS – RSR 2", true));
                        list.Add(new StidInfo("458", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – ASR 1", true));
                        list.Add(new StidInfo("459", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – ASR 2", true));
                        list.Add(new StidInfo("460", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – CSR 1", true));
                        list.Add(new StidInfo("461", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – CSR 2", true));
                        list.Add(new StidInfo("462", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – RSR 2", true));
                        // Full-Service Bound Printed Matter, laid out like the block above. Its
                        // traced half again uses a run of consecutive codes, "351" through "362",
                        // each given explicitly.
                        list.Add(new StidInfo("265", "BOUND PRINTED MATTER, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("466", "BOUND PRINTED MATTER, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("423", "BOUND PRINTED MATTER, NO IMB TRACING, FULL-SERVICE ACS – ASR 1", false));
                        list.Add(new StidInfo("607", "BOUND PRINTED MATTER, NO IMB TRACING, FULL-SERVICE ACS – ASR 2", false));
                        list.Add(new StidInfo("430", "BOUND PRINTED MATTER, NO IMB TRACING, FULL-SERVICE ACS – CSR 1", false));
                        list.Add(new StidInfo("617", "BOUND PRINTED MATTER, NO IMB TRACING, FULL-SERVICE ACS – CSR 2", false));
                        list.Add(new StidInfo("621", "BOUND PRINTED MATTER, NO IMB TRACING, FULL-SERVICE ACS – RSR 2", false));
                        list.Add(new StidInfo("604", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – ASR 1", false));
                        list.Add(new StidInfo("608", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – ASR 2", false));
                        list.Add(new StidInfo("614", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – CSR 1", false));
                        list.Add(new StidInfo("618", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – CSR 2", false));
                        list.Add(new StidInfo("622", "BOUND PRINTED MATTER, NO IMB TRACING, TRADITIONAL ACS – RSR 2", false));
                        list.Add(new StidInfo("351", "BOUND PRINTED MATTER, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("352", "BOUND PRINTED MATTER, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("353", "BOUND PRINTED MATTER, WITH IMB TRACING, FULL-SERVICE ACS – ASR 1", true));
                        list.Add(new StidInfo("354", "BOUND PRINTED MATTER, WITH IMB TRACING, FULL-SERVICE ACS – ASR 2", true));
                        list.Add(new StidInfo("355", "BOUND PRINTED MATTER, WITH IMB TRACING, FULL-SERVICE ACS – CSR 1", true));
                        list.Add(new StidInfo("356", "BOUND PRINTED MATTER, WITH IMB TRACING, FULL-SERVICE ACS – CSR 2", true));
                        list.Add(new StidInfo("357", "BOUND PRINTED MATTER, WITH IMB TRACING, FULL-SERVICE ACS – RSR 2", true));
                        list.Add(new StidInfo("358", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – ASR 1", true));
                        list.Add(new StidInfo("359", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – ASR 2", true));
                        list.Add(new StidInfo("360", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – CSR 1", true));
                        list.Add(new StidInfo("361", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – CSR 2", true));
                        list.Add(new StidInfo("362", "BOUND PRINTED MATTER, WITH IMB TRACING, TRADITIONAL ACS – RSR 2", true));
                        // Priority Mail has only untraced entries. Its third part names the mail
                        // product itself rather than an address-correction method, so code that
                        // splits descriptions into parts should not assume the third part is
                        // always a correction type.
                        list.Add(new StidInfo("710", "PRIORITY MAIL, NO IMB TRACING, PRIORITY MAIL", false));
                        list.Add(new StidInfo("712", "PRIORITY MAIL, NO IMB TRACING, PRIORITY MAIL FLAT RATE", false));
                        // Reply Mail keyed by ZIP. This is the second entry with code "700", so a
                        // lookup that needs this entry must match on more than STID, for example
                        // on the description too. The untraced part has four entries, two of them
                        // Courtesy Reply Mail ("700" and "703"). The traced part has one entry of
                        // each reply kind.
                        list.Add(new StidInfo("700", "REPLY MAIL BY ZIP, NO IMB TRACING, COURTESY REPLY MAIL", false));
                        list.Add(new StidInfo("703", "REPLY MAIL BY ZIP, NO IMB TRACING, COURTESY REPLY MAIL", false));
                        list.Add(new StidInfo("708", "REPLY MAIL BY ZIP, NO IMB TRACING, BUSINESS REPLY MAIL", false));
                        list.Add(new StidInfo("701", "REPLY MAIL BY ZIP, NO IMB TRACING, FIRST-CLASS REPLY MAIL (PRM)", false));
                        list.Add(new StidInfo("050", "REPLY MAIL BY ZIP, WITH IMB TRACING, COURTESY REPLY MAIL", true));
                        list.Add(new StidInfo("052", "REPLY MAIL BY ZIP, WITH IMB TRACING, BUSINESS REPLY MAIL", true));
                        list.Add(new StidInfo("051", "REPLY MAIL BY ZIP, WITH IMB TRACING, FIRST-CLASS REPLY MAIL (PRM)", true));
                        // Reply Mail keyed by MID, with three untraced and three traced entries.
                        // Unlike the ZIP group, the First-Class reply entries here carry no
                        // "(PRM)" suffix. Matching the full description text therefore tells the
                        // ZIP and MID groups apart even though the reply kinds are the same.
                        list.Add(new StidInfo("070", "REPLY MAIL BY MID, NO IMB TRACING, COURTESY REPLY MAIL", false));
                        list.Add(new StidInfo("072", "REPLY MAIL BY MID, NO IMB TRACING, BUSINESS REPLY MAIL", false));
                        list.Add(new StidInfo("071", "REPLY MAIL BY MID, NO IMB TRACING, FIRST-CLASS REPLY MAIL", false));
                        list.Add(new StidInfo("030", "REPLY MAIL BY MID, WITH IMB TRACING, COURTESY REPLY MAIL", true));
                        list.Add(new StidInfo("032", "REPLY MAIL BY MID, WITH IMB TRACING, BUSINESS REPLY MAIL", true));
                        list.Add(new StidInfo("031", "REPLY MAIL BY MID, WITH IMB TRACING, FIRST-CLASS REPLY MAIL", true));
                        // Share Mail appears only with tracing. Both entries have IsTracing true
                        // and differ only in the UNIQUE or STATIC ending of the service part.
                        list.Add(new StidInfo("733", "SHARE MAIL, WITH IMB TRACING, ALTERNATIVE POSTAGE (SHARE MAIL) UNIQUE IMB", true));
                        list.Add(new StidInfo("734", "SHARE MAIL, WITH IMB TRACING, ALTERNATIVE POSTAGE (SHARE MAIL) STATIC IMB", true));

                        // From here on, the marketing class is written "USPS-MARKETING-MAIL" with
                        // hyphens. Several codes reuse descriptions already present above. For
                        // example, "727" and "747" both read the same as "310" and "270", so the
                        // description text is not a key.
                        list.Add(new StidInfo("727", "FIRST-CLASS, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("747", "FIRST-CLASS, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("728", "USPS-MARKETING-MAIL, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("748", "USPS-MARKETING-MAIL, WITH IMB TRACING, NO ADDRESS CORRECTION", true));

                        // A mixed run of First-Class entries in which traced and untraced entries
                        // are interleaved rather than split into separate blocks. The flag still
                        // follows each description's NO or WITH wording, as in the blocks above.
                        // For example, "756" is traced while its neighbours "752" and "753" are
                        // not.
                        list.Add(new StidInfo("751", "FIRST-CLASS, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("761", "FIRST-CLASS, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("752", "FIRST-CLASS, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("756", "FIRST-CLASS, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("753", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – ASR 1", false));
                        list.Add(new StidInfo("754", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – ASR 2", false));
                        list.Add(new StidInfo("755", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – CSR 1", false));
                        list.Add(new StidInfo("757", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – ASR 1", true));
                        list.Add(new StidInfo("758", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – ASR 2", true));
                        list.Add(new StidInfo("759", "FIRST-CLASS, WITH IMB TRACING, ONECODE ACS – CSR 1", true));
                        list.Add(new StidInfo("763", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – ASR 1", false));
                        list.Add(new StidInfo("764", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – ASR 2", false));
                        list.Add(new StidInfo("765", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – CSR 1", false));
                        list.Add(new StidInfo("762", "FIRST-CLASS, NO IMB TRACING, FULL-SERVICE ACS – RSR 2", false));
                        // Hyphenated Marketing Mail entries, again interleaved by tracing. "771"
                        // and "773" share the same untraced no-correction description, so either
                        // code can be the first match for that text depending on search order.
                        list.Add(new StidInfo("771", "USPS-MARKETING-MAIL, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("772", "USPS-MARKETING-MAIL, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("776", "USPS-MARKETING-MAIL, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("773", "USPS-MARKETING-MAIL, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("775", "USPS-MARKETING-MAIL, NO IMB TRACING, ONECODE ACS – CSR 1", false));
                        list.Add(new StidInfo("770", "USPS-MARKETING-MAIL, WITH IMB TRACING, ONECODE ACS – CSR 1", true));
                        list.Add(new StidInfo("774", "USPS-MARKETING-MAIL, NO IMB TRACING, FULL-SERVICE ACS – CSR 1", false));
                        list.Add(new StidInfo("781", "USPS-MARKETING-MAIL, WITH IMB TRACING, FULL-SERVICE ACS – CSR 1", true));
                        list.Add(new StidInfo("785", "USPS-MARKETING-MAIL, NO IMB TRACING, TRADITIONAL ACS – CSR 1", false));
                        list.Add(new StidInfo("786", "USPS-MARKETING-MAIL, WITH IMB TRACING, TRADITIONAL ACS – CSR 1", true));
                        // Four traced First-Class Full-Service entries. Their untraced
                        // counterparts "763" to "765" and "762" appear just above, in a slightly
                        // different order.
                        list.Add(new StidInfo("767", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – ASR 1", true));
                        list.Add(new StidInfo("768", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – ASR 2", true));
                        list.Add(new StidInfo("769", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – CSR 1", true));
                        list.Add(new StidInfo("766", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – RSR 2", true));
                        // Another interleaved First-Class run. It alternates untraced and traced
                        // codes for no correction and manual correction, then groups the untraced
                        // OneCode variants and the traced Full-Service variants.
                        list.Add(new StidInfo("715", "FIRST-CLASS, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("720", "FIRST-CLASS, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("716", "FIRST-CLASS, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("721", "FIRST-CLASS, WITH IMB TRACING, MANUAL CORRECTION", true));
                        list.Add(new StidInfo("717", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – ASR 1", false));
                        list.Add(new StidInfo("718", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – ASR 2", false));
                        list.Add(new StidInfo("719", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – CSR 1", false));
                        list.Add(new StidInfo("713", "FIRST-CLASS, NO IMB TRACING, ONECODE ACS – RSR 2", false));
                        list.Add(new StidInfo("722", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – ASR 1", true));
                        list.Add(new StidInfo("723", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – ASR 2", true));
                        list.Add(new StidInfo("724", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – CSR 1", true));
                        list.Add(new StidInfo("725", "FIRST-CLASS, WITH IMB TRACING, FULL-SERVICE ACS – RSR 2", true));
                        // Hyphenated Marketing Mail variants. The untraced OneCode set is followed
                        // by the traced Full-Service set. Traditional ACS, no-correction and
                        // manual-correction entries close the run, with traced and untraced
                        // alternating once more.
                        list.Add(new StidInfo("737", "USPS-MARKETING-MAIL, NO IMB TRACING, ONECODE ACS – ASR 1", false));
                        list.Add(new StidInfo("738", "USPS-MARKETING-MAIL, NO IMB TRACING, ONECODE ACS – ASR 2", false));
                        list.Add(new StidInfo("739", "USPS-MARKETING-MAIL, NO IMB TRACING, ONECODE ACS – CSR 1", false));
                        list.Add(new StidInfo("714", "USPS-MARKETING-MAIL, NO IMB TRACING, ONECODE ACS – RSR 2", false));
                        list.Add(new StidInfo("743", "USPS-MARKETING-MAIL, WITH IMB TRACING, FULL-SERVICE ACS – ASR 1", true));
                        list.Add(new StidInfo("744", "USPS-MARKETING-MAIL, WITH IMB TRACING, FULL-SERVICE ACS – ASR 2", true));
                        list.Add(new StidInfo("745", "USPS-MARKETING-MAIL, WITH IMB TRACING, FULL-SERVICE ACS – CSR 1", true));
                        list.Add(new StidInfo("746", "USPS-MARKETING-MAIL, WITH IMB TRACING, FULL-SERVICE ACS – RSR 2", true));
                        list.Add(new StidInfo("740", "USPS-MARKETING-MAIL, NO IMB TRACING, TRADITIONAL ACS – CSR 1", false));
                        list.Add(new StidInfo("726", "USPS-MARKETING-MAIL, NO IMB TRACING, TRADITIONAL ACS – RSR 2", false));
                        list.Add(new StidInfo("735", "USPS-MARKETING-MAIL, NO IMB TRACING, NO ADDRESS CORRECTION", false));
                        list.Add(new StidInfo("741", "USPS-MARKETING-MAIL, WITH IMB TRACING, NO ADDRESS CORRECTION", true));
                        list.Add(new StidInfo("736", "USPS-MARKETING-MAIL, NO IMB TRACING, MANUAL CORRECTION", false));
                        list.Add(new StidInfo("742", "USPS-MARKETING-MAIL, WITH IMB TRACING, MANUAL CORRECTION", true));
                        // Ballot return entries, all untraced. Their third part names a reply or
                        // postage type rather than an address-correction method, the same as the
                        // Priority Mail and reply groups above.
                        list.Add(new StidInfo("777", "BALLOT RETURNS, NO IMB TRACING, FIRST-CLASS", false));
                        list.Add(new StidInfo("778", "BALLOT RETURNS, NO IMB TRACING, BUSINESS REPLY", false));
                        list.Add(new StidInfo("779", "BALLOT RETURNS, NO IMB TRACING, PERMIT REPLY", false));
                        list.Add(new StidInfo("780", "BALLOT RETURNS, NO IMB TRACING, UOCAVA", false));
                    }
                    // AsReadOnly returns a wrapper over the list rather than a copy. Because the
                    // local list is not kept anywhere else, the wrapper is the only way to reach
                    // it. Callers cannot add, remove or replace entries through the returned
                    // collection, but they can still change each entry's properties.
                    _Stids = list.AsReadOnly();
                }
                // Returns the cached wrapper. On the first read this is the collection just built;
                // on later reads it is the same instance, so two reads of Stids compare equal by
                // reference and share any property changes made to their entries.
                return _Stids;
            }
        }


    }
}
