/*
 * Renders one statement part into a CompositeReport. DrawPart stores the part data and header
 * info, then creates a new report or continues the one passed in, adding a page break if the part
 * requires one. It draws the part header only when data items are found, then draws the sections,
 * the footer and finally the notes. DrawPartHeader lays out a borderless three-column, four-row
 * title table. AddSectionHeader uses the _sectionHeaderAdded flag so the section heading is
 * written once.
 */
using System.Linq;

namespace daltebex.RPTX.Statements.PS3700
{
    public class Part_2020 : Part
    {
        protected override void DrawPartHeader(bool partContinued)
        {
            Table t = cr.AddTable(false, false);

            t.Margin = new System.Windows.Thickness(0, 20, 0, 10);
            t.IsPartHeaderTable = true;
            t.SpacingAfter = 0;
            t.HasBorder = false;
            t.HasColumnHeader = false;

            t.Columns.Add(10);
            t.Columns.Add();
            t.Columns.Add();

            // The title cell spans rows 0–1 and columns 0–1, leaving column 2 of those rows for
            // the date and control number. The Line2 cell spans all three columns of rows 2–3.
            t.Rows.Add();
            t.Rows.Add();
            t.Rows.Add();
            t.Rows.Add();

            Row r = t.Rows[0];
            Cell c = r.AddCell(0, Header.Line1);
            c.Appearance.Font = _FontArial16Bold;
            c.Appearance.HorizontalAlignment = HAlignment.Left;
            c.MergeAcross = 1;
            c.MergeDown = 1;
            c.Padding = new System.Windows.Thickness(0, 10, 0, 10);

            // BeforeDate is left-aligned and padded to 100 characters, and the mailing date is
            // right-aligned in 13, so the date stays at the right edge of the right-aligned cell.
            c = r.AddCell(2, string.Format("{0, -100} Date:{1, 13}", headerInfo.BeforeDate, headerInfo.HeaderMailingDate));
            c.Appearance.Font = _FontArial5;
            c.Appearance.HorizontalAlignment = HAlignment.Right;
            c.Padding = new System.Windows.Thickness(1);


            r = t.Rows[1];
            c = r.AddCell(2, string.Format("Control No.:{0, 13}", headerInfo.ControlNo));
            c.Appearance.Font = _FontArial5;
            c.Appearance.HorizontalAlignment = HAlignment.Right;
            c.Padding = new System.Windows.Thickness(1);

            r = t.Rows[2];

            // Line3 is appended after " - " only when it has text, so an empty Line3 never leaves
            // a trailing dash.
            if (!string.IsNullOrEmpty(Header.Line3))
                c = r.AddCell(0, string.Format("{0} - {1}", Header.Line2, Header.Line3), _FontArial16Bold);
            else
                c = r.AddCell(0, Header.Line2, _FontArial16Bold);

            c.Appearance.HorizontalAlignment = HAlignment.Left;
            c.Padding = new System.Windows.Thickness(0, 10, 0, 10);
            c.MergeAcross = 2;
            c.MergeDown = 1;

            // The comment goes below the header table as separate text.
            if (Header.Comment != null)
                AddText(Header.Comment);
        }

        protected override void AddSectionHeader()
        {
            if (_currSection == null || _currSection.Header == null)
                return;

            // Once a heading is drawn, later calls do nothing unless the section requires a new
            // page.
            if (_sectionHeaderAdded && !_currSection.requiresNewPage)
                return;

            // A section that requires a new page gets DrawPartContinued in place of its heading
            // text.
            if (_currSection.requiresNewPage)
                DrawPartContinued();
            else
            {
                TextArea ta = cr.AddText(_currSection.Header, _FontArial14Bold);
                ta.Margin = new System.Windows.Thickness(0, 10, 0, 10);
                ta.Appearance.HorizontalAlignment = HAlignment.Left;

                if (!string.IsNullOrEmpty(_currSection.AdditionalTextItalic))
                {
                    ta = cr.AddText(_currSection.AdditionalTextItalic);
                    ta.Appearance.HorizontalAlignment = HAlignment.Left;
                    // Rebuilds the font with the same family and size but Regular style.
                    ta.Appearance.Font = new System.Drawing.Font(ta.Appearance.Font, System.Drawing.FontStyle.Regular);
                }

            }

            _sectionHeaderAdded = true;
        }

        internal override CompositeReport DrawPart(CompositeReport _cr, wbXMLRequest.PS3700PartType pData,
            wbXMLRequest.PostageStatementAttachmentType.HeaderInfoLocalType hInfo)
        {
            // With no part data the incoming report is returned unchanged, and it may be null.
            if (pData == null)
                return _cr;

            partData = pData;
            headerInfo = hInfo;

            if (_cr == null)
            {
                _cr = new CompositeReport();
                _cr.PageMargins = new Margin(20, 10, 20, 30);
                _cr.PrintTemplate = false;
            }
            else if (requiresNewPage)
                _cr.PageBreak();

            cr = _cr;
            _partIndex = Header.Line2;

            // Sums the GetDataItems results over rows of tables that are neither totals nor
            // subtotals, plus checkbox list cells. For example, a part holding only totals tables
            // and no checkbox items skips the header, but its sections are still drawn.
            if (Sections.Section.SelectMany(p => p.SectionElements.SectionElement).Where(p => p.Table != null && !p.Table.isTotalsTable && !p.Table.isSubtotalTable).SelectMany(p => p.Table.Rows.Row).SelectMany(p => GetDataItems(p, pData)).Count()
                 + Sections.Section.SelectMany(p => p.SectionElements.SectionElement).Where(p => p.CheckBoxList != null).SelectMany(p => p.CheckBoxList.Cells.Cell).SelectMany(p => GetDataItems(p, pData)).Count() > 0)
                DrawPartHeader(false);

            DrawPartSections(Sections);
            DrawPartFooter();
            DrawPartSections(Notes);

            return cr;
        }
    }
}
