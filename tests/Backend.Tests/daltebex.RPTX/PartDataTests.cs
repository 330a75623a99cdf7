/*
 * Checks how request parts become the general PS3700PartType through ToGeneral, and how the 3605R
 * RV statement reports missing request nodes. Part3602N holds two carton packages, a subtotal pair
 * and an option line. It is converted under two statement editions, which shows that the option
 * line's item index depends on the edition.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Statements;
using Xunit;
using wbXMLRequest;

namespace Backend.Tests.RPTX
{
    public class PartDataTests
    {
        private const string Part3602N =
            "<Part><Code>A</Code>" +
            "<Carton><EntryItemPackage><ItemIndex>3</ItemIndex><NumberOfPieces>10</NumberOfPieces><TotalPostage>1.50</TotalPostage></EntryItemPackage>" +
            "<EntryItemPackage><ItemIndex>5</ItemIndex><NumberOfPieces>4</NumberOfPieces><TotalPostage>0.80</TotalPostage></EntryItemPackage></Carton>" +
            "<SubTotal><Total>2.30</Total><Total2>7.00</Total2></SubTotal>" +
            "<Option><NumberOfPieces>2</NumberOfPieces><Total>0.40</Total></Option></Part>";

        private static PS3700PartType ToGeneral(string statementType)
        {
            var part = new GenerateStatementRequest3602NType_201409.AttachmentLocalType.PartsLocalType.PartLocalType { Untyped = XElement.Parse(Part3602N) };
            return part.ToGeneral(statementType);
        }

        [Fact]
        public void Part_3602N_is_flattened_to_the_general_part_with_the_option_line_of_its_edition()
        {
            PS3700PartType general = ToGeneral("3602N_202307");
            Assert.Equal("A", general.Code);
            // The carton packages keep their indexes 3 and 5, and the option line follows as item
            // 14 in the 202307 edition.
            Assert.Equal(new[] { 3, 5, 14 }, general.Items.Item.Select(i => (int)i.ItemIndex));
            Assert.Equal("2", general.Items.Item[2].NumberOfPieces.Single());
            Assert.Equal("7.00", general.Totals.Item.Single(t => t.TotalName == "Subtotal2").Value);

            // Under the 202301 edition the same option line becomes item 10.
            Assert.Equal(10, (int)ToGeneral("3602N_202301").Items.Item.Last().ItemIndex);
        }

        [Fact]
        public void Statement_3605R_201409_for_RV_needs_its_R_request_and_attachment()
        {
            var mgr = wbNPS.Parse("<wbNPS><StatementMgr><StatementType>3605RV_201409</StatementType><StatementFilePath>" + Path.GetTempPath()
                + "</StatementFilePath><GenerateStatementRequest3605RV_201409/></StatementMgr></wbNPS>").StatementMgr;
            // The RV request must contain a nested 3605R request, and the test expects exactly the
            // Exception type.
            var e = Assert.Throws<Exception>(() => new StatementPS3605R_201409().CreateStatementForRV(mgr));
            Assert.Equal("Statement request node not found.", e.Message);

            // Adding the nested request with only a form in it moves the check on to the missing
            // Attachment.
            mgr.GenerateStatementRequest3605RV_201409.Untyped.Add(new XElement("GenerateStatementRequest3605R_201409", new XElement("PSForm3605-R1")));
            e = Assert.Throws<Exception>(() => new StatementPS3605R_201409().CreateStatementForRV(mgr));
            Assert.Equal("Statement request node 'Attachment' not found.", e.Message);
        }
    }
}
