/*
 * Builds SQL text fragments as plain strings that callers splice into larger queries over the SEG,
 * CSM and CQT tables. The public split builders each open an "ID in ( select ... group by ... )"
 * predicate on a container, piece unit or segment ID. They fill its WHERE clause from one of two
 * private builders: one tests CSM.ContainerLevel against a caller-supplied list, and the other ORs
 * together cumulative tray-level blocks. GetSql_WBSPFilter builds a separate family of filters
 * that classify a parent container by what its child containers hold. Every method returns a new
 * string and keeps no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace daltebex.DABOX.MailDatCore
{
    /// <summary>
    /// Static holder only; fragments carry their own leading spaces and newlines, so they can be
    /// concatenated directly without adding separators.
    /// </summary>
    public static class MDSqlQueries
    {
        #region Methods
        /// <summary>
        /// Returns a parenthesized, single-quoted list ready to follow an SQL "in". The list leaves
        /// out 'O', the EntryPointFacilityType value that GetSQLOriginContainerIDsSubquery matches
        /// on.
        /// </summary>
        public static string GetSqlDropShipFacilityTypesNonOrigin()
        {
            return "('A','B','D','R','S')";
        }

        /// <summary>
        /// Wraps MDTypes.PalletsListAll in parentheses so the result can follow "in", for example
        /// "('A','C','D','G','H','M','P','R','Z')". Editing that list in MDTypes changes this
        /// filter as well.
        /// </summary>
        public static string GetSqlPalletContainerTypesAll()
        {
            return "(" + MDTypes.PalletsListAll() + ")";
        }

        /// <summary>
        /// Returns a bare select with no surrounding parentheses, so the caller must wrap it in "in
        /// ( ... )" itself.
        /// </summary>
        public static string GetSQLOriginContainerIDsSubquery()
        {
            //Queries that return rows that have ContainerIDs that reside on trays in a pallet, but itself is not a physical instance for reporting, as they are single a literal base query on which to base other queries

            // Origin Trays
            return " select CSM.ContainerID from CSM where EntryPointFacilityType in ('O') ";
        }

        /// <summary>
        /// The fragment starts with " AND", so it must be appended after an existing WHERE clause
        /// of a query that already lists SEG, CSM and CQT in its FROM. It supplies the join
        /// conditions between those tables itself.
        /// </summary>
        public static string GetSQLAutoContainerIDs()
        {
            //Queries that return rows that are within a pallet, but are auto rate, as they are single a literal base query on which to base other queries

            // Automated Trays/Sacks
            return Environment.NewLine + " AND SEG.SegmentID = CSM.SegmentID and CSM.ContainerID = CQT.ContainerID " +
                        " AND CSM.ContainerID in (" + GetSQLAutoContainerIDsSubquery() + ")";
        }

        /// <summary>
        /// Identical to GetSQLAutoContainerIDs except that it uses "not in". For the same outer
        /// query, the two fragments split the joined rows between them.
        /// </summary>
        public static string GetSQLNonAutoContainerIDs()
        {
            //Queries that return rows that are within a pallet, but are NOT auto rate, as they are single a literal base query on which to base other queries

            // NonAutomated Trays/Sacks
            return Environment.NewLine + " AND SEG.SegmentID = CSM.SegmentID and CSM.ContainerID = CQT.ContainerID " +
                        " AND CSM.ContainerID not in (" + GetSQLAutoContainerIDsSubquery() + ")";
        }

        /// <summary>
        /// Joins SEG to CSM to CQT and first drops segments whose PrinProcessCategory is in the
        /// excluded set. It then keeps a row only when ClassDefPreparation 1, 2 or 3 pairs with one
        /// of that class's allowed RateCategory values, and class 3 also needs
        /// BarcodeDiscountSurchargeIndicator other than 'S'. Any other class value matches no
        /// branch, so its containers never appear. The "--" pieces are SQL line comments, and each
        /// is followed by NewLine; dropping that NewLine would comment out the condition after it.
        /// The group by returns each qualifying container once.
        /// </summary>
        public static string GetSQLAutoContainerIDsSubquery()
        {
            //Queries that return rows that are within a pallet, but are auto rate, as they are single a literal base query on which to base other queries

            // Automated Trays/Sacks
            return Environment.NewLine + " select CSM.ContainerID from SEG,CSM,CQT where SEG.SegmentID = CSM.SegmentID and CSM.ContainerID = CQT.ContainerID " + Environment.NewLine +
                        " --Parcels " + Environment.NewLine +
                        " AND SEG.PrinProcessCategory not in ('PM','MP','IR','OS','NP','CM','PF','NA','NB')" + Environment.NewLine +
                        " AND (" + Environment.NewLine +
                        " --FirstClass " + Environment.NewLine +
                        " (SEG.ClassDefPreparation = 1 and CQT.RateCategory in ('E','H','L1','L2','L3','L4'))" + Environment.NewLine +
                        " --Periodicals " + Environment.NewLine +
                        " OR (SEG.ClassDefPreparation = 2 and CQT.RateCategory in ('A','AF','B','BF','D','DF','E','H','L1','L2','L3','L4','O'))" + Environment.NewLine +
                        " --Standard Mail " + Environment.NewLine +
                        " OR (SEG.ClassDefPreparation = 3 and CQT.RateCategory in ('A','AF','B','BF','D','DF','E','H','L1','L2','L3','L4','O') and CQT.BarcodeDiscountSurchargeIndicator !='S'))" + Environment.NewLine +
                        " group by CSM.ContainerID" + Environment.NewLine; 
        }
        #endregion

        #region Split and Tray Level CSMs
        /// <summary>
        /// Result has the form " ContainerID in ( Select ... Where ... group by CQT.ContainerID )
        /// ". It has no leading WHERE or AND, so the caller places it after one. A non-empty
        /// listOfCsmContainerLevels takes precedence, and customTrayLevel is then ignored entirely.
        /// </summary>
        public static string GetSQLCustomSplitTrayLevelCSMID(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels)
        {
            string sql = " ContainerID in" + Environment.NewLine + " ( Select CQT.ContainerID From CQT join CSM on CQT.ContainerID=CSM.ContainerID" + Environment.NewLine;

            // Null or empty list falls through to the tray-level filter, which then requires a
            // non-null customTrayLevel because it calls ToUpper on it.
            if (!string.IsNullOrEmpty(listOfCsmContainerLevels))
            {
                sql += GetSqlWhereFilter_CustomSplitByList(customSplitName, listOfCsmContainerLevels);
            }
            else
            {
                sql += GetSqlCustomSplitWhereFilter(customSplitName, customTrayLevel);
            }

            // Grouping collapses the one-to-many CQT rows per container, so each ContainerID is
            // returned once.
            sql += Environment.NewLine + "group by CQT.ContainerID" + Environment.NewLine + ") ";

            return sql;
        }

        /// <summary>
        /// Same construction as GetSQLCustomSplitTrayLevelCSMID, but it selects and groups
        /// CQT.MailPieceUnitID, so the outer query is filtered by piece unit instead of container.
        /// </summary>
        public static string GetSQLCustomSplitTrayLevelMPUID(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels)
        {
            string sql = " MailPieceUnitID in" + Environment.NewLine + " ( Select CQT.MailPieceUnitID From CQT join CSM on CQT.ContainerID=CSM.ContainerID" + Environment.NewLine;

            if (!string.IsNullOrEmpty(listOfCsmContainerLevels))
            {
                sql += GetSqlWhereFilter_CustomSplitByList(customSplitName, listOfCsmContainerLevels);
            }
            else
            {
                sql += GetSqlCustomSplitWhereFilter(customSplitName, customTrayLevel);
            }

            sql += Environment.NewLine + "group by CQT.MailPieceUnitID" + Environment.NewLine + ") ";

            return sql;
        }

        /// <summary>
        /// Selects CSM.SegmentID, with CSM named first in the join. As an inner join, it matches
        /// the same rows as the other two builders, so all three builders filter on the same set of
        /// containers.
        /// </summary>
        public static string GetSQLCustomSplitTrayLevelSEGID(string customSplitName, string customTrayLevel, string listOfCsmContainerLevels)
        {
            string sql = " SegmentID in" + Environment.NewLine + " ( Select CSM.SegmentID From CSM join CQT on CQT.ContainerID=CSM.ContainerID" + Environment.NewLine;

            if (!string.IsNullOrEmpty(listOfCsmContainerLevels))
            {
                sql += GetSqlWhereFilter_CustomSplitByList(customSplitName, listOfCsmContainerLevels);
            }
            else
            {
                sql += GetSqlCustomSplitWhereFilter(customSplitName, customTrayLevel);
            }

            sql += Environment.NewLine + "group by CSM.SegmentID" + Environment.NewLine + ") ";

            return sql;
        }

        /// <summary>
        /// Same outer shape as GetSQLCustomSplitTrayLevelCSMID. GetSql_WBSPFilter returns text that
        /// already begins with " WHERE", so no keyword is added here.
        /// </summary>
        public static string GetSQL_WBSP_CQTID(string customSplitName, string userOptions)
        {
            string sql = " ContainerID in" + Environment.NewLine + " ( Select CQT.ContainerID From CQT join CSM on CQT.ContainerID=CSM.ContainerID" + Environment.NewLine;
            
            sql += GetSql_WBSPFilter(customSplitName, userOptions) + Environment.NewLine + "group by CQT.ContainerID" + Environment.NewLine + ") ";

            return sql;
        }

        /// <summary>
        /// Piece-unit form of GetSQL_WBSP_CQTID. It uses the identical filter and groups on
        /// CQT.MailPieceUnitID.
        /// </summary>
        public static string GetSQL_WBSP_MPUID(string customSplitName, string userOptions)
        {
            string sql = " MailPieceUnitID in" + Environment.NewLine + " ( Select CQT.MailPieceUnitID From CQT join CSM on CQT.ContainerID=CSM.ContainerID" + Environment.NewLine;

            sql += GetSql_WBSPFilter(customSplitName, userOptions) + Environment.NewLine + "group by CQT.MailPieceUnitID" + Environment.NewLine + ") ";

            return sql;
        }

        /// <summary>
        /// Delegates unchanged, so the text it returns is identical to GetSQL_WBSP_MPUID for the
        /// same arguments.
        /// </summary>
        public static string GetSQL_ZALNETO_MPUID(string customSplitName, string userOptions)
        {
            return GetSQL_WBSP_MPUID(customSplitName, userOptions);
        }

        /// <summary>
        /// Unlike the other WBSP builders, it selects from CSM alone with no CQT join. This works
        /// because GetSql_WBSPFilter references only CSM columns.
        /// </summary>
        public static string GetSQL_WBSP_SEGID(string customSplitName, string userOptions)
        {
            string sql = " SegmentID in" + Environment.NewLine + " ( Select CSM.SegmentID From CSM " + Environment.NewLine;

            sql += GetSql_WBSPFilter(customSplitName, userOptions) + Environment.NewLine + "group by CSM.SegmentID" + Environment.NewLine + ") ";

            return sql;
        }

        /// <summary>
        /// Each private tray block returns one parenthesized "ContainerLevel set AND RateCategory
        /// set" condition wrapped in newlines, with no trailing "or". GetSqlCustomSplitWhereFilter
        /// inserts the " or " between blocks.
        /// </summary>
        private static string GetSQLFilterTraysAuto5DG()
        {
            return Environment.NewLine + " --automation 5-digit/5-digit scheme, including 5-digit bundles, and CR bundles" + Environment.NewLine +
                " ( CSM.ContainerLevel in ('A','B','D','G','H','I','J','M','N','P','Q') and CQT.RateCategory in ('A','AF','B','BF','D','DF','E','O') )" + Environment.NewLine;
        }

        /// <summary>
        /// Two alternatives joined by "or". The second admits RateCategory L1 and L3 only for
        /// levels C, S, T and V, so levels R and U never qualify with those rates.
        /// </summary>
        private static string GetSQLFilterTraysAuto3DG()
        {
            return Environment.NewLine + " --automation 3-digit/3-digit scheme, including 5-digit and 3-digit bundles, and CR bundles" + Environment.NewLine +
                " ( CSM.ContainerLevel in ('C','R','S','T','U','V') and CQT.RateCategory in ('A','AF','B','BF','D','DF','E','H','O') ) or" + Environment.NewLine +
                " --automation non-qualifying origin 3-digit/3-digit scheme, paid at AADC/ADC prices" + Environment.NewLine +
                " ( CSM.ContainerLevel in ('C','S','T','V') and CQT.RateCategory in ('L1','L3') )" + Environment.NewLine;
        }

        /// <summary>
        /// Covers only levels 'AA' and 'Z', but allows a wider rate set than the 3-digit block,
        /// adding L1 and L3 for both levels.
        /// </summary>
        private static string GetSQLFilterTraysAutoAADC()
        {
            return Environment.NewLine + " --automation AADC/ADC, including 5-digit, 3-digit and ADC bundles, and CR bundles" + Environment.NewLine +
                " ( CSM.ContainerLevel in ('AA','Z') and CQT.RateCategory in ('A','AF','B','BF','D','DF','E','H','L1','L3','O') )" + Environment.NewLine;
        }

        /// <summary>
        /// Broadest block, and the only one that admits rates L2 and L4. It is used only by the
        /// "MAAD" tray level.
        /// </summary>
        private static string GetSQLFilterTraysAutoMAAD()
        {
            return Environment.NewLine + " --automation mixed AADC/mixed ADC, ASF, NDC, SCF, including 5-digit, 3-digit, ADC and MADC bundles, and CR bundles" + Environment.NewLine +
                 " ( CSM.ContainerLevel in ('AB','AC','AD','AE','AG','AH','X') and CQT.RateCategory in ('A','AF','B','BF','D','DF','E','H','L1','L2','L3','L4','O') )" + Environment.NewLine;
        }

        /// <summary>
        /// Produces " Where [not] ( ... ) ". The tray levels are cumulative: "5-DIGIT" uses the
        /// 5-digit block, "3-DIGIT" adds the 3-digit block, "AADC" adds the AADC block and "MAAD"
        /// adds all four, joined by "or". For example, ("Non5D", "3-DIGIT") gives " Where not (
        /// 5-digit block or 3-digit block ) ", which selects the complement of the 3-digit split.
        /// </summary>
        private static string GetSqlCustomSplitWhereFilter(string customSplitName, string customTrayLevel)
        {
            string whereSqlWMods = " Where";

            // Split names are compared case-sensitively with ==, whereas customTrayLevel below is
            // upper-cased first.
            if (customSplitName == "CustomOther" || customSplitName == "Non5D")
            {
                whereSqlWMods += " not";
            }

            whereSqlWMods += " (";

            // ToUpper makes the tray-level match case-insensitive, so "aadc" selects the same
            // blocks as "AADC".
            switch (customTrayLevel.ToUpper())
            {
                case "5-DIGIT":
                    whereSqlWMods += GetSQLFilterTraysAuto5DG();
                    break;
                case "3-DIGIT":
                    whereSqlWMods += GetSQLFilterTraysAuto5DG();
                    whereSqlWMods += " or " + GetSQLFilterTraysAuto3DG();
                    break;
                case "AADC":
                    whereSqlWMods += GetSQLFilterTraysAuto5DG();
                    whereSqlWMods += " or " + GetSQLFilterTraysAuto3DG();
                    whereSqlWMods += " or " + GetSQLFilterTraysAutoAADC();
                    break;
                case "MAAD":
                    whereSqlWMods += GetSQLFilterTraysAuto5DG();
                    whereSqlWMods += " or " + GetSQLFilterTraysAuto3DG();
                    whereSqlWMods += " or " + GetSQLFilterTraysAutoAADC();
                    whereSqlWMods += " or " + GetSQLFilterTraysAutoMAAD();
                    break;
            }

            // Closes the parenthesis opened before the switch, so the negation applies to the
            // whole OR chain.
            return whereSqlWMods += ") ";
        }

        /// <summary>
        /// Negation here is keyed to the opposite names from the tray filter: "CustomAuto" and "5D"
        /// keep containers whose level is not in the list, and every other name keeps those in it.
        /// For example, ("5D", "'A','B'") gives " Where not ( CSM.ContainerLevel in ( 'A','B' ) )".
        /// </summary>
        private static string GetSqlWhereFilter_CustomSplitByList(string customSplitName, string listOfCsmContainerLevels)
        {
            string whereSqlWMods = " Where";

            if (customSplitName == "CustomAuto" || customSplitName == "5D")
            {
                whereSqlWMods += " not";
            }

            // The list is spliced verbatim, so it must already be single-quoted and
            // comma-separated, in the same format as the MDTypes container-level lists.
            whereSqlWMods += " ( CSM.ContainerLevel in ( " + listOfCsmContainerLevels + " ) )";

            return whereSqlWMods;
        }

        /// <summary>
        /// Returns a complete WHERE clause on CSM.ContainerID. Each named split uses the same
        /// subquery shape. A parent container (CSM2) qualifies when at least one child passes a
        /// test and no child fails it. The result keeps that parent, the parent's direct children
        /// and any top-level container with an empty ParentContainerID that passes the test itself.
        /// userOptions is read only in the BAL case.
        /// </summary>
        public static string GetSql_WBSPFilter(string splitName, string userOptions)
        {
            string whereSqlWMods = " WHERE CSM.ContainerID in ";

            // Upper-casing makes the split name case-insensitive.
            switch (splitName.ToUpper())
            {
                // Test: the first three characters of ContainerDestZip fall in the fixed prefix
                // list. The "not exists ... NOT IN" clause rules out any child outside the list,
                // and the "exists ... IN" clause requires at least one child inside it.
                case "OFS":

                    whereSqlWMods += "(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))";
                    break;
                // Mirror of OFS: a parent needs at least one child outside the prefix list and
                // none inside it. A parent with one child of each kind therefore lands in neither
                // OFS nor DOM.
                case "DOM":
                    whereSqlWMods += "(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
"and not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
"and not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))";
                    break;

                // Test: EntryPointFacilityType is 'S' and ContainerLevel is in the listed set. The
                // not-exists condition is the negation of that test, so together the two
                // conditions require every child to pass and at least one child to exist.
                case "SCF5D":
                    whereSqlWMods += "(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType <> 'S' OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType = 'S' AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType <> 'S' OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType = 'S' AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (CSM1.EntryPointFacilityType = 'S' AND CSM1.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))";
                    break;
                // Same shape as SCF5D, but for entry facility type 'B'.
                case "NDC5D":
                    whereSqlWMods += "(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType <> 'B' OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType = 'B' AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType <> 'B' OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType = 'B' AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (CSM1.EntryPointFacilityType = 'B' AND CSM1.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))";
                    break;
                // Accepts facility type 'B' or 'S' per child. For example, a parent with one 'B'
                // child and one 'S' child at listed levels qualifies here, but fails both SCF5D
                // and NDC5D.
                case "NS5D":
                    whereSqlWMods += "(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType not in ('B','S') OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType in ('B','S') AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType not in ('B','S') OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType in ('B','S') AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (CSM1.EntryPointFacilityType in ('B','S') AND CSM1.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))";
                    break;
                // Balance split: the prefix is replaced with NOT IN, and one subquery is collected
                // for each split name found in userOptions. Matching uses case-sensitive substring
                // Contains, so "OFS,SCF5D" selects the OFS and SCF5D subqueries. The appended
                // order is always OFS, DOM, SCF5D, NDC5D, NS5D, whatever order the options are
                // given in.
                case "BAL":
                    whereSqlWMods = " WHERE CSM.ContainerID NOT IN ";

                    List<string> lstsgmts = new List<string>();

                    if (userOptions.Contains("OFS"))
                    {
                        lstsgmts.Add("(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))");
                    }

                    if (userOptions.Contains("DOM"))
                    {
                        lstsgmts.Add("(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
"and not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
"and not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (LEFT(CSM.ContainerDestZip, 3) IN ('006','007','008','009','967','968','969','995','996','997','998','999')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (LEFT(CSM.ContainerDestZip, 3) NOT IN ('006','007','008','009','967','968','969','995','996','997','998','999')))");
                    }

                    if (userOptions.Contains("SCF5D"))
                    {
                        lstsgmts.Add("(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType <> 'S' OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType = 'S' AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType <> 'S' OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType = 'S' AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (CSM1.EntryPointFacilityType = 'S' AND CSM1.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))");
                    }

                    if (userOptions.Contains("NDC5D"))
                    {
                        lstsgmts.Add("(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType <> 'B' OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType = 'B' AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType <> 'B' OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType = 'B' AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (CSM1.EntryPointFacilityType = 'B' AND CSM1.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))");
                    }

                    if (userOptions.Contains("NS5D"))
                    {
                        lstsgmts.Add("(select ContainerID from CSM as CSM1 where CSM1.ContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType not in ('B','S') OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType in ('B','S') AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID in (\r\n" +
"select ContainerID from CSM as CSM2 where \r\n" +
"not exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType not in ('B','S') OR CSM.ContainerLevel not in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
"and exists (select * from CSM where ParentContainerID = CSM2.ContainerID AND (CSM.EntryPointFacilityType in ('B','S') AND CSM.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))\r\n" +
")\r\n" +
"or CSM1.ParentContainerID = '' and (CSM1.EntryPointFacilityType in ('B','S') AND CSM1.ContainerLevel in ('G','H','I','J','K','M','N','P','Q')))");
                    }

                    // The first subquery follows the NOT IN prefix directly, and each later one
                    // gets its own " AND CSM.ContainerID NOT IN " connector. The result keeps only
                    // containers that fall in none of the chosen splits.
                    for (int i = 0; i < lstsgmts.Count; i++)
                    {
                        whereSqlWMods += (i == 0 ? lstsgmts[i] : " AND CSM.ContainerID NOT IN " + lstsgmts[i]);
                    }

                    break;
            }

            return whereSqlWMods;
        }
        #endregion
    }
}
