/*
 * Builds a printable 3602-N statement for this form edition. CreateStatement creates a unique base
 * file name and passes the request to CreateStatementForRV, which stores it on the instance and
 * configures a StatementAdapter_2020. The adapter receives the static layout resource and the
 * report built by GetDynamicContent, which appends flagged parts, spoilage sections, the last
 * table and user notes to the shared _cr report in that order. NumberOfPagesOfStatementC must be
 * set before creating the statement, because it is copied into the adapter just before rendering.
 */
namespace daltebex.RPTX.Statements
{
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using daltebex.RPTX.Helpers;
    using daltebex.RPTX.Properties;
    using daltebex.RPTX.Statements.PS3700;
    using wbXMLRequest;
    using Resource_202301 = Properties.Resource_202301;

    /// <summary>
    /// Generate printable PS3602N.
    /// </summary>
    public class StatementPS3602N_202301 : StatementBase<GenerateStatementRequest3602NType_201504>
    {
        /// <summary>
        /// PagesCount
        /// </summary>
        public int PagesCount { get; private set; }

        /// <summary>
        /// The number of pages in Statement C
        /// </summary>
        public int NumberOfPagesOfStatementC { get; set; }


        /// <summary>
        /// Create statement.
        /// </summary>
        /// <param name="request">The request payload.</param>
        /// <returns>File name.</returns>
        public override string CreateStatement(wbNPS.StatementMgrLocalType request)
        {
            // These fields are set here and again by CreateStatementForRV, which can also be
            // called directly.
            this._request = request.GenerateStatementRequest3602N_201504;
            _statementType = request.StatementType;

            // The name is "Report_3602N_", the current time in the given pattern, "_" and the
            // GUID's 32 hex digits with its four dashes removed, keeping concurrent calls apart.
            var tempFile = Path.Combine(
                            request.StatementFilePath,
                            string.Format("Report_3602N_{0:yyyy-MM-dd_hh_mm_ss}_{1}", System.DateTime.Now, System.Guid.NewGuid().ToString().Replace("-", string.Empty)));

            this.CreateStatementForRV(this._request, this._statementType, tempFile);

            // Same base as the .xps name handed to the adapter, but ending in .pdf.
            return string.Concat(tempFile, ".pdf");
        }

        /// <summary>
        /// Create the statement document.
        /// </summary>
        /// <param name="_request">Statement request.</param>
        /// <param name="statementType">Selected statement type.</param>
        /// <param name="fileName">The output temporary file name.</param>
        /// <returns>Full file name of the XPS document.</returns>
        public string CreateStatementForRV(GenerateStatementRequest3602NType_201504 _request, string statementType, string fileName)
        {
            // Kept on the instance since GetDynamicContent and GetPageHeaderFooterContents read
            // fields, not these parameters.
            this._request = _request;
            _statementType = statementType;
            // The untyped first-page element; the null check below throws if it is missing.
            _page1 = _request.PSForm3602N1.Untyped;
            var attachment = _request.Attachment.Untyped;

            var fullFileName = $"{fileName}.xps";

            // Fixed layout for this edition, merged by the adapter with the dynamic content.
            string _staticContent = Resource_202301.StaticContent_3602_N_202301;

            if (_request != null)
            {
                if (_page1 != null)
                {
                    // GetDynamicContent runs while the constructor arguments are evaluated, so
                    // every selected section is in _cr before the adapter is configured.
                    StatementAdapter_2020 statementAdapter1 = new StatementAdapter_2020(fullFileName, _page1, attachment, _staticContent, GetDynamicContent())
                    {
                        barcode2DElement = "CustomBarcodeDataCode128",
                        barcode2DElementX = 485,
                        barcode2DElementY = 60
                    };

                    statementAdapter1.Set2DBarcode();
                    statementAdapter1.RoundStampXOffset = 70;
                    statementAdapter1.RoundStampYOffset = -20;
                    // Copied here, so changing the property after CreateStatementForRV returns
                    // does not alter the produced file.
                    statementAdapter1.NumberOfPagesOfStatementC = this.NumberOfPagesOfStatementC;
                    statementAdapter1.CreateStatement(true);
                    // Assigned only after rendering completes; an exception leaves the earlier
                    // value.
                    PagesCount = statementAdapter1.PagesCount;
                }
                else
                {
                    throw new System.Exception("Page1 Form is a required node.");
                }
            }
            else
            {
                throw new System.Exception("Root node not found.");
            }

            return fullFileName;
        }

