/*
 * Turns freight table files named in a small XML request into a flat XML response. Each DoRequest
 * reads ImportType and FileName from the request, stores the path in the shared _FileFullName
 * field, and dispatches to a base-class reader for XML, comma- or tab-delimited text, or Excel
 * workbooks. Each reader writes one element per field, named from the output field names array,
 * directly under a root element named by _RootResponseNode, so rows appear only as repeating runs
 * of those names. Every reader rewrites the facility type field to "Invalid" when
 * FacilityTypeIsValid rejects it, using the column in _FacilityTypeFieldColumnNum and the codes in
 * _FacilityTypesArray, which subclasses set before reading.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using Net.SourceForge.Koogra.Excel2007;
using Net.SourceForge.Koogra.Excel;
using Net.SourceForge.Koogra;
using daltebex.Helpers.Misc;
using daltebex.MsgX;

namespace daltebex.DABOX
{
    /// <summary>
    /// Holds the per-import settings that subclasses fill in their constructors and DoRequest, plus
    /// the readers that depend on them; the fields must be set before any Process method runs,
    /// since each reads _FileFullName, _RootResponseNode and the facility settings directly.
    /// </summary>
    public class FreightTableImportBase
    {
        /// <summary>
        /// Chooses the delimiter the ASCII readers split on: comma or tab character.
        /// </summary>
        protected enum ASCIISplitTypes
        {
            COMMA,
            TAB
        }

        /// <summary>
        /// Zero-based index of the facility type field in both the split input and the output name
        /// array; 0 unless DoRequest changes it, as the WBI2011 subclass does with 4.
        /// </summary>
        protected int _FacilityTypeFieldColumnNum = 0;
        protected String _FileFullName = String.Empty;
        /// <summary>
        /// Accepted facility codes, compared against upper-cased, trimmed input; a subclass may
        /// replace the whole array with its own codes.
        /// </summary>
        protected string[] _FacilityTypesArray =
            new string[] { "ADC", "BMC", "DDU", "NDC", "SCF", "FSS" };
        /// <summary>
        /// _RootResponseNode names the response document's root; _RootImportNode names the root
        /// element ProcessStandardXML expects in the input file.
        /// </summary>
        protected String _RootResponseNode = String.Empty;
        protected String _RootImportNode = String.Empty;

        /// <summary>
        /// Input column to output column map filled by AddFieldToInputOutputFieldColumnNumsMap;
        /// null unless a subclass constructor creates it.
        /// </summary>
        protected Dictionary<int, int> _InputFieldColNumToOutputFieldColNumMap;
        /// <summary>
        /// Header text to output field name map read by PopulateInputOutputFieldColumnNumsMap; null
        /// unless a subclass constructor creates it.
        /// </summary>
        protected Dictionary<string, string> _InputFieldNameToOutputFieldNameMap;
        /// <summary>
        /// Output element names in column order; its length is the field count the ASCII and Excel
        /// readers require.
        /// </summary>
        protected string[] _OutputFieldNamesArray;

        public FreightTableImportBase()
        {
        }

        /// <summary>
        /// Copies every child of the input file's root element into a new response document, so the
        /// output keeps the input's element names and order rather than being rebuilt from
        /// outputFieldNamesArray.
        /// </summary>
        protected string ProcessStandardXML(String[] outputFieldNamesArray)
        {
            XmlDocument xmlDocResponse = new XmlDocument();
            XmlDocument xmlDocImport = new XmlDocument();
            XmlElement innerRootNode;
            XmlNode node;
            XmlNode newNode;

            xmlDocImport.Load(_FileFullName);

            //create the root node
            innerRootNode = xmlDocResponse.CreateElement(_RootResponseNode);
            xmlDocResponse.AppendChild(innerRootNode);

            // The XPath is absolute, so the import root must be the document element itself; a
            // file with a different root yields null and the InvalidDataException below.
            node = xmlDocImport.SelectSingleNode("/" + _RootImportNode);
            if (node == null) throw new System.IO.InvalidDataException(this._RootImportNode + " node " + MsgX.GeneralResources.ErrorDoesNotExist);

            foreach (XmlNode oneNode in node.ChildNodes)
            {
                // Only a child whose name matches the facility field name is checked; its text is
                // replaced in the input document before the deep ImportNode copy, so the copy
                // carries the new text. For example <FacilityType>xyz</FacilityType> becomes
                // <FacilityType>Invalid</FacilityType>.
                if (oneNode.Name == outputFieldNamesArray[_FacilityTypeFieldColumnNum])
                {
                    if (!this.FacilityTypeIsValid(oneNode.InnerText))
                    {
                        oneNode.InnerText = "Invalid";
                    }
                }
                newNode = xmlDocResponse.ImportNode(oneNode, true);
                innerRootNode.AppendChild(newNode);
            }


            return xmlDocResponse.OuterXml;
        }

        /// <summary>
        /// Reads the delimited file line by line and accepts two line shapes: a line with one
        /// field, treated as just a facility type, or a line with exactly one field per output
        /// name.
        /// </summary>
        protected string ProcessStandardASCIIFile(
            ASCIISplitTypes splitType,
            string[] outputFieldNamesArray)
        {
            XmlDocument xmlDocResponse = new XmlDocument();
            XmlElement responseNode;
            responseNode = xmlDocResponse.CreateElement(_RootResponseNode);
            xmlDocResponse.AppendChild(responseNode);

            XmlElement oneNode;
            int i;

            StreamReader sr = new StreamReader(_FileFullName);
            try
            {
                string data;
                string[] splitText;
                char splitChar = ',';

                int lineNum = 0;

                // Each pass handles one line; the delimiter switch is re-evaluated every pass but
                // yields the same character throughout one call, and comma stays in place for any
                // other enum value.
                while ((data = sr.ReadLine()) != null)
                {
                    switch (splitType)
                    {
                        case (ASCIISplitTypes.COMMA):
                            splitChar = ',';
                            break;
                        case (ASCIISplitTypes.TAB):
                            splitChar = '\t';
                            break;
                    }

                    // lineNum counts every line read, header included, starting at 1, so error
                    // messages point at the physical line in the file.
                    lineNum++;
                    // The line is split on the chosen delimiter, with the double quote character
                    // (ASCII 34) passed as the helper's third argument.
                    splitText = StringHelpers.splitDelimitedText(data, splitChar, (char)34);
                    // A one-field line produces the facility element and then one empty element
                    // for each remaining output name from index 1 on. With FreightTableImport's
                    // four names, a line split into the single field "xyz" yields
                    // FacilityType=Invalid followed by empty EntryPointZipCode3or5Digit,
                    // DeliveryZip5or9Digit and LocalKey.
                    if (splitText.Length == 1)
                    {
                        if (!FacilityTypeIsValid(splitText[this._FacilityTypeFieldColumnNum]))
                        {
                            splitText[this._FacilityTypeFieldColumnNum] = "Invalid";
                        }
                        oneNode = xmlDocResponse.CreateElement(outputFieldNamesArray[_FacilityTypeFieldColumnNum]);
                        oneNode.InnerText = splitText[this._FacilityTypeFieldColumnNum];
                        responseNode.AppendChild(oneNode);
                        for (i = 1; i < outputFieldNamesArray.Length; i++)
                        {
                            oneNode = xmlDocResponse.CreateElement(outputFieldNamesArray[i]);
                            oneNode.InnerText = String.Empty;
                            responseNode.AppendChild(oneNode);
                        }
                    }
                    else
                    {
                        // Any other field count aborts the whole import;
                        // ThrowInvalidNumberOfFieldsMessage always throws, so nothing after it
                        // runs for this line.
                        if (splitText.Length != outputFieldNamesArray.Length)
                        {
                            ThrowInvalidNumberOfFieldsMessage(outputFieldNamesArray, lineNum);
                        }
                        else if (splitText[this._FacilityTypeFieldColumnNum].ToUpper().Trim() != "FACILITY TYPE")
                        {
                            // Reaching here means the facility column does not hold the header
                            // text "Facility Type" in any case or padding, so header rows are
                            // skipped silently and every other row is written.
                            if (!FacilityTypeIsValid(splitText[this._FacilityTypeFieldColumnNum]))
                            {
                                splitText[this._FacilityTypeFieldColumnNum] = "Invalid";
                            }

                            // Fields are written in input order, field i named by output name i;
                            // e.g. "SCF,123,45678,K1" gives FacilityType=SCF,
                            // EntryPointZipCode3or5Digit=123, DeliveryZip5or9Digit=45678,
                            // LocalKey=K1.
                            for (i = 0; i < splitText.Length; i++)
                            {
                                oneNode = xmlDocResponse.CreateElement(outputFieldNamesArray[i]);
                                oneNode.InnerText = splitText[i];
                                responseNode.AppendChild(oneNode);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Closing in finally releases the file even when a count mismatch throws partway
                // through.
                sr.Close();
            }

            return xmlDocResponse.OuterXml;
        }

        /// <summary>
        /// Strict variant of the delimited reader: every line, the header included, must have
        /// exactly as many fields as there are output names, and a one-field line is rejected
        /// rather than padded. Virtual so a subclass can replace the parsing.
        /// </summary>
        protected virtual string ProcessFileASCII(
            ASCIISplitTypes splitType,
            string[] outputFieldNamesArray)
        {
            XmlDocument xmlDocResponse = new XmlDocument();
            XmlElement responseNode;
            responseNode = xmlDocResponse.CreateElement(_RootResponseNode);
            xmlDocResponse.AppendChild(responseNode);

            XmlElement oneNode;

            StreamReader sr = new StreamReader(_FileFullName);
            try
            {
                string data;
                string[] splitText;
                char splitChar = ',';

                int lineNum = 0;

                while ((data = sr.ReadLine()) != null)
                {
                    switch (splitType)
                    {
                        case (ASCIISplitTypes.COMMA):
                            splitChar = ',';
                            break;
                        case (ASCIISplitTypes.TAB):
                            splitChar = '\t';
                            break;
                    }

                    lineNum++;
                    splitText = StringHelpers.splitDelimitedText(data, splitChar, (char)34);
                    // A mismatch throws before the header test below, so a header line with a
                    // different number of columns also aborts the import.
                    if (splitText.Length != outputFieldNamesArray.Length)
                    {
                        ThrowInvalidNumberOfFieldsMessage(outputFieldNamesArray, lineNum);
                    }
                    // Rows whose facility column reads "Facility Type" are dropped; with WBI2011
                    // that column is index 4, the same position Facility Type has in its field
                    // list.
                    if (splitText[this._FacilityTypeFieldColumnNum].ToUpper().Trim() != "FACILITY TYPE")
                    {
                        if (!FacilityTypeIsValid(splitText[this._FacilityTypeFieldColumnNum]))
                        {
                            splitText[this._FacilityTypeFieldColumnNum] = "Invalid";
                        }

                        for (int i = 0; i < splitText.Length; i++)
                        {
                            oneNode = xmlDocResponse.CreateElement(outputFieldNamesArray[i]);
                            oneNode.InnerText = splitText[i];
                            responseNode.AppendChild(oneNode);
                        }
                    }
                }
            }
            finally
            {
                sr.Close();
            }

            return xmlDocResponse.OuterXml;
        }

        /// <summary>
        /// Reads the first worksheet of a workbook, using the Excel2007 reader for .xlsx and the
        /// legacy Excel reader for any other extension, and writes each non-empty row as one run of
        /// field elements.
        /// </summary>
        protected virtual string ProcessFileExcel(string[] outputFieldNamesArray)
        {
            XmlDocument xmlDocResponse = new XmlDocument();
            XmlElement responseNode;

            responseNode = xmlDocResponse.CreateElement(_RootResponseNode);
            xmlDocResponse.AppendChild(responseNode);

            IWorkbook wb;
            XmlElement oneNode;
            try
            {
                if (Path.GetExtension(_FileFullName).ToLower() == ".xlsx")
                {
                    wb = new Net.SourceForge.Koogra.Excel2007.Workbook(_FileFullName);
                }
                else
                {
                    wb = new Net.SourceForge.Koogra.Excel.Workbook(_FileFullName);
                }
                IWorksheets worksheets = wb.Worksheets;
                IWorksheet worksheet1 = null;
                worksheet1 = worksheets.GetWorksheetByIndex(0);
                uint lastRow = worksheet1.LastRow;
                uint lastCol = worksheet1.LastCol;
                int alength = (int)lastCol + 1;
                string cellValue = string.Empty;
                // arrayData is allocated once and reused for every row, indexed by zero-based
                // column.
                string[] arrayData = new string[alength];
                if (arrayData.Length < outputFieldNamesArray.Length || arrayData.Length > outputFieldNamesArray.Length)
                {
                    ThrowInvalidNumberOfFieldsMessage(outputFieldNamesArray, 1);
                }
                // Row 0 is never read, since the loop starts at 1; rows up to and including
                // LastRow are visited.
                for (uint i = 1; i <= lastRow; i++)
                {
                    IRow r = worksheet1.Rows.GetRow(i);
                    // Rows the library returns as null or empty produce no output.
                    if (r != null && !r.IsEmpty())
                    {
                        for (uint j = 0; j <= lastCol; j++)
                        {
                            if (r != null && r.GetCell(j) != null)
                            {
                                // Cell values are converted with ToString, trimmed, and stripped
                                // of all double quotes before validation and output.
                                object h = r.GetCell(j).Value;

                                if (h != null) // Fixes bug with saving Excel 2003 as Excel 97.  Use UK Free Texts.xlsx for testing
                                {
                                    arrayData[j] = h.ToString().Trim().Replace("\"", "");
                                }
                            }
                        }
                        if (i != 0)
                        {
                            // The facility cell is validated after the whole row is collected, so
                            // the replacement "Invalid" is what gets written.
                            if (!FacilityTypeIsValid(arrayData[this._FacilityTypeFieldColumnNum]))
                            {
                                arrayData[this._FacilityTypeFieldColumnNum] = "Invalid";
                            }

                            for (int g = 0; g < arrayData.Length; g++)
                            {
                                oneNode = xmlDocResponse.CreateElement(outputFieldNamesArray[g]);
                                oneNode.InnerText = arrayData[g];
                                responseNode.AppendChild(oneNode);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the InvalidDataException from a column count mismatch,
                // is rethrown as a plain Exception carrying only the helper's message, so callers
                // cannot catch the original exception type from this method.
                throw new Exception(StringHelpers.GetExceptionMessage(ex));
            }
            return xmlDocResponse.OuterXml;
        }

        /// <summary>
        /// Returns true when the value, after removing all double quotes, upper-casing and
        /// trimming, equals one of _FacilityTypesArray's entries exactly; for example "\"scf \""
        /// matches SCF under the default codes, while "SC" matches none. Virtual so a subclass can
        /// use other rules.
        /// </summary>
        protected virtual bool FacilityTypeIsValid(string facilityType)
        {
            facilityType = facilityType.Replace("\"", "");
            for (int i = 0; i < _FacilityTypesArray.Length; i++)
            {
                if (facilityType.ToUpper().Trim() == _FacilityTypesArray[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds the column map from a header row: each header text is looked up
        /// case-insensitively in the name map, and its zero-based position becomes the input column
        /// number. An unknown header leaves outputFieldName null for
        /// AddFieldToInputOutputFieldColumnNumsMap.
        /// </summary>
        protected void PopulateInputOutputFieldColumnNumsMap(string[] columnTextArray)
        {
            string outputFieldName;
            int inputFieldCol = 0;
            foreach (string mappedFieldName in columnTextArray)
            {
                _InputFieldNameToOutputFieldNameMap.TryGetValue(mappedFieldName, out outputFieldName);
                AddFieldToInputOutputFieldColumnNumsMap(inputFieldCol++, outputFieldName);
            }
        }

        /// <summary>
        /// Finds the output position by case-insensitive comparison against _OutputFieldNamesArray
        /// and records inputFieldColumnNum to that position; when no name matches, the column maps
        /// to its own number. With WBI2011, input column 0 headed "Zip+4" becomes
        /// DeliveryZip5or9Digit and maps to 2, while an unrecognized header in column 7 maps 7 to
        /// 7.
        /// </summary>
        protected void AddFieldToInputOutputFieldColumnNumsMap(int inputFieldColumnNum, string outputFieldName)
        {
            int outputFieldCol = -1;
            for (int i = 0; i < _OutputFieldNamesArray.Length; i++)
            {
                string poopPtr = _OutputFieldNamesArray[i];
                if (StringHelpers.EqualsIgnoreCase(poopPtr, outputFieldName))
                {
                    outputFieldCol = i;
                    break;
                }
            }
            // Dictionary.Add throws ArgumentException on a repeated column number, so a map
            // already filled by an earlier header pass cannot be filled again without clearing it.
            _InputFieldColNumToOutputFieldColNumMap.Add(inputFieldColumnNum, (outputFieldCol < 0 ? inputFieldColumnNum : outputFieldCol));
        }

        /// <summary>
        /// Always throws InvalidDataException whose message holds the line number, a resource text,
        /// and the expected field names joined with ", "; for names A, B, C the list reads "A, B,
        /// C" once the trailing separator is removed.
        /// </summary>
        protected void ThrowInvalidNumberOfFieldsMessage(string[] outputFieldNamesArray, int lineNum)
        {
            string exceptionFieldString = string.Empty;
            foreach (string field in outputFieldNamesArray)
            {
                exceptionFieldString += field + ", ";
            }
            exceptionFieldString = exceptionFieldString.Remove(exceptionFieldString.Length - 2); // Remove last ", "
            throw new InvalidDataException(String.Format("Line number {0} {1} {2}", lineNum
                , MsgX.GeneralResources.ErrorDelimitedFieldsMissing, exceptionFieldString));
        }
    }

    /// <summary>
    /// Configures the base for 19-field freight tables with single-letter facility codes and
    /// accepts only the STANDARD import type.
    /// </summary>
    public class FreightTableImportWBI2011 : FreightTableImportBase
    {
        public FreightTableImportWBI2011()
        {
            _RootResponseNode = "FreightTableImportWBI2011Response";
            _RootImportNode = "FreightTableImportWBI2011";
            // These letter codes replace the base's three-letter codes, so ADC and the like are
            // rejected for this import.
            _FacilityTypesArray = new string[] { "A", "B", "D", "N", "O", "S", "W" };

            _InputFieldColNumToOutputFieldColNumMap = new Dictionary<int, int>();

            // Header texts as they appear in a file, mapped to output names with case-insensitive
            // keys; most differ from their output names only by spaces, while Zip+4 and Entry Zip
            // are renamed outright.
            _InputFieldNameToOutputFieldNameMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
               {"HdrSysID", "HdrSysID"},
               {"SysID", "SysID"},
               {"Zip+4", "DeliveryZip5or9Digit"},
               {"Entry Zip", "EntryPointZipCode3or5Digit"},
               {"Facility Type", "FacilityType"},
               {"Fgt Method","FgtMethod"},
               {"Fgt Charge Rate", "FgtChargeRate"},
               {"Min Charge", "MinCharge"},
               {"Drop Charge", "DropCharge"},
               {"Min Type","MinType"},
               {"Min Amt", "MinAmt"},
               {"Min Savings", "MinSavings"},
               {"Admin Method", "AdminMethod"},
               {"Admin Charge Rate", "AdminChargeRate"},                           
               {"Transit Days To Facility", "TransitDaysToFacility"},
               {"Transit Days To Consolidator", "TransitDaysToConsolidator"},
               {"Work Days Mask","WorkDaysMask"},
               {"Min Pallets", "MinPallets"},
               {"Local Key", "LocalKey"}
            };

            // The order sets the expected column order and count, 19; FacilityType sits at index
            // 4, which DoRequest sets as the facility column.
            _OutputFieldNamesArray = new string[]
            {   
               "HdrSysID",
               "SysID",
               "DeliveryZip5or9Digit",
               "EntryPointZipCode3or5Digit",
               "FacilityType",
               "FgtMethod",
               "FgtChargeRate",
               "MinCharge",
               "DropCharge",
               "MinType",
               "MinAmt",
               "MinSavings",
               "AdminMethod",
               "AdminChargeRate",
               "TransitDaysToFacility",
               "TransitDaysToConsolidator",
               "WorkDaysMask",
               "MinPallets",
               "LocalKey"
            };
        }

        /// <summary>
        /// Expects a request document whose root element has ImportType and FileName children; a
        /// missing element or a missing file raises InvalidDataException before any reading starts.
        /// </summary>
        public string DoRequest(string xmlDoc)
        {
            string importType = string.Empty;
            XmlDocument inputDocumentXML = new XmlDocument();
            string resultXML = string.Empty;

            inputDocumentXML.LoadXml(xmlDoc);
            XmlElement elementNode = inputDocumentXML.DocumentElement;

            XmlElement userNode = elementNode["ImportType"];
            if (userNode == null) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorImportTypeMissing);

            importType = userNode.InnerText;

            XmlNode fileNameNode = elementNode["FileName"];
            if (fileNameNode == null) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorFileNameMissing);

            _FileFullName = fileNameNode.InnerText;
            if (!File.Exists(_FileFullName)) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorFileNotFound2);

            // Import type matching is exact and case-sensitive, so "standard" falls to the
            // invalid-value error.
            if (importType == "STANDARD")
            {
                _FacilityTypeFieldColumnNum = 4;
                string extension = Path.GetExtension(_FileFullName).ToLower();
                // Only .xlsx and .xls, compared after lower-casing, go to the Excel reader; every
                // other extension is read as comma-delimited text with the strict field count.
                if ((extension == ".xlsx") || (extension == ".xls"))
                {
                    resultXML = ProcessFileExcel(_OutputFieldNamesArray);
                }
                else
                {
                    resultXML = ProcessFileASCII(ASCIISplitTypes.COMMA, _OutputFieldNamesArray);
                }
            }
            else
            {
                throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorInvalidValue + " " + importType);
            }

            return resultXML;
        }


    }

    /// <summary>
    /// Configures the base for 18-field freight tables, keeping the default three-letter facility
    /// codes and facility column 0.
    /// </summary>
    public class MSIFreightTableImport : FreightTableImportBase
    {
        public MSIFreightTableImport()
        {
            _RootResponseNode = "MSIFreightTableImportResponse";
            _RootImportNode = "MSIFreightTableImport";
            _OutputFieldNamesArray = new string[]
            {
                "FacilityType",
                "EPZIP",
                "EPText",
                "Ignore",
                "DistanceMiles",
                "MinWeightLbs",
                "MinSavings",
                "CostPerShipment",
                "CostPer100Lbs",
                "CostPerMile",
                "CostPer100LbsPerMile",
                "MinFreight",
                "CostPer1000Copies",
                "CostPerPalletAll",
                "CostPerPalletSack",
                "CostPerPalletTray",
                "DropShipExpirationDate",
                "DropShipSiteKey"
            };
        }

        /// <summary>
        /// Performs the same request checks as the other importers; MSICSV reads comma text with
        /// the one-field allowance, FARRINGTONXLS reads a workbook.
        /// </summary>
        public string DoRequest(string xmlDoc)
        {
            string importType = string.Empty;
            XmlDocument inputDocumentXML = new XmlDocument();
            string resultXML = string.Empty;

            inputDocumentXML.LoadXml(xmlDoc);
            XmlElement elementNode = inputDocumentXML.DocumentElement;

            XmlElement userNode = elementNode["ImportType"];
            if (userNode == null) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorImportTypeMissing);

            importType = userNode.InnerText;

            XmlNode fileNameNode = elementNode["FileName"];
            if (fileNameNode == null) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorFileNameMissing);

            _FileFullName = fileNameNode.InnerText;
            if (!File.Exists(_FileFullName)) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorFileNotFound2);

            switch (importType)
            {
                case ("MSICSV"):
                    resultXML = ProcessStandardASCIIFile(ASCIISplitTypes.COMMA, _OutputFieldNamesArray);
                    break;
                case ("FARRINGTONXLS"):
                    resultXML = ProcessFarringtonXLS(_OutputFieldNamesArray);
                    break;
                default:
                    throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorInvalidValue + " " + importType);
            }

            return resultXML;
        }

        /// <summary>
        /// Workbook reader like ProcessFileExcel, reading rows 1 onward of the first worksheet, but
        /// it also cuts a leading token from column 1 before output.
        /// </summary>
        String ProcessFarringtonXLS(String[] outputFieldNamesArray)
        {
            XmlDocument xmlDocResponse = new XmlDocument();
            XmlElement responseNode;
            responseNode = xmlDocResponse.CreateElement(_RootResponseNode);
            xmlDocResponse.AppendChild(responseNode);

            try
            {

                XmlElement oneNode;

                IWorkbook wb;
                if (Path.GetExtension(_FileFullName).ToLower() == ".xlsx")
                {
                    wb = new Net.SourceForge.Koogra.Excel2007.Workbook(_FileFullName);
                }
                else
                {
                    wb = new Net.SourceForge.Koogra.Excel.Workbook(_FileFullName);
                }
                IWorksheets worksheets = wb.Worksheets;
                IWorksheet worksheet1 = null;
                worksheet1 = worksheets.GetWorksheetByIndex(0);
                uint lastRow = worksheet1.LastRow;
                uint lastCol = worksheet1.LastCol;

                int alength = (int)lastCol + 1;
                string junkPtr = string.Empty;

                string[] arrayData = new string[alength];

                if (arrayData.Length < outputFieldNamesArray.Length || arrayData.Length > outputFieldNamesArray.Length)
                {
                    ThrowInvalidNumberOfFieldsMessage(outputFieldNamesArray, 1);
                }

                for (uint i = 1; i <= lastRow; i++)
                {
                    IRow r = worksheet1.Rows.GetRow(i);
                    if (r != null && !r.IsEmpty())
                    {
                        for (uint j = 0; j <= lastCol; j++)
                        {
                            if (r != null && r.GetCell(j) != null)
                            {
                                object h = r.GetCell(j).Value;
                                if (h != null) // Fixes bug with saving Excel 2003 as Excel 97.  Use UK Free Texts.xlsx for testing
                                {

                                    arrayData[j] = h.ToString().Trim().Replace("\"", "");
                                }
                            }
                        }

                        // Facility Type field column number must always the first element.
                        if (!FacilityTypeIsValid(arrayData[this._FacilityTypeFieldColumnNum]))
                        {
                            arrayData[this._FacilityTypeFieldColumnNum] = "Invalid";
                        }

                        //Remove the Serv:Opt text from front of epZip
                        if (arrayData[1].Contains(" "))
                        {
                            // Everything before the first space is removed and the rest trimmed:
                            // "SO 12345" becomes "12345", and "A B 123" becomes "B 123". Values
                            // without a space pass through unchanged.
                            junkPtr = arrayData[1];
                            arrayData[1] = junkPtr.Remove(0, junkPtr.IndexOf(" ")).Trim();
                        }

                        for (int g = 0; g < arrayData.Length; g++)
                        {
                            oneNode = xmlDocResponse.CreateElement(outputFieldNamesArray[g]);
                            oneNode.InnerText = arrayData[g];
                            responseNode.AppendChild(oneNode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // As in ProcessFileExcel, all errors reach the caller as a plain Exception
                // carrying only the formatted message.
                throw new Exception(StringHelpers.GetExceptionMessage(ex));

            }
            return xmlDocResponse.OuterXml;
        }
    }

    /// <summary>
    /// Configures the base for four-field tables with the default facility codes and facility
    /// column 0, readable from XML, comma text or tab text.
    /// </summary>
    public class FreightTableImport : FreightTableImportBase
    {
        public FreightTableImport()
        {
            _RootResponseNode = "FreightTableImportResponse";
            _RootImportNode = "FreightTableImport";
            _OutputFieldNamesArray = new string[]
            {"FacilityType",
                "EntryPointZipCode3or5Digit",
                "DeliveryZip5or9Digit",
                "LocalKey"};
        }

        public string DoRequest(string xmlDoc)
        {
            string importType = string.Empty;
            XmlDocument inputDocumentXML = new XmlDocument();
            string resultXML = string.Empty;

            inputDocumentXML.LoadXml(xmlDoc);
            XmlElement elementNode = inputDocumentXML.DocumentElement;

            XmlElement userNode = elementNode["ImportType"];
            if (userNode == null) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorImportTypeMissing);

            importType = userNode.InnerText;

            XmlNode fileNameNode = elementNode["FileName"];
            if (fileNameNode == null) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorFileNameMissing);

            _FileFullName = fileNameNode.InnerText;
            if (!File.Exists(_FileFullName)) throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorFileNotFound2);

            // STANDARDXML copies the file's elements under its FreightTableImport root;
            // STANDARDCSV and STANDARDTSV differ only in delimiter; any other value raises
            // InvalidDataException naming it.
            switch (importType)
            {
                case ("STANDARDXML"):
                    resultXML = ProcessStandardXML(_OutputFieldNamesArray);
                    break;
                case ("STANDARDCSV"):
                    resultXML = ProcessStandardASCIIFile(ASCIISplitTypes.COMMA,
                        _OutputFieldNamesArray);
                    break;
                case ("STANDARDTSV"):
                    resultXML = ProcessStandardASCIIFile(ASCIISplitTypes.TAB,
                        _OutputFieldNamesArray);
                    break;
                default:
                    throw new System.IO.InvalidDataException(MsgX.GeneralResources.ErrorInvalidValue + " " + importType);
            }
            return resultXML;
        }
    }
}
