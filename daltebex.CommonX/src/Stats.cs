/*
 * Holds only string constants, grouped into fourteen nested static classes, that name statistics
 * sections and the keys inside them. Four classes (PERIOD, PRODUCT_INFO, CUSTOMER_INFO,
 * MailDatStats) give just a SECTION_NAME and their keys. The other ten also give a FILE_NAME, then
 * their own counter and value keys. No code here reads or writes anything; callers pass these
 * strings wherever stats are stored or looked up. Many key strings repeat across classes, so a key
 * is only unambiguous together with its class's FILE_NAME and SECTION_NAME. Because they are const
 * fields, C# copies their values into every referencing assembly at compile time, so changing a
 * value means rebuilding those callers.
 */
using System.Linq;

namespace daltebex.CommonX
{
    /// <summary>
    /// Statistics related consts
    /// </summary>
    public static class Stats
    {
        /// <summary>
        /// Period consts.  The dates for the statistics collected.
        /// Example: You said the stats cover June 2011 thru 2014.
        ///          Or Customer A did 1,000 jobs from Jan 1st, 2012 thru Jan 1, 2014;
        ///          Customer did 1,500 jobs Jan 2, 2014 thru June 1, 2014.
        ///          as a result the date range would be Jan1,2012 thru June 1, 2014.
        ///          There would be 2 sections:
        ///          Stats1
        ///          {
        ///            StartDateTime = Jan 1, 2012
        ///            EndDateTime   = June 1, 2014
        ///            DateTimeProcessed = Oct 28, 2014
        ///          }
        ///                     
        ///          NOTE:  If the stat files are combined then these dates represent
        ///                 range of all the stats.
        ///          Stats2
        ///          {
        ///            StartDateTime = Jan 2, 2014
        ///            EndDateTime   = June 1, 2014
        ///            DateTimeProcessed = Jan 14, 2014
        ///          }      
        /// </summary>
        public static class PERIOD
        {
            /// <summary>
            /// The section name is mixed case, unlike the upper-case SECTION_NAME values of the
            /// classes that also have a FILE_NAME, so matching code must use this exact string. The
            /// three keys below belong to this section in each stats set.
            /// </summary>
            public const string SECTION_NAME = "Period";
            public const string START_DATETIME = "StartDateTime";
            public const string END_DATETIME = "EndDateTime";
            /// <summary>
            /// This key is separate from the start and end pair, so the processing time is stored
            /// independently of the range those two keys describe.
            /// </summary>
            public const string DATETIME_PROCESSED = "DateTimeProcessed";


        } //PERIOD

    

        /// <summary>
        /// ProducInfo consts
        /// </summary>
        public static class PRODUCT_INFO
        {
            /// <summary>
            /// Keys in this section, like those in CUSTOMER_INFO, are plain mixed-case words with
            /// no INT_ style prefix, unlike the counter keys of the per-file classes further down.
            /// </summary>
            public const string SECTION_NAME = "ProductInfo";
            public const string PRODUCT_NAME = "ProductName";
            public const string PRODUCT_VERSION = "ProductVersion";
            public const string REG_CODE = "RegCode";
            public const string BASE_PRODUCT_NO = "BaseProductNo";
            /// <summary>
            /// The constant name ends in NO, but the stored string is "SubProductCode". Anything
            /// searching stored data must use the value; renaming the constant alone changes
            /// nothing that is written.
            /// </summary>
            public const string SUB_PRODUCT_NO = "SubProductCode";
            public const string OS_VERSION = "OSVersion";
        } //PRODUCT_INFO



       
        /// <summary>
        /// CustomerInfo consts
        /// </summary>
        public static class CUSTOMER_INFO
        {
            /// <summary>
            /// Section name for the customer block. Like PERIOD and PRODUCT_INFO it has no
            /// FILE_NAME, so it is not tied to any one stats file declared here.
            /// </summary>
            public const string SECTION_NAME = "CustomerInfo";
            public const string WWID = "WWID";
            public const string CUSTOMER_NAME = "CustomerName";
            public const string IS_NEW_CUSTOMER = "IsNewCustomer";
            public const string IS_FOREIGN = "IsForeign";
            public const string InternationAddressLine = "InternationAddressLine";
            /// <summary>
            /// From here on the constant names are PascalCase while the values are shorter forms,
            /// for example Address1 becomes "Add1". The value, not the name, is the key that ends
            /// up in stored data.
            /// </summary>
            public const string Address1 = "Add1";
            public const string Address2 = "Add2";
            public const string City = "City";
            public const string State = "State";
            public const string ZIP5 = "Zip5";
            /// <summary>
            /// ZIP9 is stored under the plain key "Zip", not "Zip9", so only ZIP5's value carries a
            /// digit; code reading the two must not derive one key from the other.
            /// </summary>
            public const string ZIP9 = "Zip";
            public const string ContactName = "Contact";
            public const string ContactPhone = "Phone";
            public const string ContactEmail = "EmailAddress";
            /// <summary>
            /// The purchase contact keys mirror the contact keys above, with "Purchase" added to
            /// the front of each value: "Contact" and "PurchaseContact", "Phone" and
            /// "PurchasePhone", "EmailAddress" and "PurchaseEmailAddress".
            /// </summary>
            public const string PurchaseContactName = "PurchaseContact";
            public const string PurchaseContactPhone = "PurchasePhone";
            public const string PurchaseContactEmail = "PurchaseEmailAddress";
        } //CUSTOMER_INFO



        /// <summary>
        /// Consts for DMP
        /// </summary>
        public static class DMP
        {
            /// <summary>
            /// DMP's keys are kept in DMPStats.XML under section DMPSTATS. DMV reuses many of the
            /// same key strings, and only this file and section pair keeps the two sets apart.
            /// </summary>
            public const string FILE_NAME = "DMPStats.XML";
            public const string SECTION_NAME = "DMPSTATS";

