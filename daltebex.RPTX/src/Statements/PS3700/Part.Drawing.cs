/*
 * Lays out a part description into a CompositeReport. DrawPart writes the header, the sections,
 * the footer and the notes. The spoilage and last-table entry points draw only the sections and
 * the footer against the element passed in. The fields cr, partData, headerInfo, _currSection and
 * _sectionHeaderAdded carry state between the drawing helpers during a call. A section's heading
 * is added lazily by the first element that actually draws, so an empty section leaves no heading.
 * Table rows are matched to request data through ItemIndex, totals rows through TotalName, and
 * marked rows through the numbered-items dictionary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using Xml.Schema.Linq;

namespace daltebex.RPTX.Statements.PS3700
{
    /// <summary>
    /// Draws a part description (header, sections of tables, check box lists, texts and lines, footer and
    /// notes) into a CompositeReport, filling the rows with the request's data items of the same ItemIndex.
    /// </summary>
    public partial class Part
    {
        /// <summary>
        /// Static, so all Part instances share these font objects.
        /// </summary>
        protected static readonly Font _FontArial5 = new Font("Arial", 5);
        protected static readonly Font _FontArial8 = new Font("Arial", 8);
        protected static readonly Font _FontArial14Bold = new Font("Arial", 14, FontStyle.Bold);
        protected static readonly Font _FontArial16Bold = new Font("Arial", 16, FontStyle.Bold);

        protected CompositeReport cr;
        protected wbXMLRequest.PS3700PartType partData;
        protected wbXMLRequest.PostageStatementAttachmentType.HeaderInfoLocalType headerInfo;
        protected SectionType _currSection;
        protected bool _sectionHeaderAdded;
        protected string _partIndex;
        /// <summary>
        /// Null until SetNumberedItemsList is called, and while null no numbered values are found.
        /// </summary>
        private IDictionary<string, string> _numberedItems;

        /// <summary>When set, rows of data tables that have no data item are left out.</summary>
        public bool RowsWithDataOnly { get; set; }

        /// <summary>Values for the cells of columns marked replaceNumberedItem, keyed by the row text (e.g. "Item1").</summary>
        public void SetNumberedItemsList(IDictionary<string, string> numberedItems)
        {
            _numberedItems = numberedItems;
        }

        internal virtual CompositeReport DrawPart(CompositeReport _cr, wbXMLRequest.PS3700PartType pData,
            wbXMLRequest.PostageStatementAttachmentType.HeaderInfoLocalType hInfo)
        {
            // A null part leaves the report unchanged and returns it as passed, including null.
            if (pData == null)
                return _cr;

            partData = pData;
            headerInfo = hInfo;
            // The first part drawn creates the report with its margins. Each later part is
            // appended, after a page break when requiresNewPage is set.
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
            DrawPartHeader(false);
            DrawPartSections(Sections);
            DrawPartFooter();
            // Notes are drawn after the footer, through the same section logic as the body.
            DrawPartSections(Notes);
            return cr;
        }

        /// <summary>Spoilage table of a statement: the description's rows filled from the request's Spoilage element.</summary>
        public CompositeReport DrawSpoilage(CompositeReport _cr, XTypedElement spoilage)
        {
            return DrawData(_cr, spoilage);
        }

        public CompositeReport DrawSpoilageDetails(CompositeReport _cr, XTypedElement spoilageDetail)
        {
            return DrawData(_cr, spoilageDetail);
        }

        public CompositeReport DrawLastTable(CompositeReport _cr, XTypedElement lastTable)
        {
            return DrawData(_cr, lastTable);
        }

        /// <summary>
        /// Unlike DrawPart, this adds no part header or page break. The sections are filled from
        /// the data passed in, but DrawPartFooter fills the footer from partData.
        /// </summary>
        private CompositeReport DrawData(CompositeReport _cr, XTypedElement data)
        {
            if (data == null)
                return _cr;
            if (_cr == null)
                _cr = new CompositeReport();
            cr = _cr;
            DrawPartSections(Sections, data);
            DrawPartFooter();
            return cr;
        }

        protected virtual void DrawPartHeader(bool partContinued)
        {
            // A continued header appends " (continued)" to Line1 and omits the comment.
            TextArea ta = cr.AddText(partContinued ? Header.Line1 + " (continued)" : Header.Line1, _FontArial16Bold);
            ta.Appearance.HorizontalAlignment = HAlignment.Left;
            if (headerInfo != null)
            {
                ta = cr.AddText(string.Format("Date: {0}   Control No.: {1}", headerInfo.HeaderMailingDate, headerInfo.ControlNo), _FontArial5);
                ta.Appearance.HorizontalAlignment = HAlignment.Right;
            }
            // With Line2 "Part A" and Line3 "Presort" the line reads "Part A - Presort". With an
            // empty Line3 it reads "Part A".
            string line = string.IsNullOrEmpty(Header.Line3) ? Header.Line2 : string.Format("{0} - {1}", Header.Line2, Header.Line3);
            ta = cr.AddText(line, _FontArial16Bold);
            ta.Appearance.HorizontalAlignment = HAlignment.Left;
            if (!partContinued && Header.Comment != null)
                AddText(Header.Comment);
        }

        protected void DrawPartContinued()
        {
            cr.PageBreak();
            DrawPartHeader(true);
        }

        protected virtual void AddSectionHeader()
        {
            // Runs at most once per section, because DrawPartSections clears the flag for each
            // section. It does nothing after the sections, since _currSection is then null.
            if (_currSection == null || _currSection.Header == null || _sectionHeaderAdded)
                return;
            // The page break and continued header come only with the first drawn element of such a
            // section.
            if (_currSection.requiresNewPage)
                DrawPartContinued();
            TextArea ta = cr.AddText(_currSection.Header, _FontArial14Bold);
            ta.Appearance.HorizontalAlignment = HAlignment.Left;
            if (!string.IsNullOrEmpty(_currSection.AdditionalTextItalic))
                cr.AddText(_currSection.AdditionalTextItalic).Appearance.Font = new Font(_FontArial8, FontStyle.Italic);
            _sectionHeaderAdded = true;
        }

        protected void DrawPartSections(SectionsType sections)
        {
            DrawPartSections(sections, partData);
        }

        private void DrawPartSections(SectionsType sections, XTypedElement data)
        {
            if (sections == null)
                return;
            foreach (SectionType section in sections.Section)
            {
                _currSection = section;
                _sectionHeaderAdded = false;
                if (section.SectionElements != null)
                    foreach (SectionElementType element in section.SectionElements.SectionElement)
                        DrawElement(element, data);
            }
            // Cleared so footer elements drawn later do not add the last section's heading.
            _currSection = null;
        }

        protected void DrawPartFooter()
        {
            if (Footer == null || Footer.FooterElements == null)
                return;
            foreach (SectionElementType element in Footer.FooterElements.FooterElement)
                DrawElement(element, partData);
        }

        private void DrawElement(SectionElementType element, XTypedElement data)
        {
            // Only the first non-null kind is drawn, in this order: table, check box list, text,
            // line. A line without a width is 1 wide.
            if (element.Table != null)
                DrawTable(element.Table, data);
            else if (element.CheckBoxList != null)
                DrawCheckBoxList(element.CheckBoxList, data);
            else if (element.Text != null)
            {
                AddSectionHeader();
                AddText(element.Text);
            }
            else if (element.Line != null)
                cr.AddLine(element.Line.width ?? 1, Color.Black);
        }

        protected TextArea AddText(TextType text)
        {
            // With both bold and italic set, the flags combine to bold italic. A font size of 0 or
            // below falls back to 8.
            FontStyle style = (text.bold ? FontStyle.Bold : FontStyle.Regular) | (text.italic ? FontStyle.Italic : FontStyle.Regular);
            TextArea ta = cr.AddText(text.TypedValue, new Font("Arial", text.fontSize > 0 ? text.fontSize : 8, style));
            ta.Appearance.HorizontalAlignment = ToHAlignment(text.HAlignment);
            return ta;
        }

        /// <summary>
        /// The data items (elements holding an ItemIndex child) of the request data that belong to a row of
        /// the description: those with the row's ItemIndex.
        /// </summary>
        protected IEnumerable<XElement> GetDataItems(RowType row, XTypedElement data)
        {
            // ItemIndex 0 marks a row with no data. The index is compared as trimmed text, so a
            // row with index 3 matches <ItemIndex> 3 </ItemIndex> but not
            // <ItemIndex>03</ItemIndex>.
            if (data == null || row.ItemIndex == 0)
                return Enumerable.Empty<XElement>();
            string index = row.ItemIndex.ToString();
            return data.Untyped.Descendants()
                .Where(e => e.Elements().Any(c => c.Name.LocalName == "ItemIndex" && c.Value.Trim() == index));
        }

        private void DrawTable(TableType tableType, XTypedElement data)
        {
            List<RowType> rows = tableType.Rows == null ? new List<RowType>() : tableType.Rows.Row.ToList();
            // A missing bound is open. For example, startIndex 5 with no endIndex keeps rows whose
            // ItemIndex is 5 or more.
            if (tableType.startIndex.HasValue || tableType.endIndex.HasValue)
                rows = rows.Where(r => r.ItemIndex >= (tableType.startIndex ?? short.MinValue) && r.ItemIndex <= (tableType.endIndex ?? short.MaxValue)).ToList();
            // Totals and subtotal tables keep all their rows. Other tables keep only rows with a
            // data item or a numbered value.
            if (RowsWithDataOnly && !tableType.isTotalsTable && !tableType.isSubtotalTable)
                rows = rows.Where(r => GetDataItems(r, data).Any() || NumberedValue(r) != null).ToList();
            // When no rows are left, the table is skipped and no section heading is added for it.
            if (rows.Count == 0)
                return;

            AddSectionHeader();
            List<TableColumnType> columns = tableType.Columns.Column.ToList();
            Table t = cr.AddTable(true, tableType.showColumnHeaders);
            t.DrawBordersManually = tableType.drawBordersManually;
            // A margin is applied only when exactly four values are given.
            if (tableType.Margin.Count == 4)
                t.Margin = new System.Windows.Thickness(tableType.Margin[0], tableType.Margin[1], tableType.Margin[2], tableType.Margin[3]);
            float fontSize = tableType.fontSize > 0 ? tableType.fontSize : 8;
            t.Appearance.Font = new Font("Arial", fontSize);
            t.ColumnHeaderAppearance.Font = new Font("Arial", tableType.fontSizeColHeader > 0 ? tableType.fontSizeColHeader : fontSize, FontStyle.Bold);
            foreach (TableColumnType column in columns)
            {
                ColumnDef def = t.Columns.Add(column.columnCaption, column.columnWidth ?? 0);
                def.Appearance.HorizontalAlignment = ToHAlignment(column.HAlignment);
                def.HeaderAppearance.HorizontalAlignment = ToHAlignment(column.headerTextHAlignment);
                if (column.headerTextBold || column.headerItalic)
                    def.HeaderAppearance.Font = new Font("Arial", fontSize, (column.headerTextBold ? FontStyle.Bold : FontStyle.Regular) | (column.headerItalic ? FontStyle.Italic : FontStyle.Regular));
                if (column.columnCellsTextBold)
                    def.Appearance.Font = new Font("Arial", fontSize, FontStyle.Bold);
                def.MergeAcross = column.headerMergeAcross;
                def.DontDrawHeaderCell = column.headerDontDraw;
            }

            foreach (RowType rowType in rows)
            {
                Row row = t.Rows.Add();
                // Column 0 always holds the row's own text from the description.
                row.AddCell(0, rowType.TypedValue);
                List<string> values = tableType.isTotalsTable || tableType.isSubtotalTable
                    ? TotalValues(rowType, data)
                    : GetDataItems(rowType, data).SelectMany(i => i.Elements().Where(c => c.Name.LocalName != "ItemIndex")).Select(c => c.Value).ToList();
                for (int col = 1, v = 0; col < columns.Count; col++)
                {
                    // Values fill columns 1 onward in order, and a replaceNumberedItem column uses
                    // the numbered value without taking a value from the list. For example, with
                    // columns caption, A, N (replace), B and values x, y, the row gets A=x,
                    // N=numbered value, B=y. Extra values are dropped and missing ones become
                    // empty cells.
                    string value = columns[col].replaceNumberedItem ? NumberedValue(rowType) : (v < values.Count ? values[v++] : string.Empty);
                    row.AddCell(col, value ?? string.Empty);
                }
            }
            if (!string.IsNullOrEmpty(tableType.FooterText))
                cr.AddText(tableType.FooterText, new Font("Arial", fontSize));
        }

        /// <summary>A totals row shows the part total whose TotalName is the row's text.</summary>
        private List<string> TotalValues(RowType row, XTypedElement data)
        {
            if (data == null)
                return new List<string>();
            // Every descendant whose TotalName matches the trimmed row text adds its Value
            // children, so duplicate totals give several values for the row's cells.
            return data.Untyped.Descendants()
                .Where(e => e.Elements().Any(c => c.Name.LocalName == "TotalName" && c.Value.Trim() == (row.TypedValue ?? string.Empty).Trim()))
                .SelectMany(e => e.Elements().Where(c => c.Name.LocalName == "Value")).Select(c => c.Value).ToList();
        }

        private string NumberedValue(RowType row)
        {
            string value;
            // Looked up by the trimmed row text. A missing dictionary or key gives null, which
            // DrawTable shows as empty.
            if (_numberedItems != null && row.TypedValue != null && _numberedItems.TryGetValue(row.TypedValue.Trim(), out value))
                return value;
            return null;
        }

        /// <summary>A check box list marks each cell whose ItemIndex has a data item in the request.</summary>
        private void DrawCheckBoxList(ListType list, XTypedElement data)
        {
            if (list.Cells == null || list.Cells.Cell.Count == 0)
                return;
            AddSectionHeader();
            // Without declared columns the list uses one column.
            int columns = Math.Max(1, list.Columns == null ? 1 : list.Columns.Column.Count);
            Table t = cr.AddTable(false, list.showColumnHeaders);
            t.Appearance.Font = new Font("Arial", list.fontSize > 0 ? list.fontSize : 8);
            for (int i = 0; i < columns; i++)
                t.Columns.Add();
            Row row = null;
            int n = 0;
            foreach (RowType cell in list.Cells.Cell)
            {
                // Cells fill rows left to right. For example, five cells in two columns give three
                // rows, with one cell in the last row.
                if (n++ % columns == 0)
                    row = t.Rows.Add();
                row.AddCell(string.Format("[{0}] {1}", GetDataItems(cell, data).Any() ? "X" : " ", cell.TypedValue));
            }
        }

        private static HAlignment ToHAlignment(string alignment)
        {
            HAlignment result;
            // Matching is case-insensitive. Null or unknown text falls back to Left.
            return Enum.TryParse(alignment, true, out result) ? result : HAlignment.Left;
        }
    }
}
