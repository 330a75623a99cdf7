/*
 * Builds a PDF report of a mail profit calculation from a MailProfitsCalculatorDataSet, using a
 * CompositeReport as the document being assembled. CreateReport stores the data set and its first
 * worksheet row and returns at once. ReportOnAThread then runs on a thread-pool thread: it creates
 * the CompositeReport, adds a page headline and the worksheet's contact block, and exports the
 * report as PDF. The Print methods append tables to that shared report in document order and read
 * the shared _worksheet, _totals, _page and parentOutline fields. PrintPart must run before any
 * page method because it sets parentOutline, and PrintPage stores _page before PrintTotals
 * dispatches to the break-even, profit and sales revenue sections that read it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Xml.Linq;
using daltebex.CommonX;
using daltebex.DABOX;
using daltebex.DABOX.DAL.UtilityApps.MailProfitsCalculator;
using daltebex.Helpers.Data;
using daltebex.UtilX;
using daltebex.MsgX;
using MPCPages = daltebex.CommonX.Enumerations.MPCPages;

namespace daltebex.RPTX {
    public class MPCPDFReportGenerator
    {
        /// <summary>
        /// Custom numeric formats with a positive and a negative section. C4 is used for per-piece
        /// and per-unit figures and C2 for totals, so 1.5 gives "$1.5000" and "$1.50", and -1.5
        /// gives "-$1.5000" and "-$1.50".
        /// </summary>
        private const string C4 = "$0.0000;-$0.0000";
        private const string C2 = "$0.00;-$0.00";
        private const float _paragraphIndent = 15.0f;
        /// <summary>
        /// Height of a heading row. Half of it (10) is used as the vertical gap before the
        /// worksheet block and before the part totals.
        /// </summary>
        private const float _pageHeaderRowHeight = 20.0f;

        /// <summary>
        /// Shared fonts: 16-point bold for part headers, and 12-point bold for page headings and
        /// emphasized total rows.
        /// </summary>
        private Font _partHeaderFont = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold);
        private Font _pageHeaderFont = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);

        private MailProfitsCalculatorDataSet _ds;
        private CompositeReport _cr;        
        private MailProfitsCalculatorDataSet.MPCWorkSheetRow _worksheet;
        /// <summary>
        /// Computed totals read by the part totals, the cost pages, and the break-even, profit and
        /// sales revenue sections.
        /// </summary>
        private MailProfitsCalculatorDataSet.TotalsRow _totals;
        /// <summary>
        /// Page row kept by PrintPage for non-cost pages, so the sections PrintTotals calls can
        /// read its heading and column names.
        /// </summary>
        private MailProfitsCalculatorDataSet.MPCPagesRow _page;
        /// <summary>
        /// Outline entry of the current part, set by PrintPart. Page outlines and bookmarks are
        /// added beneath it, so it must be set before any page is printed.
        /// </summary>
        private Outline parentOutline;
        /// <summary>
        /// Fixed culture for money figures and the break-even sentences, so they use "." as the
        /// decimal separator whatever the thread's culture is.
        /// </summary>
        private CultureInfo _cultureUS = new CultureInfo("en-US");

        /// <summary>
        /// Returns as soon as the work item is queued; the PDF is built and exported later on a
        /// pool thread, so no exception from building reaches the caller. Because _ds, _worksheet
        /// and _cr are instance fields read by that thread, one instance should build only one
        /// report at a time.
        /// </summary>
        public void CreateReport(MailProfitsCalculatorDataSet ds)
        {
            _ds = ds;
            // The report is of the data set's worksheet (GetOneWorksheet leaves only that one).
            _worksheet = (MailProfitsCalculatorDataSet.MPCWorkSheetRow)ds.MPCWorkSheet.Rows[0];
            Trace.WriteLine("In Create Report");
            ThreadPool.QueueUserWorkItem(new WaitCallback(ReportOnAThread));
            Trace.WriteLine("After QueueUserWorkItem");
        }
    
        private void PopulatePages()
        {
        }

        private void PopulateParts()
        {
        }

        /// <summary>
        /// The state argument is null, since CreateReport queues the item without state, and it is
        /// not read. The CompositeReport must exist before the headline and
        /// PrintWorksheetInformation add content, and Export.PrintReport comes last so the PDF
        /// holds everything added before it.
        /// </summary>
        private void ReportOnAThread(object o)
        {
            Trace.WriteLine("ReportOnAThread");

            Trace.WriteLine("ReportOnAThread PoplateParts");
            PopulateParts();

            Trace.WriteLine("ReportOnAThread PoplatePages");
            PopulatePages();

            Trace.WriteLine("ReportOnAThread Set Data Source");

            Trace.WriteLine("ReportOnAThread CompositeReport");
            _cr = new CompositeReport();
            _cr.HasPageBreak = true;

            // set the second part report page header info            
            Headline phl = _cr.Headlines.Add(new PageHeadline());

            // only the report name is printed as headline
            phl.Text = _worksheet.WorksheetName;
            phl.Appearance.Font = _pageHeaderFont;

            Trace.WriteLine("ReportOnAThread PrintWorksheetInformation");
            PrintWorksheetInformation();

            Trace.WriteLine("ReportOnAThread PrintPart");

            Trace.WriteLine("ReportOnAThread Export.PrintReport");
            Export.PrintReport(_cr, ExportType.PDF);
        }

        /// <summary>
        /// Adds the worksheet's contact block only when IsShownOnReport is 1; any other value adds
        /// nothing.
        /// </summary>
        private void PrintWorksheetInformation()
        {
            if (_worksheet.IsShownOnReport == 1)
            {
                _cr.AddVerticalIndent(_pageHeaderRowHeight / 2);

                var table = _cr.AddTable();

                // Four columns take .13, .37, .15 and .35 of the width, summing to 1.0. They hold
                // a field label, its value, an address label and an address line, so each of the
                // five detail rows pairs one contact field with address line n, for n from 1 to 5.
                Column c1 = table.Columns.Add(string.Empty, .13f);
                Column c2 = table.Columns.Add(string.Empty, .37f);
                Column c3 = table.Columns.Add(string.Empty, .15f);
                Column c4 = table.Columns.Add(string.Empty, .35f);

                table.HasBorder = false;
                table.HasColumnHeader = false;
                table.DefaultAppearance = DefaultAppearenceEnum.None;

                // The preparation sentence spans all four columns. PreparationOption 0 fills its
                // placeholder with the lower-cased "by" resource, and any other value uses "for".
                table.Rows.Add().AddCell(c1, string.Format(GeneralResources.MPC_RepPrintoutPrepared, _worksheet.PreparationOption == 0 ? GeneralResources.By.ToLower() : GeneralResources.For.ToLower())).MergeAcross = 3;

                var row = table.Rows.Add();
                row.AddCell(c1, GeneralResources.MPC_RepName);
                row.AddCell(c2, string.Format("{0} {1}", _worksheet.Title, _worksheet.NameFull));
                row.AddCell(c3, string.Format(GeneralResources.MPC_RepAddrLine, 1));
                row.AddCell(c4, _worksheet.AddressLine1);

                row = table.Rows.Add();
                row.AddCell(c1, GeneralResources.MPC_RepCompanyName);
                row.AddCell(c2, _worksheet.CompanyName);
                row.AddCell(c3, string.Format(GeneralResources.MPC_RepAddrLine, 2));
                row.AddCell(c4, _worksheet.AddressLine2);

                row = table.Rows.Add();
                row.AddCell(c1, GeneralResources.MPC_RepDeptName);
                row.AddCell(c2, _worksheet.DepartmentName);
                row.AddCell(c3, string.Format(GeneralResources.MPC_RepAddrLine, 3));
                row.AddCell(c4, _worksheet.AddressLine3);

                row = table.Rows.Add();
                row.AddCell(c1, GeneralResources.EMail);
                row.AddCell(c2, _worksheet.EMailAddress);
                row.AddCell(c3, string.Format(GeneralResources.MPC_RepAddrLine, 4));
                row.AddCell(c4, _worksheet.AddressLine4);

                row = table.Rows.Add();
                row.AddCell(c1, GeneralResources.Phone);
                row.AddCell(c2, _worksheet.PhoneNumber);
                row.AddCell(c3, string.Format(GeneralResources.MPC_RepAddrLine, 5));
                row.AddCell(c4, _worksheet.AddressLine5);

                // An empty text area leaves a blank line after the block.
                _cr.AddText();
                
            }
        }

        /// <summary>
        /// Writes one part in this order: a centered 16-point heading that also becomes the outline
        /// entry stored in parentOutline, a blank line, the piece count for part 0, the part
        /// totals, and finally a separator chosen by ID.
        /// </summary>
        private void PrintPart(MailProfitsCalculatorDataSet.ReportPartsRow part)
        {
            // part header
            TextArea ta = _cr.AddText();
            ta.Text = part.PartHeaderText;
            ta.Appearance.HorizontalAlignment = HAlignment.Center;
            ta.Appearance.Font = _partHeaderFont;
            // Page outlines and bookmarks added later hang under this entry until the next part
            // replaces it.
            parentOutline = _cr.AddOutline(part.PartHeaderText, ta);
            _cr.AddText();

            // Add mailing count, for first part only
            if (part.ID == 0)
            {
                // The piece count is formatted into the resource sentence with the thread's
                // current culture.
                _cr.AddText().Text = string.Format(GeneralResources.MPC_NumberOfPiecesInMailing, _worksheet.DMCSharedNumberOfPieces);
                _cr.AddText();
            }

            // Print part totals
            PrintPartTotals(part);

            // Every part except ID 1 ends with a page break; part 1 ends with a blank line
            // instead, so the content that follows stays on the same page.
            if (part.ID != 1)        // if ID == 1 (second part), don't print a new page.
                _cr.PageBreak();
            else
                _cr.AddText();
        }

        /// <summary>
        /// Prints footer totals only for part IDs 0 and 1; any other ID adds nothing.
        /// </summary>
        private void PrintPartTotals(MailProfitsCalculatorDataSet.ReportPartsRow part)
        {
            if (part.ID == 0)
            {
                // Total mailing cost is the sum of three all-pieces totals. PrintToBreakEven and
                // PrintToRecoverMailingCosts compute the same sum, so a change here must be made
                // there too.
                double costOfAllMails = _totals.CostOfMailingCostOfAllMailedPieces      // mailing (formman & dfflow)
                    + _totals.CostPerMailPieceCostForAllMailedPieces    // desk jobs (formman)
                    + _totals.MailingOverheadCostOfAllMailedPieces;     // DMH (formman)

                _cr.AddVerticalIndent(_pageHeaderRowHeight / 2);

                var table = AddNewTable();
                table.DefaultAppearance = DefaultAppearenceEnum.None;

                // The pre-added bold row of AddNewTable carries the footer text, the per-piece
                // cost and the total cost.
                var row = table.Rows[0];
                row.AddCell(table.Columns[0], part.PartFooterText);
                // A zero piece count shows 0 instead of dividing by zero.
                row.AddCell(table.Columns[1], _ToString(_worksheet.DMCSharedNumberOfPieces == 0 ? 0 :
                    costOfAllMails / _worksheet.DMCSharedNumberOfPieces, C4));
                row.AddCell(table.Columns[2], _ToString(costOfAllMails, C2));

                // Cost per thousand pieces. For example, a total of 1000 over 5000 pieces is 0.2
                // per piece, shown above as "$0.2000", and 200 per thousand, shown here as
                // "$200.00".
                row = table.Rows.Add();
                row.Appearance.Font = _pageHeaderFont;
                row.AddCell(table.Columns[0], GeneralResources.MPC_CostPerThousand);
                row.AddCell(table.Columns[1]);
                row.AddCell(table.Columns[2], _ToString(_worksheet.DMCSharedNumberOfPieces == 0 ? 0 :
                    costOfAllMails / _worksheet.DMCSharedNumberOfPieces * 1000, C2));
            }
            else if (part.ID == 1)
            {
                _cr.AddVerticalIndent(_pageHeaderRowHeight / 2);

                // charge the cost of product and fulfillment for single product to 
                // all units produced AND distributed. The cost of the newly produced
                // (and not yet distributed!) units is accounted for the next time.

                var table = AddNewTable();

                var row = table.Rows[0];
                row.AddCell(table.Columns[0], part.PartFooterText);
                // Per-unit cost of one sold product is product cost plus fulfillment cost, shown
                // only in the middle column with four decimals.
                row.AddCell(table.Columns[1], _ToString(
                    _totals.CostOfProductSoldCostOfSingleProductSold +
                    _totals.CostOfFulfillmentCostOfSingleProductSold, C4));
            }
        }

        /// <summary>
        /// Pages ordered before BreakEvenMailingCosts in MPCPages are cost pages: they get a bold
        /// heading row with the two column names, outlined under the current part. Later pages only
        /// have their row stored in _page. In both cases the page ID then goes to PrintTotals.
        /// </summary>
        private void PrintPage(MailProfitsCalculatorDataSet.MPCPagesRow page)
        {
            // The ID is converted through its string form, so Enum.Parse throws ArgumentException
            // if that string is neither a member name nor a number.
            var pageID = (MPCPages)Enum.Parse(typeof(MPCPages), page.PageID.ToString());
            
            if (pageID < MPCPages.BreakEvenMailingCosts) // is cost analysis page ID
            {
                var table = AddNewTable();
                var row = table.Rows[0];
                row.AddCell(table.Columns[0], page.PageHeaderText).ParagraphIndent = _paragraphIndent;
                row.AddCell(table.Columns[1], page.PageColumnNameLeft).Appearance.HorizontalAlignment = HAlignment.Center;
                row.AddCell(table.Columns[2], page.PageColumnNameRight).Appearance.HorizontalAlignment = HAlignment.Center;
                parentOutline.AddOutline(page.PageHeaderText, table);    // add page header outline to first part's H1

                var items = new List<MailProfitsCalculatorDataSet.MPCCostItemRow>();

                if (items.Count > 0)
                {
                    var pID = (MPCPages)Enum.Parse(typeof(MPCPages), page.PageID.ToString());
                    if (pID == MPCPages.Postage)    // first cost page
                        AddPostageRow(table);

                    bool isForDoubleFormat = pID != MPCPages.Mailing
                        && pID != MPCPages.MailingOverhead;

                    foreach (var item in items)
                        if (item.IsDisabled == 0)
                        {
                            row = table.Rows.Add();
                            row.AddCell(table.Columns[0], item.DisplayText);

                            if (isForDoubleFormat)
                            {
                                row.AddCell(table.Columns[1], _ToString(item.ResultValue, C4));
                                row.AddCell(table.Columns[2], string.Empty);
                            }
                            else
                            {
                                row.AddCell(table.Columns[1], string.Empty);
                                row.AddCell(table.Columns[2], _ToString(item.ResultValue, C2));
                            }
                        }
                }
            }
            else
            {
                _page = page;
            }

            PrintTotals(pageID);
        }

        /// <summary>
        /// For cost pages (IDs below BreakEvenMailingCosts), opens a borderless three-column table
        /// with one row whose first cell is empty. The switch then writes the per-piece figure with
        /// four decimals and the all-pieces figure with two. The product, fulfillment and returns
        /// pages get an empty last cell. The four later page IDs call their own section methods and
        /// leave row null.
        /// </summary>
        private void PrintTotals(MPCPages p)
        {
            Table table = null;
            Row row = null;

            if (p < MPCPages.BreakEvenMailingCosts)     // is cost analysis page ID
            {
                table = AddNewTable();
                table.Rows.Remove(table.Rows[0]);   // don't need header cells' border
                row = table.Rows.Add();
                row.AddCell(table.Columns[0]);
            }

            switch (p)
            {
                case MPCPages.Postage:
                    row.AddCell(table.Columns[1], _ToString(_totals.CostPerMailPieceCostOfSinglePieceOfMail, C4));
                    row.AddCell(table.Columns[2], _ToString(_totals.CostPerMailPieceCostForAllMailedPieces, C2));
                    break;
                case MPCPages.Mailing:
                    row.AddCell(table.Columns[1], _ToString(_totals.CostOfMailingCostOfSinglePieceOfMail, C4));
                    row.AddCell(table.Columns[2], _ToString(_totals.CostOfMailingCostOfAllMailedPieces, C2));
                    // page break in UI with above item for selected break even options
                    if (_worksheet.IsShownOnReport == 1)
                        _cr.PageBreak();                    
                    break;
                case MPCPages.MailingOverhead:
                    row.AddCell(table.Columns[1], _ToString(_totals.MailingOverheadCostOfSinglePieceOfMail, C4));
                    row.AddCell(table.Columns[2], _ToString(_totals.MailingOverheadCostOfAllMailedPieces, C2));
                    break;
                case MPCPages.ProductCostBasedOnSubtotalDollars:
                    row.AddCell(table.Columns[1], _ToString(_totals.CostOfProductSoldCostOfSingleProductSold, C4));
                    row.AddCell(table.Columns[2]);
                    break;
                case MPCPages.FulfillmentBasedOnSaleTransaction:
                    row.AddCell(table.Columns[1], _ToString(_totals.CostOfFulfillmentCostOfSingleProductSold, C4));
                    row.AddCell(table.Columns[2]);
                    break;
                case MPCPages.BasedOnNumberOfReturns:
                    row.AddCell(table.Columns[1], _ToString(_totals.CostOfReturnsCostOfSingleReturn, C4));
                    row.AddCell(table.Columns[2]);
                    break;
                case MPCPages.BreakEvenMailingCosts:
                    PrintToRecoverMailingCosts();
                    break;
                case MPCPages.BreakEven:
                    PrintToBreakEven();
                    break;
                case MPCPages.ToShowAProfit:
                    PrintToShowAProfit();
                    break;
                case MPCPages.SalesRevenue:
                    PrintSalesRevenue();
                    break;                
                case MPCPages.None:
                    break;
                default:
                    break;
            }

            // The null check skips the section pages. A row holding only the empty label cell gets
            // no border; otherwise a top border marks the two figures as totals.
            if (row != null && row.Cells.Count > 1)
            {
                row.Cells[1].Appearance.BorderLines = BorderLines.Top;
                row.Cells[2].Appearance.BorderLines = BorderLines.Top;
            }
        }

        /// <summary>
        /// Builds the profit section: a heading row bookmarked under parentOutline, a summary
        /// sentence, five expense rows, three income rows and a final profit or loss row. It reads
        /// _page, so PrintPage must have stored it first. Rows of height 7 separate the groups, and
        /// every row passed to DrawUpperBorder carries three cells.
        /// </summary>
        private void PrintToShowAProfit()
        {
            _cr.AddText();
            var table = AddNewTable();
            table.DefaultAppearance = DefaultAppearenceEnum.None;
            parentOutline.AddBookmark(_page.PageHeaderText, table);

            var row = table.Rows[0];
            row.AddCell(table.Columns[0], _page.PageHeaderText).ParagraphIndent = _paragraphIndent;
            row.AddCell(table.Columns[1], _page.PageColumnNameLeft);
            row.AddCell(table.Columns[2], _page.PageColumnNameRight);

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_ToShowAProfit,
                _totals.Responses,
                _totals.ProfitSalesPercent,
                _totals.NumberOfReturns,
                _totals.NumberOfActualSales)).MergeAcross = 3;

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_RepExpenseOfMailing,
                _worksheet.DMCSharedNumberOfPieces));
            row.AddCell(table.Columns[1]);
            row.AddCell(table.Columns[2], _ToString(_totals.ToRecoverMailingCostsMinimumsDesc, C2));

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_RepProductCostForActuallySoldUnits,
                _totals.NumberOfActualSales));
            row.AddCell(table.Columns[1]);
            // Product cost for sold units is the cost of all product sold minus the amount of
            // returns; for example, 800 minus 50 shows "$750.00".
            row.AddCell(table.Columns[2], _ToString(_totals.CostAnalysisCostOfAllProductSoldAmt -
                _totals.AmountOfReturns, C2));

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_RepFulfillmentCostsForResponses,
                _totals.Responses));
            row.AddCell(table.Columns[1]);
            row.AddCell(table.Columns[2], _ToString(_totals.CostAnalysisCostOfFullmentAmt, C2));

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_RepCostIncurredAcceptingReturns,
                _totals.NumberOfReturns));
            row.AddCell(table.Columns[1]);
            row.AddCell(table.Columns[2], _ToString(_totals.AmountOfReturns, C2));

            row = table.Rows.Add();
            // Labels count Responses minus NumberOfReturns, while the per-sale figures divide by
            // NumberOfActualSales and show 0 when that count is zero.
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_RepExpenseIncurredActualSale,
                _totals.Responses - _totals.NumberOfReturns));
            row.AddCell(table.Columns[1], _ToString(_totals.NumberOfActualSales == 0 ? 0 :
                _totals.CostAnalysisTotal / _totals.NumberOfActualSales, C4));
            row.AddCell(table.Columns[2], _ToString(_totals.CostAnalysisTotal, C2));
            DrawUpperBorder(row);

            row = table.Rows.Add();
            row.Height = 7;

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_RepIncomeFromSalePrice,
                _totals.Responses - _totals.NumberOfReturns));
            row.AddCell(table.Columns[1], _ToString(_totals.NumberOfActualSales == 0 ? 0 :
                _totals.ToShowAProfitIncomeSalePrice / _totals.NumberOfActualSales, C4));
            row.AddCell(table.Columns[2], _ToString(_totals.ToShowAProfitIncomeSalePrice, C2));

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_RepIncomeShippingHandlingFee,
                _totals.Responses));
            // Shipping and handling income is averaged over all responses rather than over actual
            // sales, and shows 0 when there are no responses.
            row.AddCell(table.Columns[1], _ToString(_totals.Responses == 0 ? 0 :
                _totals.ToShowAProfitIncomeShippingAndHandling / _totals.Responses, C4));
            row.AddCell(table.Columns[2], _ToString(_totals.ToShowAProfitIncomeShippingAndHandling, C2));

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], string.Format(GeneralResources.MPC_RepGrossIncomeFromSale,
                _totals.Responses - _totals.NumberOfReturns));
            row.AddCell(table.Columns[1], _ToString(_totals.NumberOfActualSales == 0 ? 0 :
                _totals.ToShowAProfitIncome / _totals.NumberOfActualSales, C4));
            row.AddCell(table.Columns[2], _ToString(_totals.ToShowAProfitIncome, C2));
            DrawUpperBorder(row);

            row = table.Rows.Add();
            row.Height = 7;

            row = table.Rows.Add();
            row.Appearance.Font = _pageHeaderFont;
            // The sign of the overall profit picks the wording: 0 or more uses the profit label,
            // while -120 uses the loss label and shows "-$120.00".
            row.AddCell(table.Columns[0], string.Format(_totals.ToShowAProfitOverallProfit >= 0 ?
                GeneralResources.MPC_RepProfitFromSaleOfProducts :
                GeneralResources.MPC_RepLossFromSaleOfProducts,
                _totals.Responses - _totals.NumberOfReturns));
            row.AddCell(table.Columns[1], _ToString(_totals.NumberOfActualSales == 0 ? 0 :
                _totals.ToShowAProfitOverallProfit / _totals.NumberOfActualSales, C4));
            row.AddCell(table.Columns[2], _ToString(_totals.ToShowAProfitOverallProfit, C2));
            DrawUpperBorder(row);
        }

        /// <summary>
        /// Computes the number of sales needed to pay for the mailing when each sale earns the
        /// price plus the shipping fee, minus the per-unit product and fulfillment costs. For
        /// example, 25 + 5 - 7 - 3 = 20 per sale, and a mailing cost of 1000 needs 50 sales, which
        /// over 5000 pieces is 1.00 percent.
        /// </summary>
        private void PrintToBreakEven()
        {
            double costOfAllMails = _totals.CostOfMailingCostOfAllMailedPieces      // mailing (formman & dfflow)
                + _totals.CostPerMailPieceCostForAllMailedPieces    // desk jobs (formman)
                + _totals.MailingOverheadCostOfAllMailedPieces;     // DMH (formman)

            double salePrice = (double)(_worksheet.SharedAvgShippingHandlingFeePerSaleAmount +
                _worksheet.SharedSalePricePerUnitSoldAmount) -
                _totals.CostOfFulfillmentCostOfSingleProductSold -
                _totals.CostOfProductSoldCostOfSingleProductSold;
            int salesNeeded = 0;
            double percentOfTotalUnits = 0;

            // When a sale earns nothing or loses money, salesNeeded stays 0 rather than dividing
            // by zero or going negative.
            if (salePrice > 0)
            {
                // Truncating and then adding one gives the ceiling: 1000 / 30 = 33.33 truncates to
                // 33, and since 33 * 30 = 990 is less than 1000, the count becomes 34.
                salesNeeded = (int)(costOfAllMails / salePrice);
                if (salesNeeded * salePrice < costOfAllMails)
                    salesNeeded++;
            }

            // With zero pieces, the percentage stays at 0.
            if (_worksheet.DMCSharedNumberOfPieces != 0)
                percentOfTotalUnits = ((double)salesNeeded / _worksheet.DMCSharedNumberOfPieces) * 100;

            _cr.AddText();

            // Two columns of .2 and .8 width hold a right-aligned number and its description; the
            // heading rows merge across both.
            var table = _cr.AddTable();
            table.Columns.Add(string.Empty, .2f).Appearance.HorizontalAlignment = HAlignment.Right;
            table.Columns.Add(string.Empty, .8f);
            table.HasBorder = false;
            table.HasColumnHeader = false;
            table.DefaultAppearance = DefaultAppearenceEnum.None;
            parentOutline.AddBookmark(_page.PageHeaderText, table);

            var row = table.Rows.Add();
            row.Height = _pageHeaderRowHeight;
            row.Appearance.Font = _pageHeaderFont;
            var cell = row.AddCell(table.Columns[0], _page.PageHeaderText);
            cell.Appearance.HorizontalAlignment = HAlignment.Left;
            cell.ParagraphIndent = _paragraphIndent;
            cell.MergeAcross = 1;

            var cell2 = table.Rows.Add().AddCell(
                table.Columns[0], string.Format(_cultureUS, GeneralResources.MPC_ToBreakEven, costOfAllMails)
            );
            cell2.Appearance.HorizontalAlignment = HAlignment.Left;
            cell2.MergeAcross = 1;

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], salesNeeded.ToString());
            row.AddCell(table.Columns[1], GeneralResources.MPC_RepNumberOfSalesNeeded);
            row = table.Rows.Add();
            // The percentage uses the thread's current culture, not _cultureUS, so its decimal
            // separator follows the pool thread's culture.
            row.AddCell(table.Columns[0], percentOfTotalUnits.ToString("0.00"));
            row.AddCell(table.Columns[1], GeneralResources.MPC_RepPercentOfSalesNeeded);
        }

        /// <summary>
        /// Uses the same layout and rounding as PrintToBreakEven, but each sale counts its full
        /// price plus shipping fee, with no product or fulfillment cost deducted. With a cost of
        /// 1000 and 30 per sale, 34 sales are needed.
        /// </summary>
        private void PrintToRecoverMailingCosts()
        {
            double costOfAllMails = _totals.CostOfMailingCostOfAllMailedPieces      // mailing (formman & dfflow)
                + _totals.CostPerMailPieceCostForAllMailedPieces    // desk jobs (formman)
                + _totals.MailingOverheadCostOfAllMailedPieces;     // DMH (formman)

            double salePrice = (double)(_worksheet.SharedSalePricePerUnitSoldAmount + _worksheet.SharedAvgShippingHandlingFeePerSaleAmount);

            int salesNeeded = 0;
            double percentOfTotalUnits = 0;

            if (salePrice > 0)
            {
                salesNeeded = (int)(costOfAllMails / salePrice);
                if (salesNeeded * salePrice < costOfAllMails)
                    salesNeeded++;
            }

            if (_worksheet.DMCSharedNumberOfPieces != 0)
                percentOfTotalUnits = ((double)salesNeeded / _worksheet.DMCSharedNumberOfPieces) * 100;

            _cr.AddText();

            var table = _cr.AddTable();
            table.Columns.Add(string.Empty, .2f).Appearance.HorizontalAlignment = HAlignment.Right;
            table.Columns.Add(string.Empty, .8f);
            table.HasBorder = false;
            table.HasColumnHeader = false;
            table.DefaultAppearance = DefaultAppearenceEnum.None;
            parentOutline.AddBookmark(_page.PageHeaderText, table);

            var row = table.Rows.Add();
            row.Height = _pageHeaderRowHeight;
            row.Appearance.Font = _pageHeaderFont;
            var cell = row.AddCell(table.Columns[0], _page.PageHeaderText);
            cell.Appearance.HorizontalAlignment = HAlignment.Left;
            cell.ParagraphIndent = _paragraphIndent;
            cell.MergeAcross = 1;

            var cell2 = table.Rows.Add().AddCell(
                table.Columns[0], string.Format(_cultureUS, GeneralResources.MPC_ToRecover, costOfAllMails)
            );
            cell2.Appearance.HorizontalAlignment = HAlignment.Left;
            cell2.MergeAcross = 1;

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], salesNeeded.ToString());
            row.AddCell(table.Columns[1], GeneralResources.MPC_RepNumberOfSalesNeeded);
            row = table.Rows.Add();
            row.AddCell(table.Columns[0], percentOfTotalUnits.ToString("0.00"));
            row.AddCell(table.Columns[1], GeneralResources.MPC_RepPercentOfSalesNeeded);
        }

        /// <summary>
        /// Builds a per-sale revenue sheet in the middle column: price, fee and their gross, then
        /// product and fulfillment costs shown as negatives with their sum, then the gross profit
        /// per sale. The empty third cells added before DrawUpperBorder are there because that
        /// method sets borders on cells 1 and 2.
        /// </summary>
        private void PrintSalesRevenue()
        {
            var table = AddNewTable();
            table.DefaultAppearance = DefaultAppearenceEnum.None;
            parentOutline.AddBookmark(_page.PageHeaderText, table);

            var row = table.Rows[0];
            row.AddCell(table.Columns[0], _page.PageHeaderText).ParagraphIndent = _paragraphIndent;
            row.AddCell(table.Columns[1], _page.PageColumnNameLeft);

            double cost;

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], GeneralResources.MPC_RepSalePricePerUnitSold);
            row.AddCell(table.Columns[1], _ToString(_worksheet.SharedSalePricePerUnitSoldAmount, C2));
            row = table.Rows.Add();
            row.AddCell(table.Columns[0], GeneralResources.MPC_RepShippingHandlingFee);
            row.AddCell(table.Columns[1], _ToString(_worksheet.SharedAvgShippingHandlingFeePerSaleAmount, C2));
            row = table.Rows.Add();
            row.AddCell(table.Columns[0], GeneralResources.MPC_RepGrossRevenueFromSale);
            row.AddCell(table.Columns[1], _ToString(
                _worksheet.SharedAvgShippingHandlingFeePerSaleAmount +
                _worksheet.SharedSalePricePerUnitSoldAmount, C2));
            row.AddCell(table.Columns[2]);
            DrawUpperBorder(row);

            row = table.Rows.Add();
            row.Height = 7;

            
            row = table.Rows.Add();
            row.AddCell(table.Columns[0], GeneralResources.MPC_RepCostProductSold);
            // Costs are shown negated, so a product cost of 7 shows "-$7.00".
            row.AddCell(table.Columns[1], _ToString(-_totals.CostOfProductSoldCostOfSingleProductSold, C2));

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], GeneralResources.MPC_RepCostFulfillment);
            row.AddCell(table.Columns[1], _ToString(-_totals.CostOfFulfillmentCostOfSingleProductSold, C2));

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], GeneralResources.MPC_RepTotalCostSingleSale);
            cost = -(_totals.CostOfFulfillmentCostOfSingleProductSold + _totals.CostOfProductSoldCostOfSingleProductSold);
            row.AddCell(table.Columns[1], _ToString(cost, C2));
            row.AddCell(table.Columns[2]);
            DrawUpperBorder(row);

            row = table.Rows.Add();
            row.Height = 7;

            row = table.Rows.Add();
            row.AddCell(table.Columns[0], GeneralResources.MPC_RepGrossProfitFromSale);
            // Computed in decimal, with the double totals cast to decimal; for example, 25 + 5 - 7
            // - 3 = 20 shows "$20.00".
            row.AddCell(table.Columns[1], 
                _ToString(_worksheet.SharedSalePricePerUnitSoldAmount + _worksheet.SharedAvgShippingHandlingFeePerSaleAmount -
                (decimal)_totals.CostOfProductSoldCostOfSingleProductSold - (decimal)_totals.CostOfFulfillmentCostOfSingleProductSold, C2));
            row.AddCell(table.Columns[2]);
            DrawUpperBorder(row);
        }

        /// <summary>
        /// Reads cells 1 and 2 of the row, so callers add an empty third cell where needed to make
        /// both indexes exist.
        /// </summary>
        private void DrawUpperBorder(Row r)
        {
            r.Cells[1].Appearance.BorderLines = BorderLines.Top;
            r.Cells[2].Appearance.BorderLines = BorderLines.Top;
        }

        /// <summary>
        /// Creates a borderless three-column table: a .7 label column and two right-aligned .15
        /// figure columns. It pre-adds one row with the 20-point height and bold header font, which
        /// callers fill as Rows[0] for their heading or remove.
        /// </summary>
        private Table AddNewTable()
        {
            Table t = _cr.AddTable();
            t.HasColumnHeader = false;
            t.HasBorder = false;
            t.Columns.Add("", .7f);
            t.Columns.Add("", .15f).Appearance.HorizontalAlignment = HAlignment.Right;
            t.Columns.Add("", .15f).Appearance.HorizontalAlignment = HAlignment.Right;
            var row = t.Rows.Add();
            row.Height = _pageHeaderRowHeight;
            row.Appearance.Font = _pageHeaderFont;
            return t;
        }
        
        /// <summary>
        /// Postage line: the per-piece figure with four decimals and the all-pieces figure with
        /// two.
        /// </summary>
        private void AddPostageRow(Table t)
        {
            var row = t.Rows.Add();
            row.AddCell(t.Columns[0], GeneralResources.MPC_Postage);
            row.AddCell(t.Columns[1], _ToString(_totals.PostagePerOne, C4));
            row.AddCell(t.Columns[2], _ToString(_totals.PostagePerAll, C2));
        }

        // Helpers below...
        private string _ToString(decimal what, string formatOption)
        {
            return what.ToString(formatOption, _cultureUS);
        }

        /// <summary>
        /// NaN, as from 0/0, becomes 0. The cast to decimal throws OverflowException for infinities
        /// or for values beyond decimal's range.
        /// </summary>
        private string _ToString(double what, string formatOption)
        {
            if (double.IsNaN(what)) what = 0;
            return _ToString((decimal)what, formatOption);
        }
    }
}