            /// <summary>
            /// Menu counter keys all start with INT_. The entries from Home to Merger keep the
            /// _COUNT ending in their values, which the help entries below do not.
            /// </summary>
            public const string MENU_HOME_COUNT = "INT_MENU_HOME_COUNT";
            public const string MENU_VIEWER_COUNT = "INT_MENU_VIEWER_COUNT";
            public const string MENU_CSA_COUNT = "INT_MENU_CSA_COUNT";
            public const string MENU_UPDATER_COUNT = "INT_MENU_UPDATER_COUNT";
            public const string MENU_EDITOR_COUNT = "INT_MENU_EDITOR_COUNT";
            public const string MENU_VALIDATOR_COUNT = "INT_MENU_VALIDATOR_COUNT";
            public const string MENU_CONVERTER_COUNT = "INT_MENU_CONVERTER_COUNT";
            public const string MENU_SPLITTER_COUNT = "INT_MENU_SPLITTER_COUNT";
            public const string MENU_MERGER_COUNT = "INT_MENU_MERGER_COUNT";
            /// <summary>
            /// The help menu values drop the _COUNT suffix that the constant names carry. The same
            /// seven help strings appear in DMV, Lassen and eDocsManager, each paired with its own
            /// file and section.
            /// </summary>
            public const string MENU_HELP_COUNT = "INT_MENU_HELP";
            public const string MENU_HELP_GETTINGSTARTED_COUNT = "INT_MENU_HELP_GETTINGSTARTED";
            public const string MENU_HELP_CHECKFORUPDATES_COUNT = "INT_MENU_HELP_CHECKFORUPDATES";
            public const string MENU_HELP_GETSUPPORT_COUNT = "INT_MENU_HELP_GETSUPPORT";
            public const string MENU_HELP_REGISTRATION_COUNT = "INT_MENU_HELP_REGISTRATION";
            public const string MENU_HELP_MAKESUGGESTION_COUNT = "INT_MENU_HELP_MAKESUGGESTION";
            public const string MENU_HELP_ABOUT_COUNT = "INT_MENU_HELP_ABOUT";
            /// <summary>
            /// This link counter appears only in DMP. None of the other classes that share the help
            /// menu keys declare it.
            /// </summary>
            public const string MENU_LINK_WHATNEW_COUNT = "INT_MENU_LINK_WHATNEW";


            /// <summary>
            /// The value contains "_IN_" while the constant name does not, and DMV declares the
            /// same name with the same value. Code comparing against the name's spelling would miss
            /// it.
            /// </summary>
            public const string VIEWER_FILES_COUNT = "INT_VIEWER_FILES_IN_COUNT";
            public const string CSA_FILES_COUNT = "INT_CSA_FILES_COUNT";

            // updater stats
            public const string UPDATER_FILES_IN_COUNT = "INT_UPDATER_FILES_IN_COUNT";
            /// <summary>
            /// Updater criteria counters, one per criterion. Each value is the constant name with
            /// INT_ in front, so the name and the stored key match apart from that prefix.
            /// </summary>
            public const string UPDATER_CRITERIA_MAILOWNER_MID_COUNT = "INT_UPDATER_CRITERIA_MAILOWNER_MID_COUNT";
            public const string UPDATER_CRITERIA_MAILOWNER_CRID_COUNT = "INT_UPDATER_CRITERIA_MAILOWNER_CRID_COUNT";
            public const string UPDATER_CRITERIA_MAILPREPARER_MID_COUNT = "INT_UPDATER_CRITERIA_MAILPREPARER_MID_COUNT";
            public const string UPDATER_CRITERIA_MAILPREPARER_CRID_COUNT = "INT_UPDATER_CRITERIA_MAILPREPARER_CRID_COUNT";
            public const string UPDATER_CRITERIA_EDOCSENDER_CRID_COUNT = "INT_UPDATER_CRITERIA_EDOCSENDER_CRID_COUNT";
            public const string UPDATER_CRITERIA_PERMIT_COUNT = "INT_UPDATER_CRITERIA_PERMIT_COUNT";
            public const string UPDATER_CRITERIA_PERMITLOCAL_COUNT = "INT_UPDATER_CRITERIA_PERMITLOCAL_COUNT";
            public const string UPDATER_CRITERIA_MOBILEBARCODE_COUNT = "INT_UPDATER_CRITERIA_MOBILEBARCODE_COUNT";
            public const string UPDATER_CRITERIA_JOBID_COUNT = "INT_UPDATER_CRITERIA_JOBID_COUNT";
            /// <summary>
            /// Twelve numeric suffixes follow, from 0901 to 1801. The same twelve repeat, with the
            /// same spelling, in the converter, splitter and merger groups. Adding a suffix to one
            /// group and not the others leaves the four lists out of step.
            /// </summary>
            public const string UPDATER_CRITERIA_MAILDAT_0901_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_0901_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1101_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1101_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1102_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1102_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1201_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1201_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1202_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1202_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1301_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1301_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1401_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1401_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1402_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1402_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1501_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1501_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1701_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1701_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1702_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1702_COUNT";
            public const string UPDATER_CRITERIA_MAILDAT_1801_COUNT = "INT_UPDATER_CRITERIA_MAILDAT_1801_COUNT";

                                                        

            /// <summary>
            /// As with the viewer key, the stored value adds "_IN_" that the constant name lacks.
            /// </summary>
            public const string EDITOR_FILES_COUNT = "INT_EDITOR_FILES_IN_COUNT";
            
