/*
 * Turns a statement request into an XPS file, and optionally a PDF. The constructor reads the
 * layout pieces from the static content XML: header and footer items and figures for the regular
 * pages and for the first page. It also stores the parts content in the static
 * StaticDataHelper.Content. CreateStatement builds a flow document whose first page is left empty
 * for the form, adds one table per attachment part filled by the subclass's DrawEntry, and adds
 * the last table and user notes. It then paginates the document, with the header and footer
 * callbacks drawing the stored figures and items on every page, and serializes the result.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;
using System.Xml.Serialization;
using PdfSharp.Xps;

namespace daltebex.RPTX.Statements
{
    using Table = System.Windows.Documents.Table;

    /// <summary>
    /// Draws a PS 3602 statement (N or R) from its form element, its attachment element and the
    /// static content of the form version: a first page with the form fields, then one section per
    /// attachment part drawn by the version's table decorator, the last table and the user notes.
    /// The XPS file is written to the given path; CreateStatement(true) also converts it to a PDF
    /// of the same name. No field holds a WPF type, so the class loads where WPF is missing
    /// (Mono) and the request checks before drawing still run there.
    /// </summary>
    public abstract class Drawer3602modern
    {
        /// <summary>
        /// Font size passed to DrawEntry for every part table.
        /// </summary>
        private const double EntryFontSize = 10;
        private readonly string _pathToReportFile;
        /// <summary>
        /// Parsed once in the constructor and used only there; the drawing state is copied into the
        /// public properties.
        /// </summary>
        private readonly XElement _staticContentElement;
        private readonly XElement _attachment;
        private readonly XElement _form;

        /// <summary>
        /// The next four properties style pages after the first. The four FirstPage properties that
        /// follow style the first page and are null when the static content has no FirstPage
        /// element.
        /// </summary>
        public ReportItemsHeader ItemsHeader { get; set; }
        public ReportItemsFooter ItemsFooter { get; set; }
        public HeaderFigures HeaderFiguresCollection { get; set; }
        public FooterFigures FooterFiguresCollection { get; set; }
        public ReportItemsHeader FirstPageItemsHeader { get; set; }
        public ReportItemsFooter FirstPageItemsFooter { get; set; }
        public HeaderFigures FirstPageHeaderFiguresCollection { get; set; }
        public FooterFigures FirstPageFooterFiguresCollection { get; set; }

        /// <summary>
        /// Pages of the written document, known after CreateStatement.
        /// </summary>
        public int PagesCount { get; private set; }

        /// <summary>
        /// The static content string must be well-formed XML, because XElement.Parse throws
        /// otherwise.
        /// </summary>
        protected Drawer3602modern(XElement form, XElement attachment, string path, string staticContentResource)
        {
            _form = form;
            _attachment = attachment;
            _pathToReportFile = path;
            _staticContentElement = XElement.Parse(staticContentResource);

            // StaticDataHelper.Content is static, so it holds the parts content of the last drawer
            // constructed with a PartsContent element. CreateStatement reads its ColSpan, so a
            // drawer should be built right before its CreateStatement call.
            var partsContentElement = _staticContentElement.Element("PartsContent");
            if (partsContentElement != null)
                StaticDataHelper.Content = (PartsContent)new XmlSerializer(typeof(PartsContent)).Deserialize(partsContentElement.CreateReader());

            ItemsHeader = Read<ReportItemsHeader>(_staticContentElement, "ReportItemsHeader");
            ItemsFooter = Read<ReportItemsFooter>(_staticContentElement, "ReportItemsFooter");
            HeaderFiguresCollection = Read<HeaderFigures>(_staticContentElement, "HeaderFigures");
            FooterFiguresCollection = Read<FooterFigures>(_staticContentElement, "FooterFigures");
            // A missing FirstPage, Header or Footer element gives a null parent. Read then returns
            // null, and the matching first-page callbacks draw nothing.
            var firstPage = _staticContentElement.Element("FirstPage");
            FirstPageItemsHeader = Read<ReportItemsHeader>(firstPage?.Element("Header"), "ReportItemsHeader");
            FirstPageHeaderFiguresCollection = Read<HeaderFigures>(firstPage?.Element("Header"), "HeaderFigures");
            FirstPageItemsFooter = Read<ReportItemsFooter>(firstPage?.Element("Footer"), "ReportItemsFooter");
            FirstPageFooterFiguresCollection = Read<FooterFigures>(firstPage?.Element("Footer"), "FooterFigures");
        }

        /// <summary>
        /// Draws one attachment part into the table (a System.Windows.Documents.Table) prepared for
        /// it; typed object so that the drawer classes load without WPF.
        /// </summary>
        protected abstract void DrawEntry(object table, PartEntityPackage partEntity, double fontSize);

        /// <summary>
        /// The XPS file is fully written and closed before the optional PDF conversion, which reads
        /// it from the same path.
        /// </summary>
        public void CreateStatement(bool convertToPdf)
        {
            var flowDoc = new FlowDocument { FontFamily = new FontFamily("Arial") };

            // The first page holds only the form drawn by the first page header and footer.
            var firstPageTable = new Table();
            // A single-cell table holding an empty transparent figure 850 units tall. It occupies
            // the first page's flow area so the form can come only from the first-page header and
            // footer callbacks.
            firstPageTable.RowGroups.Add(new TableRowGroup());
            firstPageTable.RowGroups[0].Rows.Add(new TableRow());
            firstPageTable.RowGroups[0].Rows[0].Cells.Add(new TableCell(new Paragraph(new Figure
            {
                Height = new FigureLength(850),
                Width = new FigureLength(200),
                Background = Brushes.Transparent
            })));
            flowDoc.Blocks.Add(firstPageTable);

            // A missing Parts element or an empty part list leaves only the first page, the last
            // table and the notes.
            var parts = Read<PartTablePackage>(_attachment, "Parts");
            if (parts != null && parts.PartEntitys != null)
            {
                // Entries without a Part are skipped. Each kept entry gets its own section that
                // breaks to a new page and is named by the entry's Code.
                foreach (var partEntity in parts.PartEntitys.Where(p => p.Part != null))
                {
                    var section = new Section { Name = partEntity.Code, BreakPageBefore = true };
                    var table = new Table { CellSpacing = 0, Margin = new Thickness(0) };
                    // The column count comes from the shared parts content, so every part table
                    // has the same number of columns. For example, a ColSpan of 6 gives six
                    // columns.
                    int columns = StaticDataHelper.Content.ColSpan.ColSpan;
                    for (int i = 0; i < columns; i++)
                        table.Columns.Add(new TableColumn());
                    // DrawEntry expects a table that already has its columns and one empty row
                    // group.
                    table.RowGroups.Add(new TableRowGroup());
                    section.Blocks.Add(table);
                    flowDoc.Blocks.Add(section);
                    DrawEntry(table, partEntity, EntryFontSize);
                }
            }

            var lastTable = Read<LastTable>(_attachment, "LastTable");
            if (lastTable != null)
                TableDecorHelper.DrawLastTable(lastTable, flowDoc);

            // An element that is present but holds empty text draws no notes section.
            var userNotes = _attachment.Element("UserNotes");
            if (userNotes != null && !string.IsNullOrEmpty(userNotes.Value))
                TableDecorHelper.DrawUserNotes(userNotes.Value, flowDoc);

            // The second Definition carries the first-page callbacks and the first carries the
            // regular ones. Both use the same page size: 816 by 1056 WPF units, which is 8.5 by 11
            // inches at 1/96 inch per unit. Each page has a 50-unit header band and a 37-unit
            // footer band.
            var paginator = new StatementWithFirstPagePaginator(flowDoc,
                new StatementWithFirstPagePaginator.Definition { HeaderHeight = 50, FooterHeight = 37, Header = HeaderMy, Footer = FooterMy, PageSize = new Size(816, 1056) },
                new StatementWithFirstPagePaginator.Definition { HeaderHeight = 50, FooterHeight = 37, Header = FirstPageHeader, Footer = FirstPageFooter, PageSize = new Size(816, 1056) });
            // Taken from the paginator before saving, so PagesCount is set even though the file is
            // written afterwards.
            PagesCount = paginator.PageCount;

            // FileMode.Create replaces any file already at the path.
            using (Package package = Package.Open(_pathToReportFile, FileMode.Create))
            using (var xpsDocument = new XpsDocument(package, CompressionOption.Maximum))
                new XpsSerializationManager(new XpsPackagingPolicy(xpsDocument), false).SaveAsXaml(paginator);

            if (convertToPdf)
                XpsConverter.Convert(_pathToReportFile);
        }

        /// <summary>
        /// Returns null when the parent is null or has no child of that name, so callers test for
        /// null rather than catch exceptions.
        /// </summary>
        private static T Read<T>(XElement parent, string name) where T : class
        {
            var element = parent?.Element(name);
            return element == null ? null : (T)new XmlSerializer(typeof(T)).Deserialize(element.CreateReader());
        }

        /// <summary>
        /// pageNr starts at zero: page index 0 of 3 prints "Page 1 of 3", right-aligned at 30 units
        /// from the right edge.
        /// </summary>
        private void HeaderMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, HeaderFiguresCollection);
            // Named header items take their text from the attachment's HeaderInfo element, while
            // the first-page callbacks read from the form element.
            DrawItems(context, ItemsHeader, _attachment.Element("HeaderInfo"));
            context.DrawText(new ReportItem { Text = string.Format("Page {0} of {1}", pageNr + 1, totalPages), TextAlignment = TextAlignment.Right }.AddText(),
                new Point(bounds.Right - 30, 25));
        }

        private void FooterMy(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FooterFiguresCollection);
            DrawItems(context, ItemsFooter, _attachment.Element("FooterInfo"));
        }

        private void FirstPageHeader(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FirstPageHeaderFiguresCollection);
            DrawItems(context, FirstPageItemsHeader, _form);
        }

        private void FirstPageFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage)
        {
            DrawFigures(context, FirstPageFooterFiguresCollection);
            DrawItems(context, FirstPageItemsFooter, _form);
        }

        /// <summary>
        /// Draws the fixed items and the named items whose element is present in the data; a
        /// vertical item is turned by -90 degrees (+90 when mirrored) about its anchor.
        /// </summary>
        private static void DrawItems(DrawingContext context, ReportItems items, XElement data)
        {
            // Null when the static content lacked the element for this band.
            if (items == null)
                return;
            foreach (var item in items.ReportItemList)
            {
                // Items with a name are data-bound. If the data has no such element the item is
                // skipped, not drawn with stale text. Items without a name draw their stored text.
                if (!string.IsNullOrEmpty(item.Name))
                {
                    var element = data?.Element(item.Name);
                    if (element == null)
                        continue;
                    // Writes onto the shared item object, so the text stays on the item for later
                    // pages.
                    item.Text = element.Value.Trim();
                }
                // The rotation is pushed before drawing and popped right after, so it affects only
                // this item.
                if (item.IsVertical)
                    context.PushTransform(new RotateTransform(item.IsMirrored ? 90 : -90, item.PointX, item.PointY));
                context.DrawText(item.AddText(), new Point(item.PointX, item.PointY));
                if (item.IsVertical)
                    context.Pop();
            }
        }

        /// <summary>
        /// Draws the figures without a Membership; a checkbox is set from the form element of its
        /// name ("true"/"false").
        /// </summary>
        private void DrawFigures(DrawingContext context, Figures figures)
        {
            if (figures == null)
                return;
            // Figures with a Membership are not drawn here.
            foreach (var rectangle in figures.Rectangles.AllRectangles.Where(r => string.IsNullOrEmpty(r.Membership)))
                rectangle.Draw(context);
            foreach (var line in figures.Lines.AllLines.Where(l => string.IsNullOrEmpty(l.Membership)))
                line.Draw(context);
            foreach (var checkBox in figures.CheckBoxes.AllCheckBoxes.Where(c => string.IsNullOrEmpty(c.Membership)))
            {
                bool value;
                var element = _form?.Element(checkBox.Name ?? string.Empty);
                // The box is checked only when the form has the element and its text parses as
                // true in any casing. A missing element or text such as "yes" leaves it unchecked.
                checkBox.Value = element != null && bool.TryParse(element.Value, out value) && value;
                checkBox.Draw(context);
            }
        }
    }

    /// <summary>
    /// Each concrete drawer differs only in the table decorator that DrawEntry creates for each
    /// part. It casts the object argument back to the WPF Table that CreateStatement built.
    /// </summary>
    public class Drawer3602Nmodern201401 : Drawer3602modern
    {
        public Drawer3602Nmodern201401(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource) { }
        protected override void DrawEntry(object table, PartEntityPackage partEntity, double fontSize) { new TableDecor_201401().DrawEntry((Table)table, partEntity, fontSize); }
    }

    public class Drawer3602Nmodern2014_09 : Drawer3602modern
    {
        public Drawer3602Nmodern2014_09(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource) { }
        protected override void DrawEntry(object table, PartEntityPackage partEntity, double fontSize) { new TableDecor_3602N_2014_09().DrawEntry((Table)table, partEntity, fontSize); }
    }

    public class Drawer3602Nmodern2017_01 : Drawer3602modern
    {
        public Drawer3602Nmodern2017_01(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource) { }
        protected override void DrawEntry(object table, PartEntityPackage partEntity, double fontSize) { new TableDecor_3602N_2017_01().DrawEntry((Table)table, partEntity, fontSize); }
    }

    public class Drawer3602Rmodern2017_01 : Drawer3602modern
    {
        public Drawer3602Rmodern2017_01(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource) { }
        protected override void DrawEntry(object table, PartEntityPackage partEntity, double fontSize) { new TableDecor_3602R_2017_01().DrawEntry((Table)table, partEntity, fontSize); }
    }

    public class Drawer3602Nmodern2015_04 : Drawer3602modern
    {
        public Drawer3602Nmodern2015_04(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource) { }
        protected override void DrawEntry(object table, PartEntityPackage partEntity, double fontSize) { new TableDecor_3602N_2015_04().DrawEntry((Table)table, partEntity, fontSize); }
    }

    public class Drawer3602Rmodern201401 : Drawer3602modern
    {
        public Drawer3602Rmodern201401(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource) { }
        protected override void DrawEntry(object table, PartEntityPackage partEntity, double fontSize) { new TableDecor_3602R_201401().DrawEntry((Table)table, partEntity, fontSize); }
    }

    public class Drawer3602Rmodern2014_09 : Drawer3602modern
    {
        public Drawer3602Rmodern2014_09(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource) { }
        protected override void DrawEntry(object table, PartEntityPackage partEntity, double fontSize) { new TableDecor_3602R_2014_09().DrawEntry((Table)table, partEntity, fontSize); }
    }

    public class Drawer3602Rmodern2015_04 : Drawer3602modern
    {
        public Drawer3602Rmodern2015_04(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource) { }
        protected override void DrawEntry(object table, PartEntityPackage partEntity, double fontSize) { new TableDecor_3602R_2015_04().DrawEntry((Table)table, partEntity, fontSize); }
    }
}
