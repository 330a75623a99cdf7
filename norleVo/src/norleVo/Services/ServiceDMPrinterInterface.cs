/*
 * Prints label images on cut sheets through System.Drawing.Printing, taking a request either bare
 * or wrapped in a root object. Run builds a private PrintDocument subclass from the request and
 * calls Print, which calls OnBeginPrint once and then OnPrintPage for each page. OnBeginPrint
 * sorts the tray or pallet label list and loads it into a batching cursor. GetNewTags sends each
 * batch of up to 100 labels back through the request to a tag service that returns bitmaps, and
 * OnPrintPage lays those bitmaps in a grid, refilling from the cursor as batches run out. Any
 * exception thrown while printing becomes error text on the response.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using wbXMLRequest;
using daltebex.DABOX;
using daltebex.DABOX.TagGeneratorServiceLayer;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using DMLabel_IMCL_8x5x11 = wbXMLRequest.DMPrintRequestType.IMCL_8x5x11_ListLocalType.IMCL_8x5x11LocalType;

namespace norleVo.Services
{
    public class ServiceDMPrinterInterface
    {
        /// <summary>
        /// Holds the request of the latest internal Run call; it is assigned there and not read
        /// anywhere in this class.
        /// </summary>
        private DMPrintRequestType printRequest;

        /// <summary>
        /// Wraps a bare request in a root object so both entry points share one path. The response
        /// built on that root is discarded here; an error response is raised as an exception.
        /// </summary>
        public void Run(DMPrintRequestType directRequest)
        {
            var aRoot = new wbNPS();
            aRoot.DMPrinterInterface = new wbNPS.DMPrinterInterfaceLocalType();
            aRoot.DMPrinterInterface.DMPrintRequest = directRequest;
            // The overload below records failures in _errorText rather than throwing, so the check
            // after it turns a recorded failure back into an exception for direct callers.
            Run(aRoot);
            if (!string.IsNullOrEmpty(_errorText))
                throw new InvalidOperationException(_errorText);
        }

        /// <summary>
        /// PrintDocument.Print runs the whole print loop on this thread, so exceptions raised in
        /// OnBeginPrint, OnPrintPage or the tag service surface here and are caught.
        /// </summary>
        internal wbNPS Run(wbNPS aRoot)
        {
            // Reset first so an error left over from an earlier call on the same instance does not
            // mark this response as failed.
            _errorText = string.Empty;
            try
            {
                printRequest = aRoot.DMPrinterInterface.DMPrintRequest;
                var printDoc = new DMPrintDocument(printRequest);
                printDoc.Print();
            }
            catch (Exception ex)
            {
                // With no inner exception the text reads, for example, "Printer not found, Inner
                // Exception: null".
                aRoot.Exception = string.Format("{0}, {1}",
                    ex.Message, ex.InnerException == null ? "Inner Exception: null" : ex.InnerException.Message);
                _errorText = aRoot.Exception;
            }

            // On success Result and ErrorText stay unset; only the failure path fills them.
            var dmtrResponse = new wbXMLRequest.DMPrintResponseType();
            // Result and ErrorText are set only from _errorText. A caught exception sets
            // _errorText, so it marks the response as an error.
            if (!string.IsNullOrEmpty(_errorText))
            {
                dmtrResponse.Result = "Error";
                dmtrResponse.ErrorText = _errorText;
            }
            aRoot.DMPrinterInterface.DMPrintResponse = dmtrResponse;
            return aRoot;
        }

        /// <summary>
        /// Shared by both Run overloads: the internal one writes it and the public one reads it
        /// after the call returns.
        /// </summary>
        private string _errorText = string.Empty;

        /// <summary>
        /// Keeps a batch of generated bitmaps in tags and consumes them across successive
        /// OnPrintPage calls, so the tags list and the two cursors carry state from page to page.
        /// </summary>
        private class DMPrintDocument : PrintDocument
        {
            private DMPrintRequestType req;
            private TagGeneratorServiceLayer sl = new TagGeneratorServiceLayer();

            private ListOfLabels<DMLabel_IMCL_8x5x11> imclLabels = new ListOfLabels<DMLabel_IMCL_8x5x11>();
            private ListOfLabels<DMTrayLabelType> imtlLabels = new ListOfLabels<DMTrayLabelType>();

            /// <summary>
            /// All six sizes are in inches, because the constructor divides the request's
            /// thousandths by 1000 and OnPrintPage draws with GraphicsUnit.Inch.
            /// </summary>
            private float tagGapX;
            private float tagGapY;
            private float tagWidth;
            private float tagHeight;
            private float pageWidth;
            private float pageHeight;

            /// <summary>
            /// Current batch of bitmaps; OnPrintPage draws from the front and removes each one only
            /// after drawing it.
            /// </summary>
            private List<Bitmap> tags;


            public DMPrintDocument(DMPrintRequestType printReq)
            {
                req = printReq;

                //set the printer
                this.PrinterSettings.PrinterName = req.PrinterSettings.PrinterName;

                //set thesheet specs
                this.tagWidth = (float)(req.TagSpecifications.SizeX / 1000f);
                this.tagHeight = (float)(req.TagSpecifications.SizeY / 1000f);
                this.tagWidth = (float)(req.TagSpecifications.SizeX / 1000f);
                this.tagHeight = (float)(req.TagSpecifications.SizeY / 1000f);
                this.tagGapX = (float)(req.TagSpecifications.GapX / 1000f);
                this.tagGapY = (float)(req.TagSpecifications.GapY / 1000f);
                this.pageWidth = (float)(req.SheetSpecifications.Width / 1000f);
                this.pageHeight = (float)(req.SheetSpecifications.Height / 1000f);

                // Swapping width and height makes the layout checks in OnPrintPage measure against
                // the rotated sheet.
                if (req.SheetSpecifications.IsLandscape)
                {
                    var t = pageHeight;
                    pageHeight = pageWidth;
                    pageWidth = t;
                }

                DefaultPageSettings.Landscape = (bool)req.PageIsLandscape;
                DefaultPageSettings.PrinterResolution.X = req.TraySackBarcodes.PrinterResolution;
                DefaultPageSettings.PrinterResolution.Y = req.TraySackBarcodes.PrinterResolution;
                // PaperSize takes hundredths of an inch, so the thousandths are integer-divided by
                // 10; a width of 8500 becomes 850, which is 8.5 inches.
                DefaultPageSettings.PaperSize = new PaperSize("", req.SheetSpecifications.Width / 10, req.SheetSpecifications.Height / 10);

            }

            /// <summary>
            /// Loads a list only when LabelType is exactly "IMTL" or "IMCL_8x5x11"; the other
            /// cursor keeps a null list, so its MoreTags stays false and GetNewTags ignores it.
            /// </summary>
            protected override void OnBeginPrint(PrintEventArgs e)
            {
                base.OnBeginPrint(e);

                if (req.LabelType == "IMTL")
                {
                    imtlLabels.OriginalList = SortIMTL();
                    // A PrintedLabelsMaxNumber of 0 means no cap on the number of labels printed.
                    imtlLabels.printLimit = req.PrintedLabelsMaxNumber;
                }
                if (req.LabelType == "IMCL_8x5x11")
                {
                    imclLabels.OriginalList = SortIMCL();
                    imclLabels.printLimit = req.PrintedLabelsMaxNumber;
                }

                //get the next tags
                GetNewTags();

            }

            /// <summary>
            /// Each call starts again at the sheet offsets, places tags until the sheet is full or
            /// all batches are used, and requests another page by setting HasMorePages. Because
            /// HasMorePages defaults to false, leaving the loop normally ends the print job.
            /// </summary>
            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                Graphics g = e.Graphics;
                g.PageUnit = GraphicsUnit.Inch;

                // The offsets are in thousandths of an inch and mark where each row and each
                // column starts.
                float rowheight = 0.00f + (float)req.SheetSpecifications.YOffset / 1000f;
                float colwidth = 0.00f + (float)req.SheetSpecifications.XOffset / 1000f;

                var xpos = colwidth;
                var ypos = rowheight;

                // The loop can span several batches because GetNewTags refills tags when the
                // current batch empties.
                while (tags.Count > 0)
                {

                    var tag = tags[0];

                    //draw the tags from left to right and moving down
                    if (req.TagPrintOrder.LabelOrderOnCutSheetsEastWest)
                    {
                        //if there is no room to move to the right
                        if (pageWidth < (tagWidth + xpos))
                        {
                            //go back to the left...
                            xpos = colwidth;
                            //... and move down
                            ypos = ypos + tagHeight + tagGapY;

                            //synchronous print, if we reached the bottom of the page...
                            if (pageHeight < (tagHeight + ypos))
                            {
                                // Returning before RemoveAt keeps the undrawn tag at the front, so
                                // it becomes the first tag on the next page.
                                e.HasMorePages = true;
                                return;
                            }
                        }

                        //synchronous print, if we reached the bottom of the page...
                        if (pageHeight < (tagHeight + ypos))
                        {
                            // This check catches a tag whose row did not wrap; after a wrap the
                            // same condition was already tested above.
                            e.HasMorePages = true;
                            return;
                        }


                        // The draw size comes from the bitmap's pixels divided by its DPI, for
                        // example 1200 px at 300 dpi is 4 inches, while the step comes from
                        // tagWidth. With pageWidth 8.5, tagWidth 4, gap 0.25 and an X offset of
                        // 0.125, tags land at 0.125 and 4.375, and the next x of 8.625 forces a
                        // wrap.
                        g.DrawImage(tag, xpos, ypos, tag.Width / tag.HorizontalResolution, tag.Height / tag.VerticalResolution);
                        //move to the right
                        xpos = xpos + tagWidth + tagGapX;

                    }
                    //draw the tags from top tob bottom and widht
                    else
                    {
                        //if there is no room to move down
                        if (pageHeight < (tagHeight + ypos))
                        {
                            //go to the top...
                            ypos = rowheight;
                            //... and move right
                            xpos = xpos + tagWidth + tagGapX;

                            //synchronous print, if we reached the right side of the page...
                            if (pageWidth < tagWidth + xpos)
                            {
                                e.HasMorePages = true;
                                return;
                            }
                        }

                        //synchronous print, if we reached the right side of the page...
                        if (pageWidth < tagWidth + xpos)
                        {
                            e.HasMorePages = true;
                            return;
                        }

                        // The same draw as the east-west branch; here the column advances down the
                        // sheet and wraps to the next column at the top.
                        g.DrawImage(tag, xpos, ypos, tag.Width / tag.HorizontalResolution, tag.Height / tag.VerticalResolution);
                        //move down
                        ypos = ypos + tagHeight + tagGapY;
                    }

                    // Removal happens only after a successful draw, so a tag that did not fit is
                    // never lost.
                    tags.RemoveAt(0);

                    if (tags.Count == 0)
                    {
                        // When neither cursor has labels left, tags stays empty and the while loop
                        // exits, ending the document.
                        if (MoreTagsToPrint())
                        {
                            //get the next tags
                            GetNewTags();
                        }

                    }

                }
            }

            /// <summary>
            /// The tag service reads labels from the request, so each batch overwrites the
            /// request's label list before the call. The full sorted list stays in the cursor
            /// because SortIMTL and SortIMCL copied it beforehand.
            /// </summary>
            private void GetNewTags()
            {
                if (imtlLabels.MoreTags)
                {
                    req.TrayLabelList.TrayLabel = imtlLabels.GetNextBatch();
                    tags = sl.CreateIMTLTags(req);
                }

                if (imclLabels.MoreTags)
                {
                    req.IMCL_8x5x11_List.IMCL_8x5x11 = imclLabels.GetNextBatch();
                    tags = sl.CreateIMCLTags(req);
                }


            }

            private bool MoreTagsToPrint()
            {
                return (imtlLabels.MoreTags || imclLabels.MoreTags);
            }


            /// <summary>
            /// Writes the bitmap as a JPEG named by a fresh GUID, relative to the process's current
            /// directory.
            /// </summary>
            private void SaveImage(Bitmap img)
            {
                img.Save(Guid.NewGuid().ToString() + ".jpg", ImageFormat.Jpeg);
            }

            /// <summary>
            /// With grouping by ZIP, ZIP is the primary key and the chosen order is a tie-breaker.
            /// LINQ OrderBy is stable, so equal keys keep input order. An unrecognised order string
            /// keeps the input order as a copied list.
            /// </summary>
            private List<DMTrayLabelType> SortIMTL()
            {
                List<DMTrayLabelType> labels = new List<DMTrayLabelType>();

                if (req.TagPrintOrder.GroupBy.ByDestinationZip)
                {
                    switch (req.TagPrintOrder.OrderTraysSacks)
                    {
                        case "DisplayContainerID":
                            labels = req.TrayLabelList.TrayLabel.OrderBy(l => l.ZIP).ThenBy(l => l.DisplayContainerID).ToList();
                            break;
                        case "RecordOrder":
                            labels = req.TrayLabelList.TrayLabel.OrderBy(l => l.ZIP).ThenBy(l => l.ContainerID).ToList();
                            break;
                        case "PalletThenRecord":
                            labels = req.TrayLabelList.TrayLabel.OrderBy(l => l.ZIP).ThenBy(l => l.ParentContainerID).ThenBy(l => l.ContainerID).ToList();
                            break;
                        case "ContainerGroupID":
                            labels = req.TrayLabelList.TrayLabel.OrderBy(l => l.ZIP).ThenBy(l => l.ContainerGroupID).ToList();
                            break;
                        default:
                            labels = req.TrayLabelList.TrayLabel.ToList();
                            break;
                    }
                }
                else
                {
                    switch (req.TagPrintOrder.OrderTraysSacks)
                    {
                        case "DisplayContainerID":
                            labels = req.TrayLabelList.TrayLabel.OrderBy(l => l.DisplayContainerID).ToList();
                            break;
                        case "RecordOrder":
                            labels = req.TrayLabelList.TrayLabel.OrderBy(l => l.ContainerID).ToList();
                            break;
                        case "PalletThenRecord":
                            labels = req.TrayLabelList.TrayLabel.OrderBy(l => l.ParentContainerID).ThenBy(l => l.ContainerID).ToList();
                            break;
                        case "ContainerGroupID":
                            labels = req.TrayLabelList.TrayLabel.OrderBy(l => l.ContainerGroupID).ToList();
                            break;
                        default:
                            labels = req.TrayLabelList.TrayLabel.ToList();
                            break;
                    }
                }

                return labels;

            }

            /// <summary>
            /// Unlike trays, an unrecognised order still sorts by destination ZIP ascending, and
            /// "DestinationZipDesc" gives the same descending sort whether or not grouping by ZIP
            /// is on.
            /// </summary>
            private List<DMLabel_IMCL_8x5x11> SortIMCL()
            {
                List<DMLabel_IMCL_8x5x11> labels = new List<DMLabel_IMCL_8x5x11>();

                if (req.TagPrintOrder.GroupBy.ByDestinationZip)
                {
                    switch (req.TagPrintOrder.OrderPallets)
                    {
                        case "DisplayContainerID":
                            labels = req.IMCL_8x5x11_List.IMCL_8x5x11.OrderBy(l => l.ContainerDestZip).ThenBy(l => l.DisplayContainerID).ToList();
                            break;
                        case "RecordOrder":
                            labels = req.IMCL_8x5x11_List.IMCL_8x5x11.OrderBy(l => l.ContainerDestZip).ThenBy(l => l.ContainerID).ToList();
                            break;
                        case "DestinationZipDesc":
                            labels = req.IMCL_8x5x11_List.IMCL_8x5x11.OrderByDescending(l => l.ContainerDestZip).ToList();
                            break;
                        default:
                            labels = req.IMCL_8x5x11_List.IMCL_8x5x11.OrderBy(l => l.ContainerDestZip).ToList();
                            break;
                    }
                }
                else
                {
                    switch (req.TagPrintOrder.OrderPallets)
                    {
                        case "DisplayContainerID":
                            labels = req.IMCL_8x5x11_List.IMCL_8x5x11.OrderBy(l => l.DisplayContainerID).ToList();
                            break;
                        case "RecordOrder":
                            labels = req.IMCL_8x5x11_List.IMCL_8x5x11.OrderBy(l => l.ContainerID).ToList();
                            break;
                        case "DestinationZipDesc":
                            labels = req.IMCL_8x5x11_List.IMCL_8x5x11.OrderByDescending(l => l.ContainerDestZip).ToList();
                            break;
                        default:
                            labels = req.IMCL_8x5x11_List.IMCL_8x5x11.OrderBy(l => l.ContainerDestZip).ToList();
                            break;
                    }
                }

                return labels;
            }
        }
        /// <summary>
        /// A forward-only cursor that hands out a list in fixed-size slices and never passes
        /// printLimit items in total.
        /// </summary>
        private class ListOfLabels<T> where T : new()
        {
            private const int labelsPerBatch = 100;
            private int startPosition;
            private List<T> myList;
            public int printLimit;

            public List<T> OriginalList
            {
                get
                {
                    return myList;
                }
                set
                {
                    myList = value;
                }
            }

            public List<T> GetNextBatch()
            {
                // With 250 labels and printLimit 0, the batches are 100, 100 and 50. With
                // printLimit 150 they are 100 then 50, and with printLimit 30 there is a single
                // batch of 30.
                int tagsInList = (printLimit == 0 ? myList.Count : Math.Min(printLimit, myList.Count)) - startPosition;
                int extractSize = printLimit == 0 ? labelsPerBatch : Math.Min(labelsPerBatch, printLimit);
                int sizeRequested = Math.Min(tagsInList, extractSize);

                T[] subList = new T[sizeRequested];
                // This copies the slice into a new array, so a batch does not share its storage
                // with myList.
                myList.CopyTo(startPosition, subList, 0, sizeRequested);
                startPosition += sizeRequested;
                return subList.ToList();
            }

            public bool MoreTags
            {
                get
                {
                    // The list is null until OnBeginPrint loads it, which is how the unused label
                    // kind reports no tags.
                    if (myList == null)
                    {
                        return false;
                    }
                    else
                    {
                        // Applies the same cap as GetNextBatch, so this becomes false exactly when
                        // the cursor reaches min(printLimit, Count), or Count when printLimit is
                        // 0.
                        return startPosition < (printLimit == 0 ? myList.Count : Math.Min(printLimit, myList.Count));
                    }
                }
            }
        }
    }
}