            /// <summary>
            /// Validator counters: the file count, then four checks. The same four check words
            /// (REFINTEGRITY, FIELDLEVEL, IDEALLIANCE, POSTALONE) recur under the splitter and
            /// merger validator groups with their own prefixes, so each key stays distinct.
            /// </summary>
            public const string VALIDATOR_FILES_COUNT = "INT_VALIDATOR_FILES_COUNT";
            public const string VALIDATOR_REFINTEGRITY_COUNT = "INT_VALIDATOR_REFINTEGRITY_COUNT";
            public const string VALIDATOR_FIELDLEVEL_COUNT = "INT_VALIDATOR_FIELDLEVEL_COUNT";
            public const string VALIDATOR_IDEALLIANCE_COUNT = "INT_VALIDATOR_IDEALLIANCE_COUNT";
            public const string VALIDATOR_POSTALONE_COUNT = "INT_VALIDATOR_POSTALONE_COUNT";

            // converter stats
            public const string CONVERTER_FILES_COUNT = "INT_CONVERTER_FILES_COUNT";
            /// <summary>
            /// This converter counter has a matching updater key
            /// (UPDATER_CRITERIA_MOBILEBARCODE_COUNT). The two differ only in the group word.
            /// </summary>
            public const string CONVERTER_MOBILEBARCODE_COUNT = "INT_CONVERTER_MOBILEBARCODE_COUNT";

            /// <summary>
            /// Converter copy of the twelve suffix keys. It is kept parallel to the updater,
            /// splitter and merger lists.
            /// </summary>
            public const string CONVERTER_MAILDAT_0901_COUNT = "INT_CONVERTER_MAILDAT_0901_COUNT";
            public const string CONVERTER_MAILDAT_1101_COUNT = "INT_CONVERTER_MAILDAT_1101_COUNT";
            public const string CONVERTER_MAILDAT_1102_COUNT = "INT_CONVERTER_MAILDAT_1102_COUNT";
            public const string CONVERTER_MAILDAT_1201_COUNT = "INT_CONVERTER_MAILDAT_1201_COUNT";
            public const string CONVERTER_MAILDAT_1202_COUNT = "INT_CONVERTER_MAILDAT_1202_COUNT";
            public const string CONVERTER_MAILDAT_1301_COUNT = "INT_CONVERTER_MAILDAT_1301_COUNT";
            public const string CONVERTER_MAILDAT_1401_COUNT = "INT_CONVERTER_MAILDAT_1401_COUNT";
            public const string CONVERTER_MAILDAT_1402_COUNT = "INT_CONVERTER_MAILDAT_1402_COUNT";
            public const string CONVERTER_MAILDAT_1501_COUNT = "INT_CONVERTER_MAILDAT_1501_COUNT";
            public const string CONVERTER_MAILDAT_1701_COUNT = "INT_CONVERTER_MAILDAT_1701_COUNT";
            public const string CONVERTER_MAILDAT_1702_COUNT = "INT_CONVERTER_MAILDAT_1702_COUNT";
            public const string CONVERTER_MAILDAT_1801_COUNT = "INT_CONVERTER_MAILDAT_1801_COUNT";
           

            // splitter general stats
            public const string SPLITTER_FILES_IN_COUNT = "INT_SPLITTER_FILES_IN_COUNT";
            /// <summary>
            /// The splitter counts input and output files under separate keys, so the two totals
            /// can differ for one run.
            /// </summary>
            public const string SPLITTER_FILES_OUT_COUNT = "INT_SPLITTER_FILES_OUT_COUNT";
            public const string SPLITTER_USEORIGINALFILENAME_COUNT = "INT_SPLITTER_USEORIGINALFILENAME_COUNT";
            public const string SPLITTER_USEJOBNUMBER_COUNT = "INT_SPLITTER_USEJOBNUMBER_COUNT";

            /// <summary>
            /// The splitter option counters here have merger counterparts spelled with MERGER
            /// instead of SPLITTER: GENIMRFROMPDR, GENPBCFROMPDR and UPDATEREDIRECTION.
            /// </summary>
            public const string SPLITTER_GENIMRFROMPDR_COUNT = "INT_SPLITTER_GENIMRFROMPDR_COUNT";
            public const string SPLITTER_GENPBCFROMPDR_COUNT = "INT_SPLITTER_GENPBCFROMPDR_COUNT";
            public const string SPLITTER_UPDATEREDIRECTION_COUNT = "INT_SPLITTER_UPDATEREDIRECTION_COUNT";

            /// <summary>
            /// Splitter copy of the twelve suffix keys, in the same order as the other three
            /// groups.
            /// </summary>
            public const string SPLITTER_MAILDAT_0901_COUNT = "INT_SPLITTER_MAILDAT_0901_COUNT";
            public const string SPLITTER_MAILDAT_1101_COUNT = "INT_SPLITTER_MAILDAT_1101_COUNT";
            public const string SPLITTER_MAILDAT_1102_COUNT = "INT_SPLITTER_MAILDAT_1102_COUNT";
            public const string SPLITTER_MAILDAT_1201_COUNT = "INT_SPLITTER_MAILDAT_1201_COUNT";
            public const string SPLITTER_MAILDAT_1202_COUNT = "INT_SPLITTER_MAILDAT_1202_COUNT";
            public const string SPLITTER_MAILDAT_1301_COUNT = "INT_SPLITTER_MAILDAT_1301_COUNT";
            public const string SPLITTER_MAILDAT_1401_COUNT = "INT_SPLITTER_MAILDAT_1401_COUNT";
            public const string SPLITTER_MAILDAT_1402_COUNT = "INT_SPLITTER_MAILDAT_1402_COUNT";
            public const string SPLITTER_MAILDAT_1501_COUNT = "INT_SPLITTER_MAILDAT_1501_COUNT";
            public const string SPLITTER_MAILDAT_1701_COUNT = "INT_SPLITTER_MAILDAT_1701_COUNT";
            public const string SPLITTER_MAILDAT_1702_COUNT = "INT_SPLITTER_MAILDAT_1702_COUNT";
            public const string SPLITTER_MAILDAT_1801_COUNT = "INT_SPLITTER_MAILDAT_1801_COUNT";