        /// <summary>
        /// Get dynamic content.
        /// </summary>
        /// <returns>CompositeReport object.</returns>
        protected override CompositeReport GetDynamicContent()
        {
            // Parts are appended in this fixed letter order; a null flag counts as false. The
            // layout for each part comes from the resource class named in its branch, and these
            // classes differ from part to part.
            if (_request.PSForm3602N1.A.GetValueOrDefault())
            {
                this.GeneratePart("A", Resource_202001.PS3602NPartADescription);
            }

            if (_request.PSForm3602N1.B.GetValueOrDefault())
            {
                this.GeneratePart("B", Resource_202301.PS3602NPartBDescription);
            }

            if (_request.PSForm3602N1.C.GetValueOrDefault())
            {
                this.GeneratePart("C", Resource_202201.PS3602NPartCDescription);
            }

            if (_request.PSForm3602N1.D.GetValueOrDefault())
            {
                this.GeneratePart("D", Resource_202301.PS3602NPartDDescription);
            }

            if (_request.PSForm3602N1.E.GetValueOrDefault())
            {
                this.GeneratePart("E", Resource_202301.PS3602NPartEDescription);
            }

            if (_request.PSForm3602N1.F.GetValueOrDefault())
            {
                this.GeneratePart("F", Resource_202301.PS3602NPartFDescription);
            }

            if (_request.PSForm3602N1.G.GetValueOrDefault())
            {
                this.GeneratePart("G", Resource_202001.PS3602NPartGDescription);
            }

            if (_request.PSForm3602N1.H.GetValueOrDefault())
            {
                this.GeneratePart("H", Resource_202001.PS3602NPartHDescription);
            }

            if (_request.PSForm3602N1.I.GetValueOrDefault())
            {
                this.GeneratePart("I", Resource_202204.PS3602NPartIDescription);
            }

            if (_request.PSForm3602N1.J.GetValueOrDefault())
            {
                this.GeneratePart("J", Resource_202001.PS3602NPartJDescription);
            }

            if (_request.PSForm3602N1.L.GetValueOrDefault())
            {
                this.GeneratePart("L", Resource_202001.PS3602NPartLDescription);
            }

            if (_request.PSForm3602N1.S.GetValueOrDefault())
            {
                this.GeneratePart("S", Resource_202301.PS3602NPartSDescription);
            }

            // Spoilage sections follow the parts; whether they are drawn depends only on whether
            // the data is present.
            if (_request.Attachment.Spoilage != null)
            {
                this.AddSpoilage();
            }

            if (_request.Attachment.SpoilageDetail != null)
            {
                this.AddSpoilageDetails();
            }

            // The last table and then the user notes close the report.
            if (_request.Attachment?.LastTable != null)
            {
                this.AddLastTable();
            }

            if (_request.Attachment?.UserNotes != null)
            {
                this._cr.AddText(_request.Attachment?.UserNotes);
            }

            return this._cr;
        }

        /// <summary>
        /// Add last table.
        /// </summary>
        private void AddLastTable()
        {
            // DrawLastTable's return is not assigned back to _cr, unlike the other helpers; it
            // draws through the reference passed in.
            var part = new PS3700.Part_2020 { Untyped = XElement.Parse(Resources.LastTableDescription) };
            part.DrawLastTable(_cr, this._request.Attachment.LastTable);
        }

        /// <summary>
        /// Add spoilage details.
        /// </summary>
        private void AddSpoilageDetails()
        {
            // The spoilage-details layout comes from another form's resources; the returned report
            // replaces _cr.
            var part = new PS3700.Part_2020 { Untyped = XElement.Parse(Properties.Resource_201401.PS3600fcmSpoilageDetails) };
            _cr = part.DrawSpoilageDetails(_cr, this._request.Attachment.SpoilageDetail);
        }

        /// <summary>
        /// Add spoilage part.
        /// </summary>
        private void AddSpoilage()
        {
            // Layout for the spoilage section; _cr is replaced by the returned report so later
            // sections build on it.
            var part = new PS3700.Part_2020 { Untyped = XElement.Parse(Properties.Resource_201401.PS3600fcmSpoilage) };
            _cr = part.DrawSpoilage(_cr, this._request.Attachment.Spoilage);
        }

        /// <summary>
        /// Generate part.
        /// </summary>
        /// <param name="partIndex">Part index.</param>
        /// <param name="partDescription">Part description.</param>
        private void GeneratePart(string partIndex, string partDescription)
        {
            // Picks the first part whose first Code entry, upper-cased, equals partIndex, so a
            // code "d" matches part "D"; later duplicates are ignored.
            var partData = this._request.Attachment.Parts.Part.Where(p => p.Code.FirstOrDefault().ToUpper() == partIndex).FirstOrDefault();
            var part = new PS3700.Part_2020
            {
                RowsWithDataOnly = true,
                Untyped = XElement.Parse(partDescription)
            };

            // Only rows holding data are drawn; the returned report replaces _cr so the next part
            // appends to it.
            _cr = part.DrawPart(_cr, partData.ToGeneral(this._statementType), this._request.Attachment.HeaderInfo.ToGeneral());
        }

        /// <summary>
        /// Get the header and footer contents.
        /// </summary>
        /// <returns>Instance of PageHeaderFooterContents.</returns>
        protected override PageHeaderFooterContents GetPageHeaderFooterContents()
        {
            // PrintedBy is filled from FooterInfo.Version; Info1 and Info2 are copied unchanged
            // from the request footer.
            return new PageHeaderFooterContents
            {
                hasInstructionsPage = false,
                FormName = "3602-N",
                FormVersion = "January 2023",
                PrintedBy = _request.Attachment.FooterInfo.Version,
                Info1 = _request.Attachment.FooterInfo.Info1,
                Info2 = _request.Attachment.FooterInfo.Info2
            };
        }
    }
}
