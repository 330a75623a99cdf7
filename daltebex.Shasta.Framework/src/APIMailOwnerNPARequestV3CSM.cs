/*
 * Maps CSM rows to and from tab-separated lines. Each constructor that takes a string splits it on
 * tabs and assigns fields by position, and ToString joins the same fields in the same order. A
 * line with exactly the expected fields therefore writes back unchanged, as long as no value
 * contains a tab. The V5 and V6 types append three and four fields after the five shared dates.
 * Both derive from the V3 type, so V6 is not a V5 and declares its extra fields again.
 */
using System;
using System.Linq;

namespace daltebex.Shasta.Framework
{
    public class APIMailOwnerNPARequestV3Csm
    {
        public String StartingScheduledInductionDate { get; set; }

        public String ScheduledInductionEndDate { get; set; }

        public String ScheduledShipDate { get; set; }

        public String PostageStatementMailingDate { get; set; }

        public String PresortLabelingListEffectiveDate { get; set; }

        public APIMailOwnerNPARequestV3Csm() {}

        /// <summary>
        /// Field order differs from declaration order: index 1 is the ship date and index 3 the
        /// induction end date. So "a\tb\tc\td\te" gives start a, ship b, mailing c, end d and
        /// presort e. Fewer than five fields throws IndexOutOfRangeException, and extra fields are
        /// ignored.
        /// </summary>
        public APIMailOwnerNPARequestV3Csm(String serialized)
        {
            var fields = serialized.Split('\t');
            //File Format CSM = CSM Header
            StartingScheduledInductionDate = fields[0];
            ScheduledShipDate = fields[1];
            PostageStatementMailingDate = fields[2];
            ScheduledInductionEndDate = fields[3];
            PresortLabelingListEffectiveDate = fields[4];
        }


        public override string ToString()
        {
            return string.Join("\t", StartingScheduledInductionDate, ScheduledShipDate, PostageStatementMailingDate, ScheduledInductionEndDate, PresortLabelingListEffectiveDate);
        }
    };

    public class APIMailOwnerNPARequestV5Csm : APIMailOwnerNPARequestV3Csm
    {
        public String Barcode { get; set; }
        public String PostageGroupingID { get; set; }
        public String ContainerType { get; set; }

        public APIMailOwnerNPARequestV5Csm() { }

        /// <summary>
        /// Runs the parameterless base constructor, then parses all eight fields itself; a
        /// five-field V3 line throws here rather than leaving the new fields empty.
        /// </summary>
        public APIMailOwnerNPARequestV5Csm(String serialized)
        {
            var fields = serialized.Split('\t');
            //File Format CSM = CSM Header
            StartingScheduledInductionDate = fields[0];
            ScheduledShipDate = fields[1];
            PostageStatementMailingDate = fields[2];
            ScheduledInductionEndDate = fields[3];
            PresortLabelingListEffectiveDate = fields[4];
            Barcode = fields[5];
            PostageGroupingID = fields[6];
            ContainerType = fields[7];
        }


        public override string ToString()
        {
            return string.Join("\t", StartingScheduledInductionDate, ScheduledShipDate, PostageStatementMailingDate, ScheduledInductionEndDate, PresortLabelingListEffectiveDate, Barcode, PostageGroupingID, ContainerType);
        }
    };

    public class APIMailOwnerNPARequestV6Csm : APIMailOwnerNPARequestV3Csm
    {
        public String Barcode { get; set; }
        public String PostageGroupingID { get; set; }
        public String ContainerType { get; set; }
        public String ContainerStatus { get; set; }

        public APIMailOwnerNPARequestV6Csm() { }

        /// <summary>
        /// Needs nine fields; ContainerStatus is index 8, after the V5 layout.
        /// </summary>
        public APIMailOwnerNPARequestV6Csm(String serialized)
        {
            var fields = serialized.Split('\t');
            //File Format CSM = CSM Header
            StartingScheduledInductionDate = fields[0];
            ScheduledShipDate = fields[1];
            PostageStatementMailingDate = fields[2];
            ScheduledInductionEndDate = fields[3];
            PresortLabelingListEffectiveDate = fields[4];
            Barcode = fields[5];
            PostageGroupingID = fields[6];
            ContainerType = fields[7];
            ContainerStatus = fields[8];
        }


        public override string ToString()
        {
            return string.Join("\t", StartingScheduledInductionDate, ScheduledShipDate, PostageStatementMailingDate, ScheduledInductionEndDate, PresortLabelingListEffectiveDate, Barcode, PostageGroupingID, ContainerType, ContainerStatus);
        }
    };
}