            // splitter process stats
            public const string SPLITTER_PROCESS_SEGMENT_COUNT = "INT_SPLITTER_PROCESS_SEGMENT_COUNT";
            /// <summary>
            /// Splitter process counters, one per process option. Each value starts with the
            /// INT_SPLITTER_PROCESS_ wording of its group.
            /// </summary>
            public const string SPLITTER_PROCESS_CONTAINERGROUP_COUNT = "INT_SPLITTER_PROCESS_CONTAINERGROUP_COUNT";
            public const string SPLITTER_PROCESS_MPU_COUNT = "INT_SPLITTER_PROCESS_MPU_COUNT";
            public const string SPLITTER_PROCESS_EPFACILITYTYPE_COUNT = "INT_SPLITTER_PROCESS_EPFACILITYTYPE_COUNT";
            public const string SPLITTER_PROCESS_PZFACILITYTYPE_COUNT = "INT_SPLITTER_PROCESS_PZFACILITYTYPE_COUNT";
            public const string SPLITTER_PROCESS_AUTONONAUTO_COUNT = "INT_SPLITTER_PROCESS_AUTONONAUTO_COUNT";
            public const string SPLITTER_PROCESS_AUTONONAUTOEX_COUNT = "INT_SPLITTER_PROCESS_AUTONONAUTOEX_COUNT";
            public const string SPLITTER_PROCESS_CUSTOMTRAY_COUNT = "INT_SPLITTER_PROCESS_CUSTOMTRAY_COUNT";
            public const string SPLITTER_PROCESS_PALLET_COUNT = "INT_SPLITTER_PROCESS_PALLET_COUNT";
            public const string SPLITTER_PROCESS_ORIGINDROPSHIP_COUNT = "SPLITTER_PROCESS_ORIGINDROPSHIP_COUNT";

            // splitter validator stats
            public const string SPLITTER_VALIDATOR_REFINTEGRITY_COUNT = "INT_SPLITTER_VALIDATOR_REFINTEGRITY_COUNT";
            /// <summary>
            /// Splitter validator counters reuse the validator check words with a
            /// SPLITTER_VALIDATOR prefix. They do not collide with the plain VALIDATOR keys above.
            /// </summary>
            public const string SPLITTER_VALIDATOR_FIELDLEVEL_COUNT = "INT_SPLITTER_VALIDATOR_FIELDLEVEL_COUNT";
            public const string SPLITTER_VALIDATOR_IDEALLIANCE_COUNT = "INT_SPLITTER_VALIDATOR_IDEALLIANCE_COUNT";
            public const string SPLITTER_VALIDATOR_POSTALONE_COUNT = "INT_SPLITTER_VALIDATOR_POSTALONE_COUNT";


            // merger general stats
            public const string MERGER_FILES_IN_COUNT = "INT_MERGER_FILES_IN_COUNT";
            /// <summary>
            /// Merger input and output file counts, paired the same way as the splitter's.
            /// </summary>
            public const string MERGER_FILES_OUT_COUNT = "INT_MERGER_FILES_OUT_COUNT";

            /// <summary>
            /// Merger option counters. GENIMRFROMPDR, GENPBCFROMPDR and UPDATEREDIRECTION mirror
            /// the splitter's, while the rest exist only for the merger.
            /// </summary>
            public const string MERGER_EXPORT_COUNT = "INT_MERGER_EXPORT_COUNT";
            public const string MERGER_SINGLEMERGEDB_COUNT = "INT_MERGER_SINGLEMERGEDB_COUNT";
            public const string MERGER_GENIMRFROMPDR_COUNT = "INT_MERGER_GENIMRFROMPDR_COUNT";
            public const string MERGER_GENPBCFROMPDR_COUNT = "INT_MERGER_GENPBCFROMPDR_COUNT";
            public const string MERGER_RENUMBERPIECEIDS_COUNT = "INT_MERGER_RENUMBERPIECEIDS_COUNT";
            public const string MERGER_UPDATEREDIRECTION_COUNT = "INT_MERGER_UPDATEREDIRECTION_COUNT";
            public const string MERGER_ORIGSEGMENTIDS_COUNT = "INT_MERGER_ORIGSEGMENTIDS_COUNT";

            /// <summary>
            /// Merger copy of the twelve suffix keys, the last of the four parallel lists.
            /// </summary>
            public const string MERGER_MAILDAT_0901_COUNT = "INT_MERGER_MAILDAT_0901_COUNT";
            public const string MERGER_MAILDAT_1101_COUNT = "INT_MERGER_MAILDAT_1101_COUNT";
            public const string MERGER_MAILDAT_1102_COUNT = "INT_MERGER_MAILDAT_1102_COUNT";
            public const string MERGER_MAILDAT_1201_COUNT = "INT_MERGER_MAILDAT_1201_COUNT";
            public const string MERGER_MAILDAT_1202_COUNT = "INT_MERGER_MAILDAT_1202_COUNT";
            public const string MERGER_MAILDAT_1301_COUNT = "INT_MERGER_MAILDAT_1301_COUNT";
            public const string MERGER_MAILDAT_1401_COUNT = "INT_MERGER_MAILDAT_1401_COUNT";
            public const string MERGER_MAILDAT_1402_COUNT = "INT_MERGER_MAILDAT_1402_COUNT";
            public const string MERGER_MAILDAT_1501_COUNT = "INT_MERGER_MAILDAT_1501_COUNT";
            public const string MERGER_MAILDAT_1701_COUNT = "INT_MERGER_MAILDAT_1701_COUNT";
            public const string MERGER_MAILDAT_1702_COUNT = "INT_MERGER_MAILDAT_1702_COUNT";
            public const string MERGER_MAILDAT_1801_COUNT = "INT_MERGER_MAILDAT_1801_COUNT";

