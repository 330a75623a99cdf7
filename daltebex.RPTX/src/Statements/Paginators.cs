/*
 * Paginates a FlowDocument into fixed-size pages and adds a header band and a footer band to every
 * page. Each paginator takes the document's own DocumentPaginator. In the constructor it shrinks
 * that paginator's page height by the reserved band heights and computes the page count at once.
 * GetPage takes the laid-out content page and hands it to PaginatorPage.Compose, together with a
 * callback that calls the configured Header and Footer delegates. Compose shifts the content below
 * the header band, lets the callback draw on a separate visual layered over the content, and
 * returns the combined page. StatementWithFirstPagePaginator chooses a separate definition for
 * page 0 and also passes the total page count to the delegates.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Paginates a FlowDocument into pages of Definition.PageSize, leaving HeaderHeight at the top
    /// and FooterHeight at the bottom of each page for the Header and Footer drawings. The drawings
    /// get page coordinates.
    /// </summary>
    public class PimpedPaginator : DocumentPaginator
    {
        /// <summary>
        /// pageNr is the zero-based pageNumber of GetPage; bounds is the header or footer band that
        /// Compose computes.
        /// </summary>
        public delegate void DrawHeaderFooter(DrawingContext context, Rect bounds, int pageNr, bool isLastPage);

        public class Definition
        {
            /// <summary>
            /// The default is 816 by 1056 device-independent units, which at 96 units per inch is
            /// 8.5 by 11 inches.
            /// </summary>
            public Size PageSize { get; set; } = new Size(816, 1056);
            public double HeaderHeight { get; set; }
            public double FooterHeight { get; set; }
            public DrawHeaderFooter Header { get; set; }
            public DrawHeaderFooter Footer { get; set; }
        }

        private readonly DocumentPaginator _paginator;
        private readonly Definition _definition;

        public PimpedPaginator(FlowDocument document, Definition definition)
        {
            _definition = definition;
            // A FlowDocument serves as its own IDocumentPaginatorSource, so changing this
            // paginator's PageSize changes how the document itself is laid out.
            _paginator = ((IDocumentPaginatorSource)document).DocumentPaginator;
            // The content height is the page height minus both bands; for example 1056 − 50 − 27
            // leaves 979 units for flow content on each page.
            _paginator.PageSize = new Size(definition.PageSize.Width, definition.PageSize.Height - definition.HeaderHeight - definition.FooterHeight);
            // The page count is computed here, before any GetPage call, so PageCount and the
            // last-page test in GetPage have a value to use.
            _paginator.ComputePageCount();
        }

        public override DocumentPage GetPage(int pageNumber)
        {
            // The last page is found from the inner paginator's count; for 3 pages, only
            // pageNumber 2 gets isLastPage true.
            bool isLastPage = pageNumber == _paginator.PageCount - 1;
            return PaginatorPage.Compose(_paginator.GetPage(pageNumber), _definition.PageSize, _definition.HeaderHeight, _definition.FooterHeight,
                (context, header, footer) =>
                {
                    // A Header or Footer delegate left null is skipped, and its band stays empty.
                    _definition.Header?.Invoke(context, header, pageNumber, isLastPage);
                    _definition.Footer?.Invoke(context, footer, pageNumber, isLastPage);
                });
        }

        public override bool IsPageCountValid => _paginator.IsPageCountValid;
        public override int PageCount => _paginator.PageCount;
        /// <summary>
        /// The setter changes only the definition; the inner paginator keeps the content size set
        /// in the constructor, so the flow is not laid out again.
        /// </summary>
        public override Size PageSize { get => _definition.PageSize; set => _definition.PageSize = value; }
        public override IDocumentPaginatorSource Source => _paginator.Source;
    }

    /// <summary>
    /// Like PimpedPaginator, with its own definition for the first page. Header and footer
    /// drawings also get the total page count.
    /// </summary>
    public class StatementWithFirstPagePaginator : DocumentPaginator
    {
        /// <summary>
        /// Like the delegate above, but totalPages is added so a header or footer can print "page n
        /// of total".
        /// </summary>
        public delegate void DrawHeaderFooter(DrawingContext context, Rect bounds, int pageNr, int totalPages, bool isLastPage);

        public class Definition
        {
            public Size PageSize { get; set; } = new Size(816, 1056);
            public double HeaderHeight { get; set; }
            public double FooterHeight { get; set; }
            public DrawHeaderFooter Header { get; set; }
            public DrawHeaderFooter Footer { get; set; }
        }

        private readonly DocumentPaginator _paginator;
        private readonly Definition _definition;
        private readonly Definition _firstPage;

        /// <summary>
        /// Pages of a statement C printed after this one; the footers add it to their page total.
        /// </summary>
        public int NumberOfPagesOfStatementC { get; set; }

        public StatementWithFirstPagePaginator(FlowDocument document, Definition definition, Definition firstPage)
        {
            _definition = definition;
            // Without a first-page definition, page 0 uses the same header, footer and band
            // heights as all the other pages.
            _firstPage = firstPage ?? definition;
            _paginator = ((IDocumentPaginatorSource)document).DocumentPaginator;
            // One content height for all pages: the room left by the larger header and footer.
            double reserved = Math.Max(_definition.HeaderHeight + _definition.FooterHeight, _firstPage.HeaderHeight + _firstPage.FooterHeight);
            // Width and height come from the regular definition. If the first page reserves 100 +
            // 27 and the others 50 + 27, every page gets 1056 − 127 = 929 units of content.
            _paginator.PageSize = new Size(definition.PageSize.Width, definition.PageSize.Height - reserved);
            _paginator.ComputePageCount();
        }

        public override DocumentPage GetPage(int pageNumber)
        {
            // Page 0 is drawn with the first-page definition, and every later page with the
            // regular one.
            Definition definition = pageNumber == 0 ? _firstPage : _definition;
            // The total comes from the inner paginator only.
            int totalPages = _paginator.PageCount;
            bool isLastPage = pageNumber == totalPages - 1;
            // Compose gets the chosen definition's HeaderHeight, so the content offset on page 0
            // follows the first-page header height.
            return PaginatorPage.Compose(_paginator.GetPage(pageNumber), definition.PageSize, definition.HeaderHeight, definition.FooterHeight,
                (context, header, footer) =>
                {
                    definition.Header?.Invoke(context, header, pageNumber, totalPages, isLastPage);
                    definition.Footer?.Invoke(context, footer, pageNumber, totalPages, isLastPage);
                });
        }

        public override bool IsPageCountValid => _paginator.IsPageCountValid;
        public override int PageCount => _paginator.PageCount;
        public override Size PageSize { get => _definition.PageSize; set => _definition.PageSize = value; }
        public override IDocumentPaginatorSource Source => _paginator.Source;
    }

    internal static class PaginatorPage
    {
        /// <summary>
        /// Places the flow page below the header and draws header and footer over the full page.
        /// </summary>
        internal static DocumentPage Compose(DocumentPage page, Size pageSize, double headerHeight, double footerHeight,
            Action<DrawingContext, Rect, Rect> drawHeaderFooter)
        {
            // Moves the laid-out flow page down by the header height, so it starts just below the
            // header band.
            var content = new ContainerVisual { Transform = new TranslateTransform(0, headerHeight) };
            content.Children.Add(page.Visual);
            var decoration = new DrawingVisual();
            // The header and footer are drawn only while this context is open; the using block
            // closes it before the visual is placed in the page.
            using (DrawingContext context = decoration.RenderOpen())
                drawHeaderFooter(context, new Rect(0, 0, pageSize.Width, headerHeight),
                    new Rect(0, pageSize.Height - footerHeight, pageSize.Width, footerHeight));
            var visual = new ContainerVisual();
            visual.Children.Add(content);
            // The decoration is added after the content, so header and footer drawings are
            // rendered on top of it.
            visual.Children.Add(decoration);
            // The bleed box is the whole page, and the content box is the strip between the two
            // bands; for 1056, 50 and 27 that is y = 50 with a height of 979.
            return new DocumentPage(visual, pageSize, new Rect(pageSize), new Rect(0, headerHeight, pageSize.Width, pageSize.Height - headerHeight - footerHeight));
        }
    }
}