            /// <summary>
            /// Merger job counters: one for job ID and two for optional job number and job name.
            /// </summary>
            public const string MERGER_JOBID_COUNT = "INT_MERGER_JOBID_COUNT";
            public const string MERGER_JOBNUMBEROPTIONAL_COUNT = "INT_MERGER_JOBNUMBEROPTIONAL_COUNT";
            public const string MERGER_JOBNAMEOPTIONAL_COUNT = "INT_MERGER_JOBNAMEOPTIONAL_COUNT";

            /// <summary>
            /// These six values start with "INT_DELETE_" and contain no MERGER part, unlike the
            /// constant names. A search of stored keys for "MERGER" will not find them.
            /// </summary>
            public const string MERGER_DELETE_MOTHERPALLETS_COUNT = "INT_DELETE_MOTHERPALLETS_COUNT";
            public const string MERGER_DELETE_MOTHERPALLETS_ALL_COUNT = "INT_DELETE_MOTHERPALLETS_ALL_COUNT";
            public const string MERGER_DELETE_MOTHERPALLETS_DNDCDASF_COUNT = "INT_DELETE_MOTHERPALLETS_DNDCDASF_COUNT";
            public const string MERGER_DELETE_MOTHERPALLETS_DSCF_COUNT = "INT_DELETE_MOTHERPALLETS_DSCF_COUNT";
            public const string MERGER_DELETE_MOTHERPALLETS_MXADC_COUNT = "INT_DELETE_MOTHERPALLETS_MXADC_COUNT";
            public const string MERGER_DELETE_MOTHERPALLETS_MXNDC_COUNT = "INT_DELETE_MOTHERPALLETS_MXNDC_COUNT";

           
            // merger validator stats
            public const string MERGER_VALIDATOR_REFINTEGRITY_COUNT = "INT_MERGER_VALIDATOR_REFINTEGRITY_COUNT";
            /// <summary>
            /// Merger validator counters. They close the DMP key list, built the same way as the
            /// splitter validator group.
            /// </summary>
            public const string MERGER_VALIDATOR_FIELDLEVEL_COUNT = "INT_MERGER_VALIDATOR_FIELDLEVEL_COUNT";
            public const string MERGER_VALIDATOR_IDEALLIANCE_COUNT = "INT_MERGER_VALIDATOR_IDEALLIANCE_COUNT";
            public const string MERGER_VALIDATOR_POSTALONE_COUNT = "INT_MERGER_VALIDATOR_POSTALONE_COUNT";
            	
        } //DMP


        /// <summary>
        /// Consts for DMV
        /// </summary>
        public static class DMV
        {
            /// <summary>
            /// DMV keeps its stats in its own file and section. Every key DMV declares also appears
            /// in DMP with an identical string.
            /// </summary>
            public const string FILE_NAME = "DMVStats.XML";
            public const string SECTION_NAME = "DMVSTATS";

            /// <summary>
            /// The menu keys are the Home, Viewer and CSA entries from DMP's menu list. DMV
            /// declares no counters for the other DMP menus.
            /// </summary>
            public const string MENU_HOME_COUNT = "INT_MENU_HOME_COUNT";
            public const string MENU_VIEWER_COUNT = "INT_MENU_VIEWER_COUNT";
            public const string MENU_CSA_COUNT = "INT_MENU_CSA_COUNT";

            public const string MENU_HELP_COUNT = "INT_MENU_HELP";
            public const string MENU_HELP_GETTINGSTARTED_COUNT = "INT_MENU_HELP_GETTINGSTARTED";
            public const string MENU_HELP_CHECKFORUPDATES_COUNT = "INT_MENU_HELP_CHECKFORUPDATES";
            public const string MENU_HELP_GETSUPPORT_COUNT = "INT_MENU_HELP_GETSUPPORT";
            public const string MENU_HELP_REGISTRATION_COUNT = "INT_MENU_HELP_REGISTRATION";
            public const string MENU_HELP_MAKESUGGESTION_COUNT = "INT_MENU_HELP_MAKESUGGESTION";
            public const string MENU_HELP_ABOUT_COUNT = "INT_MENU_HELP_ABOUT";

            /// <summary>
            /// The same two file counters as DMP, with identical values, including the "_IN_" in
            /// the viewer key.
            /// </summary>
            public const string VIEWER_FILES_COUNT = "INT_VIEWER_FILES_IN_COUNT";
            public const string CSA_FILES_COUNT = "INT_CSA_FILES_COUNT";

        } //DMV


        /// <summary>
        /// Consts for Lassen Order Viewer 
        /// </summary>
        public static class LassenOrderViewer
        {
            /// <summary>
            /// LassenOrderViewer and Lassen each have their own file and section. Both declare
            /// USAGE_COUNT with the same string, so the key alone cannot tell them apart.
            /// </summary>
            public const string FILE_NAME = "LassenOrderViewerStats.XML";
            public const string SECTION_NAME = "LASSENORDERVIEWERSTATS";

            /// <summary>
            /// The only menu counter this class declares, and the only key containing "JOBS_VIEW".
            /// </summary>
            public const string MENU_JOBS_VIEW_COUNT = "INT_MENU_JOBS_VIEW_COUNT";

            /// <summary>
            /// "INT_USAGE_COUNT" is declared by six classes: LassenOrderViewer, Lassen,
            /// eDocsManager, MDE, MDSM and SchedulerService. It is separated only by each class's
            /// file and section.
            /// </summary>
            public const string USAGE_COUNT = "INT_USAGE_COUNT";

        } //LassenOrderViewer


        /// <summary>
        /// Lassen Stats Capture
        /// </summary>
        public static class Lassen
        {
            /// <summary>
            /// Lassen's stats file and section. Its key list is menu counters plus USAGE_COUNT.
            /// </summary>
            public const string FILE_NAME = "LassenStats.XML";
            public const string SECTION_NAME = "LASSENSTATS";

            /// <summary>
            /// Lassen menu values drop the _COUNT suffix, following the same pattern as the shared
            /// help keys below them.
            /// </summary>
            public const string MENU_JOBS_COUNT = "INT_MENU_JOBS";
            public const string MENU_CREATEREQUEST_COUNT = "INT_MENU_CREATEREQUEST";
            public const string MENU_CONFIGURE_COUNT = "INT_MENU_CONFIGURE";

            public const string MENU_HELP_COUNT = "INT_MENU_HELP";
            public const string MENU_HELP_GETTINGSTARTED_COUNT = "INT_MENU_HELP_GETTINGSTARTED";
            public const string MENU_HELP_CHECKFORUPDATES_COUNT = "INT_MENU_HELP_CHECKFORUPDATES";
            public const string MENU_HELP_GETSUPPORT_COUNT = "INT_MENU_HELP_GETSUPPORT";
            public const string MENU_HELP_REGISTRATION_COUNT = "INT_MENU_HELP_REGISTRATION";
            public const string MENU_HELP_MAKESUGGESTION_COUNT = "INT_MENU_HELP_MAKESUGGESTION";
            public const string MENU_HELP_ABOUT_COUNT = "INT_MENU_HELP_ABOUT";
            /// <summary>
            /// This help key appears only in Lassen. The other classes with help menu keys stop at
            /// MENU_HELP_ABOUT_COUNT.
            /// </summary>
            public const string MENU_HELP_POSTALWEB_COUNT = "INT_MENU_HELP_POSTALWEB";

            public const string USAGE_COUNT = "INT_USAGE_COUNT";
        } //Lassen

        /// <summary>
        ///   eDocs Manager Stats capture
        /// </summary>
        public static class eDocsManager
        {
            /// <summary>
            /// eDocsManager's file and section. Its help, usage and feedback keys reuse strings
            /// declared elsewhere, so they rely on this pair to stay separate.
            /// </summary>
            public const string FILE_NAME = "eDocsManagerStats.XML";
            public const string SECTION_NAME = "EDOCSMANAGERSTATS";

            public const string MENU_JOB_COUNT = "INT_JOB_HELP";
            public const string MENU_STAGE_COUNT = "INT_STAGE_HELP";

            public const string MENU_HELP_COUNT = "INT_MENU_HELP";
            public const string MENU_HELP_GETTINGSTARTED_COUNT = "INT_MENU_HELP_GETTINGSTARTED";
            public const string MENU_HELP_CHECKFORUPDATES_COUNT = "INT_MENU_HELP_CHECKFORUPDATES";
            public const string MENU_HELP_GETSUPPORT_COUNT = "INT_MENU_HELP_GETSUPPORT";
            public const string MENU_HELP_REGISTRATION_COUNT = "INT_MENU_HELP_REGISTRATION";
            public const string MENU_HELP_MAKESUGGESTION_COUNT = "INT_MENU_HELP_MAKESUGGESTION";
            public const string MENU_HELP_ABOUT_COUNT = "INT_MENU_HELP_ABOUT";
    

            public const string USAGE_COUNT = "INT_USAGE_COUNT";

            /// <summary>
            /// This counter is declared only here. Its value is the constant name with INT_ added
            /// in front.
            /// </summary>
            public const string OVERRIDING_STAGING_COUNT = "INT_OVERRIDING_STAGING_COUNT";

            /// <summary>
            /// The three feedback keys use the same strings as MDE and StatementViewer. Each class
            /// stores them under its own file and section.
            /// </summary>
            public const string FEEDBACK_LIKE_COUNT = "INT_FEEDBACK_LIKE_COUNT";
            public const string FEEDBACK_QUESTION_COUNT = "INT_FEEDBACK_QUESTION_COUNT";
            public const string FEEDBACK_PROBLEM_COUNT = "INT_FEEDBACK_PROBLEM_COUNT";    

        } //eDocsManager


        /// <summary>
        /// Consts for maildat stats
        /// </summary>
        public static class MailDatStats
        {
            /// <summary>
            /// Section for MailDatStats, which has no FILE_NAME. Every key in it starts with MDS_
            /// rather than INT_.
            /// </summary>
            public const string SECTION_NAME = "MailDatStats";

            /// <summary>
            /// Fifteen keys follow: five groups, each with FLATS, LETTERS and PARCELS forms. Every
            /// value ends in _JOBS_PIECES_PALLETIZED, so the group and form words are the only
            /// parts that differ.
            /// </summary>
            public const string FIRSTCLASS_FLATS = "MDS_FIRSTCLASS_FLATS_JOBS_PIECES_PALLETIZED";
            public const string FIRSTCLASS_LETTERS = "MDS_FIRSTCLASS_LETTERS_JOBS_PIECES_PALLETIZED";
            public const string FIRSTCLASS_PARCELS = "MDS_FIRSTCLASS_PARCELS_JOBS_PIECES_PALLETIZED";

            public const string STANDARDCLASS_FLATS = "MDS_STANDARDCLASS_FLATS_JOBS_PIECES_PALLETIZED";
            public const string STANDARDCLASS_LETTERS = "MDS_STANDARDCLASS_LETTERS_JOBS_PIECES_PALLETIZED";
            public const string STANDARDCLASS_PARCELS = "MDS_STANDARDCLASS_PARCELS_JOBS_PIECES_PALLETIZED";

            public const string BOUNDPRINTEDMATTER_FLATS = "MDS_BOUNDPRINTEDMATTER_FLATS_JOBS_PIECES_PALLETIZED";
            public const string BOUNDPRINTEDMATTER_LETTERS = "MDS_BOUNDPRINTEDMATTER_LETTERS_JOBS_PIECES_PALLETIZED";
            public const string BOUNDPRINTEDMATTER_PARCELS = "MDS_BOUNDPRINTEDMATTER_PARCELS_JOBS_PIECES_PALLETIZED";

            public const string PERIODICALS_FLATS = "MDS_PERIODICALS_FLATS_JOBS_PIECES_PALLETIZED";
            public const string PERIODICALS_LETTERS = "MDS_PERIODICALS_LETTERS_JOBS_PIECES_PALLETIZED";
            public const string PERIODICALS_PARCELS = "MDS_PERIODICALS_PARCELS_JOBS_PIECES_PALLETIZED";

            public const string PACKAGESERVICES_FLATS = "MDS_PACKAGESERVICES_FLATS_JOBS_PIECES_PALLETIZED";
            public const string PACKAGESERVICES_LETTERS = "MDS_PACKAGESERVICES_LETTERS_JOBS_PIECES_PALLETIZED";
            public const string PACKAGESERVICES_PARCELS = "MDS_PACKAGESERVICES_PARCELS_JOBS_PIECES_PALLETIZED";

            /// <summary>
            /// Count keys for this section, named like the others with the MDS_ prefix and a _COUNT
            /// ending.
            /// </summary>
            public const string MAILDATFILES_COUNT = "MDS_MAILDATFILES_COUNT";
            public const string DROPSHIPPED_COUNT = "MDS_DROPSHIPPED_COUNT";
            public const string FULLSERVICE_COUNT = "MDS_FULLSERVICE_COUNT"; // SHOULD BE NON DROPSHIPPED

            //schema 2030 changes
            public const string MAILDATSOFTWAREVENDOR = "MDS_MAILDATSOFTWAREVENDOR"; /* NACODELIST */
            /// <summary>
            /// These vendor, version, product and category keys have the MDS_ prefix but no _COUNT
            /// ending. The trailing comments are the only note of their field forms.
            /// </summary>
            public const string ORIGINALSOFTWAREVENDOR = "MDS_ORIGINALSOFTWAREVENDOR"; /* NACODELIST */
            public const string MAILDATSOFTWAREVERSION = "MDS_MAILDATSOFTWAREVERSION"; /* N40 */
            public const string ORIGINALSOFTWAREVERSION = "MDS_ORIGINALSOFTWAREVERSION"; /* N40 */
            public const string ORIGINALSOFTWAREPRODUCT = "MDS_ORIGINALSOFTWAREPRODUCT"; /* N40 */
            public const string PRESENTATIONCATEGORY = "MDS_PRESENTATIONCATEGORY"; /* N1 */
           
        } //MailDatStats




        /// <summary>
        /// Consts for MDE
        /// </summary>
        public static class MDE
        {
            /// <summary>
            /// MDE's stats file and section. MDSM below repeats several of these key strings under
            /// its own file and section.
            /// </summary>
            public const string FILE_NAME = "MDEStats.XML";
            public const string SECTION_NAME = "MDESTATS";
            /// <summary>
            /// In the values the item comes before "DOWNLOADED", the reverse of the constant names.
            /// The first five strings here are declared, identical, in MDSM.
            /// </summary>
            public const string DOWNLOADED_USTMTPDF_COUNT = "INT_USTMTPDF_DOWNLOADED_COUNT";
            public const string DOWNLOADED_CONFPDF_COUNT = "INT_CONFPDF_DOWNLOADED_COUNT";
            public const string DOWNLOADED_REGISTERPDF_COUNT = "INT_REGISTERPDF_DOWNLOADED_COUNT";
            public const string DOWNLOADED_FSTMTPDF_COUNT = "INT_FSTMTPDF_DOWNLOADED_COUNT";
            public const string DOWNLOADED_FSTMTXML_COUNT = "INT_FSTMTXML_DOWNLOADED_COUNT";
            public const string DOWNLOADED_FIN3607_COUNT = "INT_FIN3607_DOWNLOADED_COUNT";
            public const string DOWNLOADED_FINBCG_COUNT = "INT_FINBCG_DOWNLOADED_COUNT";
            public const string DOWNLOADED_FINEVS_COUNT = "INT_FINEVS_DOWNLOADED_COUNT";
            public const string DOWNLOADED_QAL_COUNT = "INT_QAL_DOWNLOADED_COUNT";
            public const string USAGE_COUNT = "INT_USAGE_COUNT";
            /// <summary>
            /// The STR_ prefix appears only here and in MDSM, which uses the same string. Every
            /// other key in MDE starts with INT_ or BOOL_.
            /// </summary>
            public const string CRID_NUMBER = "STR_CRID_NUMBER";
            public const string FEEDBACK_LIKE_COUNT = "INT_FEEDBACK_LIKE_COUNT";
            public const string FEEDBACK_QUESTION_COUNT = "INT_FEEDBACK_QUESTION_COUNT";
            public const string FEEDBACK_PROBLEM_COUNT = "INT_FEEDBACK_PROBLEM_COUNT";

            /// <summary>
            /// The only BOOL_ keys in the file. The PW_ part of the constant names does not appear
            /// in the stored values.
            /// </summary>
            public const string PW_MAILER_USES_DAT_MAIL = "BOOL_MAILER_USES_DAT_MAIL";
            public const string PW_IS_PROVISIONED = "BOOL_IS_PROVISIONED";

            /// <summary>
            /// The last MDE key. It is declared only here, with INT_ in front of the constant name.
            /// </summary>
            public const string EDOCENTRY_SENT_COUNT = "INT_EDOCENTRY_SENT_COUNT";
        } //MDE


        /// <summary>
        /// Consts for MDSM
        /// </summary>
        public static class MDSM
        {
            /// <summary>
            /// MDSM has its own file and section. Every key it declares, including the STR_ CRID
            /// key, also appears in MDE with the same string.
            /// </summary>
            public const string FILE_NAME = "MDSMStats.XML";
            public const string SECTION_NAME = "MDSMSTATS";
            public const string DOWNLOADED_USTMTPDF_COUNT = "INT_USTMTPDF_DOWNLOADED_COUNT";
            public const string DOWNLOADED_CONFPDF_COUNT = "INT_CONFPDF_DOWNLOADED_COUNT";
            public const string DOWNLOADED_REGISTERPDF_COUNT = "INT_REGISTERPDF_DOWNLOADED_COUNT";
            public const string DOWNLOADED_FSTMTPDF_COUNT = "INT_FSTMTPDF_DOWNLOADED_COUNT";
            public const string DOWNLOADED_FSTMTXML_COUNT = "INT_FSTMTXML_DOWNLOADED_COUNT";
            public const string USAGE_COUNT = "INT_USAGE_COUNT";
            /// <summary>
            /// The same string as MDE.CRID_NUMBER. Only the file and section decide which stats set
            /// it belongs to.
            /// </summary>
            public const string CRID_NUMBER = "STR_CRID_NUMBER";
        } //MDSM


      

        /// <summary>
        /// Consts for Schedule Service
        /// </summary>
        public static class SchedulerService
        {
            /// <summary>
            /// SchedulerService's stats file and section. It is the only class with plugin keys.
            /// </summary>
            public const string FILE_NAME = "SchedulerServiceStats.XML";
            public const string SECTION_NAME = "SCHEDULERSERVICESTATS";

            /// <summary>
            /// Plugin values drop the _COUNT ending that the constant names carry, for example
            /// PLUGIN_EXPORT_COUNT is stored as "INT_EXPORT".
            /// </summary>
            public const string PLUGIN_DROPSHIPDATACLIENT_COUNT = "INT_DROPSHIPDATACLIENT";
            public const string PLUGIN_LABELLISTDATACLIENT_COUNT = "INT_LABELLISTDATACLIENT";
            public const string PLUGIN_EXPORT_COUNT = "INT_EXPORT";
            public const string PLUGIN_IMSCANMANAGER_COUNT = "INT_IMSCANMANAGER";
            public const string PLUGIN_AWAMRM_COUNT = "INT_AWAMRM";
            public const string PLUGIN_LASSENMAILER_COUNT = "INT_LASSENMAILER";
            public const string PLUGIN_MDMANAGER_COUNT = "INT_MDMANAGER";
            /// <summary>
            /// These two values shorten SPLITTER and MERGER to SPLIT and MERGE and keep the _COUNT
            /// ending. This sets them apart from the other plugin values.
            /// </summary>
            public const string PLUGIN_MDMANAGER_SPLITTER_SUCCESS_COUNT = "INT_MDMANAGER_SPLIT_SUCCESS_COUNT";
            public const string PLUGIN_MDMANAGER_MERGER_SUCCESS_COUNT = "INT_MDMANAGER_MERGE_SUCCESS_COUNT";
            public const string PLUGIN_MDSMMONITOR_COUNT = "INT_MDSMMONITOR";
            public const string PLUGIN_MDSM_COUNT = "INT_MDSM";
            public const string PLUGIN_PPPMANAGER_COUNT = "INT_PPPMANAGER";
            public const string PLUGIN_PROCESSMANAGER_COUNT = "INT_PROCESSMANAGER";
            public const string PLUGIN_REFERENCEFILE_COUNT = "INT_REFERENCEFILE";
            public const string PLUGIN_SHASTA_COUNT = "INT_SHASTA";
            public const string PLUGIN_SHASTAUTILITY_COUNT = "INT_SHASTAUTILITY";
            public const string PLUGIN_TMSMANAGER_COUNT = "INT_TMSMANAGER";
            public const string PLUGIN_TRANSPORTATIONCLIENT_COUNT = "INT_TRANSPORTATIONCLIENT";
            public const string PLUGIN_POSTALDATAUPDATER_COUNT = "INT_POSTALDATAUPDATER";

            public const string USAGE_COUNT = "INT_USAGE_COUNT";

            /// <summary>
            /// The three MDSM_ keys have no INT_ prefix, and "MDSM" does not appear in their
            /// values. Code reading them must use these exact strings.
            /// </summary>
            public const string MDSM_MDR_CLIENT_AUTO_UPDATE_PROD = "MDR_CLIENT_AUTO_UPDATE_PROD";
            public const string MDSM_NOTIFICATION = "NOTIFICATION";
            public const string MDSM_RECEIPT_ERRORS_NOTIFICATION = "RECEIPT_ERRORS_NOTIFICATION";

        } //SchedulerService


     


        /// <summary>
        /// Consts for Statement Viewer
        /// </summary>
        public static class StatementViewer
        {
            /// <summary>
            /// This file name is the only one that does not end in "Stats.XML". Code building file
            /// names from a pattern would not produce it.
            /// </summary>
            public const string FILE_NAME = "wbStatementViewer.XML";
            public const string SECTION_NAME = "STATEMENTVIEWERSTATS";

            /// <summary>
            /// The same feedback strings as eDocsManager and MDE. Here they are the only keys the
            /// class declares.
            /// </summary>
            public const string FEEDBACK_LIKE_COUNT = "INT_FEEDBACK_LIKE_COUNT";
            public const string FEEDBACK_QUESTION_COUNT = "INT_FEEDBACK_QUESTION_COUNT";
            public const string FEEDBACK_PROBLEM_COUNT = "INT_FEEDBACK_PROBLEM_COUNT";

        } //StatementViewer

        /// <summary>
        /// Consts for DPC
        /// </summary>
        public static class DPC
        {
            /// <summary>
            /// DPC uses "DPCSTATS" as both its section name and the base of its file name, and
            /// declares no keys of its own.
            /// </summary>
            public const string FILE_NAME = "DPCSTATS.XML";
            public const string SECTION_NAME = "DPCSTATS";
        } //DPC



    } //Stats
} //namespace
