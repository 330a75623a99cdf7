/*
 * Imports a comma-separated CSA file and returns its rows as one flat XML string. It also fills
 * InfoDataTable with a line number plus the raw fields of each data row. The layout is chosen from
 * the field count of the file's first line: 14 fields select v3, 24 select v2, and any other count
 * selects v1, which expects 23. ReadTheFile picks the version, builds the matching DataTable, then
 * streams the file, skipping header rows and passing each data row to the v1 or v3 storer. Reading
 * starts either from the path constructor or from DoRequest, which takes the path from an XML
 * request.
 */
#define _DATATABLE

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Xml;
using daltebex.Helpers.Misc;

namespace daltebex.DABOX
{
    public class CSAImport
    {
        /// <summary>
        /// Header texts shared by the DataTable layouts and the header list; changing one renames
        /// that column in every layout that uses it.
        /// </summary>
        public const string ColumnNameCSAID = "CSA ID";
        public const string ColumnNameCRID = "CRID";
        public const string ColumnNameCSAEffectiveDate = "CSA Effective Date";
        public const string ColumnNameCSAStatus = "CSA Status";
        public const string ColumnNameContainerDestinationZIPCode = "Container Destination ZIP Code";
        public const string ColumnNameFacilityLocaleKey ="Facility Locale Key";
        public const string ColumnNameMailClass = "Mail Class";
        public const string ColumnNameProcessingCategory = "Processing Category";
        public const string ColumnNameProcessingCode = "Processing Code";
        public const string ColumnNameProcessingCodeLabel = "Processing Code Label";
        public const string ColumnNameMinimumLoadForContainers ="Minimum Load for Containers";
        public const string ColumnNameSeparationNumber ="Separation Number";
        public const string ColumnNameLabelTo = "Label To";
        public const string ColumnNameLabelZIPCode = "Label ZIP Code";

        /// <summary>
        /// Holds the request last parsed by DoRequest; it is reloaded on each call, so only the
        /// newest request is kept.
        /// </summary>
        XmlDocument _RequestDoc = new XmlDocument();
        /// <summary>
        /// Read by both GetNumFieldsASCIIFile and ProcessStandardASCIIFile, which each reopen the
        /// file, so the path must stay valid between the count pass and the full read.
        /// </summary>
        string _FileName =string.Empty;

        /// <summary>
        /// Element names for v1 rows, in file column order: 23 entries, so a v1 data row must have
        /// exactly 23 fields. StoreColumnDataVersion3 also emits these names, so v3 output carries
        /// the same element set.
        /// </summary>
        string[] _outputFieldNamesArrayV1 =new  string[]
        {
            "CSAID",
            "CRID",
            "CSAEffectiveDate",
            "CSAStatus",
            "DispatchTime",
            "ArrivalTime",
            "DayOfWeek",
            "TripNumber",
            "RecurringAppointmentSequenceID",
            "PublicationNumber",
            "TripVolume",
            "ContainerDestinationZIPCode",
            "FacilityLocaleKey",
            "MailClass",
        "ProcessingCategory",
        "ProcessingCode",
        "ProcessingCodeLabel",
            "Minimumloadforcontainers",
            "ContainerReadyTime",
            "SeparationNumber",
            "LabelTo",
            "LabelZIPCode",
            "CAT"
        };

        /// <summary>
        /// The v1 names with CSATripTemplate appended, 24 entries; a first line of 24 fields
        /// selects this layout.
        /// </summary>
        string[] _outputFieldNamesArrayV2 = new string[]
        {
            "CSAID",
            "CRID",
            "CSAEffectiveDate",
            "CSAStatus",
            "DispatchTime",
            "ArrivalTime",
            "DayOfWeek",
            "TripNumber",
            "RecurringAppointmentSequenceID",
            "PublicationNumber",
            "TripVolume",
            "ContainerDestinationZIPCode",
            "FacilityLocaleKey",
            "MailClass",
        "ProcessingCategory",
        "ProcessingCode",
        "ProcessingCodeLabel",
            "Minimumloadforcontainers",
            "ContainerReadyTime",
            "SeparationNumber",
            "LabelTo",
            "LabelZIPCode",
            "CAT",
            "CSATripTemplate"
        };


        //Standard files without the trip fields
        string[] _outputFieldNamesArrayV3 = new string[]
        {
            "CSAID",
            "CRID",
            "CSAEffectiveDate",
            "CSAStatus",
            "ContainerDestinationZIPCode",
            "FacilityLocaleKey",
            "MailClass",
        "ProcessingCategory",
        "ProcessingCode",
        "ProcessingCodeLabel",
            "Minimumloadforcontainers",
            "SeparationNumber",
            "LabelTo",
            "LabelZIPCode",
        };

        /// <summary>
        /// Layout chosen per file by ReadTheFile; its name text (v1, v2 or v3) is written into each
        /// row's CSASchemaVersion element.
        /// </summary>
        enum Versions
        {
            v1,
            v2,
            v3
        }

        /// <summary>
        /// Starts at v2, so calling CreateAndInitDataTable before any file is read builds the v2
        /// layout of 25 columns.
        /// </summary>
        Versions _Version = Versions.v2;

        /// <summary>
        /// Name of the single root element; every row's field elements are appended directly under
        /// it, with no per-row wrapper.
        /// </summary>
        string _RootResponseNode = "CSAImportResponse";

        public List<string> ListHeaders
        {
            get
            {
                return _ListHeaders;
            }
            set
            {
                _ListHeaders = value;
            }
        }

        public ObservableCollection<CSADetail> OCCSADetail
        {
            get
            {
                return _OCCSADetail;
            }
            set
            {
                this._OCCSADetail = value;
            }
        }



        /// <summary>
        /// Backing list for ListHeaders; BuildHeaders appends to it and never clears it.
        /// </summary>
        List<string> _ListHeaders = new List<string>();

        ObservableCollection<CSADetail> _OCCSADetail = new ObservableCollection<CSADetail>();

        /// <summary>
        /// Replaced by ReadTheFile on every read, so a second DoRequest gives a new table rather
        /// than adding to the old one. Column 0 is the Int32 line number and the remaining string
        /// columns follow file field order.
        /// </summary>
        public DataTable InfoDataTable { get; protected set; }

        /// <summary>
        /// Row shape with a line number and one string property per v2 field, named like the v2
        /// elements.
        /// </summary>
        public class CSADetail
        {
            public int LineNumber { get; set; }
            public string CSAID { get; set;}
            public string CRID { get; set; }
            public string CSAEffectiveDate { get; set; }
            public string CSAStatus { get; set; }
            public string DispatchTime { get; set; }
            public string ArrivalTime { get; set; }
            public string DayOfWeek { get; set; }
            public string TripNumber { get; set; }
            public string RecurringAppointmentSequenceID { get; set; }
            public string PublicationNumber { get; set; }
            public string TripVolume { get; set; }
            public string ContainerDestinationZIPCode { get; set; }
            public string FacilityLocaleKey { get; set; }
            public string MailClass { get; set; }
            public string ProcessingCategory {get;set;}
            public string ProcessingCode { get; set;}
            public string ProcessingCodeLabel { get; set;}
            public string Minimumloadforcontainers { get; set; }
            public string ContainerReadyTime { get; set; }
            public string SeparationNumber { get; set; }
            public string LabelTo { get; set; }
            public string LabelZIPCode { get; set; }
            public string CAT { get; set; }
            public string CSATripTemplate {get;set;}
        }


        /// <summary>
        /// ctor with no file passed
        /// </summary>
        public CSAImport() 
        { 
        }
        /// <summary>
        /// ctor to read the file contents into the response XML and data table
        /// </summary>
        public CSAImport(string fileName)
        {
            _FileName = fileName;

            // Reads immediately, so this constructor throws on a missing file or on a data row
            // with the wrong field count, and InfoDataTable is filled once it returns.
            ReadTheFile();
        }

        /// <summary>
        /// Expects a request whose root element has a FileName child, stores that text as the path
        /// and returns the XML string ReadTheFile builds.
        /// </summary>
        public string DoRequest(string xmlDoc)
        {
            //throw an exception if the reqest xml is not well-formed
            _RequestDoc.LoadXml(xmlDoc);
            // The indexer finds only a direct child element named FileName; one nested deeper is
            // not found.
            XmlNode urlToken = _RequestDoc.DocumentElement["FileName"];
            if (null == urlToken)
                throw new InvalidDataException(daltebex.MsgX.GeneralResources.ErrorFileNameMissing);
             // The inner text is used untrimmed, so whitespace around the path inside the element
             // becomes part of the path.
             _FileName = urlToken.InnerText;

            return ReadTheFile();
        }

        /// <summary>
        /// Create and initialize the table with the column defintions
        /// </summary>
        public DataTable CreateAndInitDataTable()
        {
            // Column order here must match the field order of the name array ReadTheFile chooses,
            // because the storers fill rows by position: line number in column 0 and field n in
            // column n+1.
            DataTable dataTable = new DataTable("CSA");
            dataTable.Columns.Add(new DataColumn("LineNumber", typeof(Int32)));
            switch (_Version)
            {
                case Versions.v1:
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAID));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCRID));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAEffectiveDate));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAStatus));
                    dataTable.Columns.Add(new DataColumn("Dispatch Time"));
                    dataTable.Columns.Add(new DataColumn("Arrival Time"));
                    dataTable.Columns.Add(new DataColumn("Day of Week"));
                    dataTable.Columns.Add(new DataColumn("Trip Number"));
                    dataTable.Columns.Add(new DataColumn("Recurring Appointment Sequence ID"));
                    dataTable.Columns.Add(new DataColumn("Publication Number"));
                    dataTable.Columns.Add(new DataColumn("Trip Volume"));
                    dataTable.Columns.Add(new DataColumn(ColumnNameContainerDestinationZIPCode));
                    dataTable.Columns.Add(new DataColumn(ColumnNameFacilityLocaleKey));
                    dataTable.Columns.Add(new DataColumn(ColumnNameMailClass));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCategory));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCode));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCodeLabel));
                    dataTable.Columns.Add(new DataColumn(ColumnNameMinimumLoadForContainers));
                    dataTable.Columns.Add(new DataColumn("Container Ready Time"));
                    dataTable.Columns.Add(new DataColumn(ColumnNameSeparationNumber));
                    dataTable.Columns.Add(new DataColumn(ColumnNameLabelTo));
                    dataTable.Columns.Add(new DataColumn(ColumnNameLabelZIPCode));
                    dataTable.Columns.Add(new DataColumn("CAT"));
                    break;
                // Same as v1 with CSA Trip Template appended last, matching the 24th field of a v2
                // row.
                case Versions.v2:
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAID));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCRID));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAEffectiveDate));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAStatus));
                    dataTable.Columns.Add(new DataColumn("Dispatch Time"));
                    dataTable.Columns.Add(new DataColumn("Arrival Time"));
                    dataTable.Columns.Add(new DataColumn("Day of Week"));
                    dataTable.Columns.Add(new DataColumn("Trip Number"));
                    dataTable.Columns.Add(new DataColumn("Recurring Appointment Sequence ID"));
                    dataTable.Columns.Add(new DataColumn("Publication Number"));
                    dataTable.Columns.Add(new DataColumn("Trip Volume"));
                    dataTable.Columns.Add(new DataColumn(ColumnNameContainerDestinationZIPCode));
                    dataTable.Columns.Add(new DataColumn(ColumnNameFacilityLocaleKey));
                    dataTable.Columns.Add(new DataColumn(ColumnNameMailClass));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCategory));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCode));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCodeLabel));
                    dataTable.Columns.Add(new DataColumn(ColumnNameMinimumLoadForContainers));
                    dataTable.Columns.Add(new DataColumn("Container Ready Time"));
                    dataTable.Columns.Add(new DataColumn(ColumnNameSeparationNumber));
                    dataTable.Columns.Add(new DataColumn(ColumnNameLabelTo));
                    dataTable.Columns.Add(new DataColumn(ColumnNameLabelZIPCode));
                    dataTable.Columns.Add(new DataColumn("CAT"));
                    dataTable.Columns.Add(new DataColumn("CSA Trip Template"));///v2
                    break;
                // Only the 14 non-trip fields, so with the line number this table has 15 columns.
                case Versions.v3:
                    
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAID));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCRID));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAEffectiveDate));
                    dataTable.Columns.Add(new DataColumn(ColumnNameCSAStatus));
                    dataTable.Columns.Add(new DataColumn(ColumnNameContainerDestinationZIPCode));
                    dataTable.Columns.Add(new DataColumn(ColumnNameFacilityLocaleKey));
                    dataTable.Columns.Add(new DataColumn(ColumnNameMailClass));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCategory));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCode));
                    dataTable.Columns.Add(new DataColumn(ColumnNameProcessingCodeLabel));
                    dataTable.Columns.Add(new DataColumn(ColumnNameMinimumLoadForContainers));
                    dataTable.Columns.Add(new DataColumn(ColumnNameSeparationNumber));
                    dataTable.Columns.Add(new DataColumn(ColumnNameLabelTo));
                    dataTable.Columns.Add(new DataColumn(ColumnNameLabelZIPCode));
                    break;
            }

            return dataTable;
        }

        /// <summary>
        /// Appends 25 header texts (Line Number, the v1 fields and CSA Trip Template), matching the
        /// v2 table layout. Calling it twice duplicates every entry because the list is not cleared
        /// first.
        /// </summary>
        void BuildHeaders()
        {
            
            _ListHeaders.Add("Line Number");
            _ListHeaders.Add(ColumnNameCSAID);
            _ListHeaders.Add(ColumnNameCRID);
            _ListHeaders.Add(ColumnNameCSAEffectiveDate);
            _ListHeaders.Add(ColumnNameCSAStatus);
            _ListHeaders.Add("Dispatch Time");
            _ListHeaders.Add("Arrival Time");
            _ListHeaders.Add("Day of Week");
            _ListHeaders.Add("Trip Number");
            _ListHeaders.Add("Recurring Appointment Sequence ID");
            _ListHeaders.Add("Publication Number");
            _ListHeaders.Add("Trip Volume");
            _ListHeaders.Add(ColumnNameContainerDestinationZIPCode);
            _ListHeaders.Add(ColumnNameFacilityLocaleKey);
            _ListHeaders.Add(ColumnNameMailClass);
            _ListHeaders.Add(ColumnNameProcessingCategory);
            _ListHeaders.Add(ColumnNameProcessingCode);
            _ListHeaders.Add(ColumnNameProcessingCodeLabel);
            _ListHeaders.Add("Minimum load for containers");
            _ListHeaders.Add("Container Ready Time");
            _ListHeaders.Add(ColumnNameSeparationNumber);
            _ListHeaders.Add(ColumnNameLabelTo);
            _ListHeaders.Add(ColumnNameLabelZIPCode);
            _ListHeaders.Add("CAT");
            _ListHeaders.Add("CSA Trip Template");

            ListHeaders = _ListHeaders;

        }

        /// <summary>
        /// Picks the layout, rebuilds InfoDataTable for it, then processes the whole file with the
        /// matching name array and returns the response XML text.
        /// </summary>
        string ReadTheFile()
        {
            string infoJson = string.Empty;
            // Checked first so that a missing path raises the resource message rather than an
            // exception from the stream reader.
            if (!File.Exists(_FileName))
            {
                throw new InvalidDataException(daltebex.MsgX.GeneralResources.ErrorFileNotFound2);
            }

            /////check version for the number of fields. First field always csa header
            var numFields = GetNumFieldsASCIIFile();
            // Worked cases: a first line of 14 fields gives v3 and 24 gives v2. A count of 23, 20
            // or anything else falls to v1, and the per-row check then throws for any data row
            // that does not have 23 fields.
            if (numFields == _outputFieldNamesArrayV3.Length)
            {
                _Version = Versions.v3;
            }
            else if (numFields == _outputFieldNamesArrayV2.Length)
            {
                _Version = Versions.v2;
            }
            else
            {
                _Version = Versions.v1;
            }


            // Must run after _Version is set, because CreateAndInitDataTable builds its columns
            // from _Version.
            InfoDataTable = CreateAndInitDataTable();

            switch (_Version)
            {
                case Versions.v1:
                    infoJson = ProcessStandardASCIIFile(_outputFieldNamesArrayV1);
                    break;
                case Versions.v2:
                    infoJson = ProcessStandardASCIIFile(_outputFieldNamesArrayV2);
                    break;
                case Versions.v3:
                    infoJson = ProcessStandardASCIIFile(_outputFieldNamesArrayV3);
                    break;
                default:
                    break;
            }

            // Holds the XML text of the response document, despite the variable's name.
            return infoJson;
        }

        /// <summary>
        /// Reads the CSA import file into the response XML and the data table,
        /// skipping header rows
        /// </summary>
        /// <returns></returns>
        string ProcessStandardASCIIFile(string[] outputFieldNamesArray)
        {
            // One document gathers every data row and is serialised only after the whole file is
            // read, so a field-count error on any row ends the call with an exception and no XML.
            XmlDocument responseDoc = new XmlDocument();
            XmlElement responseElements = responseDoc.CreateElement(_RootResponseNode);
            responseDoc.AppendChild(responseElements);

            using (StreamReader reader = new StreamReader(_FileName))
            {
                string line = null;
                // Fields are split on commas with double quote as the quoting character, so a
                // quoted field may contain commas.
                char delimiter = ',';
                int lineNumber = 0;

                string[] colTextArray;

                while ((line = reader.ReadLine())!=null)
                {
                    //parse the line just read before storing or skipping if header
                    lineNumber++;
                    colTextArray = StringHelpers.splitDelimitedText(line, delimiter, '"');
                    //make sure this row is not a headers row
                    if (colTextArray[0].ToLower().Contains("csa"))
                    {

                        // Any row whose first field contains csa in any letter case is treated as
                        // a header and skipped, and numbering restarts there. After a header, the
                        // next data row is numbered 1, so a file with two header blocks numbers
                        // each block from 1.
                        lineNumber = 0;//this just makes it so when lineNumber gets incremented it goes back to 1
                    }
                    else
                    {
                        // v3 rows go through the remapping storer; v1 and v2 rows both use the
                        // positional storer with their own name array.
                        if(_Version == Versions.v3)
                        {
                            StoreColumnDataVersion3(colTextArray, lineNumber, outputFieldNamesArray, responseDoc, responseElements);
                        }
                        else
                        {
                            StoreColumnDataVersion1(colTextArray, lineNumber, outputFieldNamesArray, responseDoc, responseElements);
                        }
                    }
                }
            }

            /////flip it to update
            OCCSADetail = this._OCCSADetail;
            return responseDoc.OuterXml;
        }

        /// <summary>
        /// Opens the file separately and reads only its first line, so the version is judged from
        /// that line alone, whether it is a header or a data row.
        /// </summary>
        int GetNumFieldsASCIIFile()
        {
            string[] colTextArray;
            using (StreamReader reader = new StreamReader(_FileName))
            {
                char delimiter = ',';
                string line = reader.ReadLine();
                colTextArray = StringHelpers.splitDelimitedText(line, delimiter, '"');
            }

            return colTextArray.Length;
        }

        /// <summary>
        /// Writes one element per field under the root, named by position from the given array,
        /// then a CSASchemaVersion element, then one DataTable row.
        /// </summary>
        void StoreColumnDataVersion1(string[] colTextArray, int lineNum, string[] outputFieldNamesArray,
            XmlDocument responseDoc, XmlElement responseElements)
        {

            // The field count must match the chosen layout exactly; the helper always throws, so
            // nothing from a bad row is stored.
            if (colTextArray.Length != outputFieldNamesArray.Length)
            {
                //show the list of possible field names
                ThrowInvalidNumFileFieldsMsg(outputFieldNamesArray);
            }


            XmlElement childNode = null;

            for (int colNum = 0; colNum < colTextArray.Length; colNum++)
            {
                // The third field (CSA effective date) gets one leading zero when it is shorter
                // than 8 characters: a 7-character value becomes 8, but a 6-character value only
                // reaches 7. The array is changed in place, so the padded value also goes into the
                // DataTable.
                if (colNum == 2 && colTextArray[colNum].Length < 8)
                {
                    colTextArray[colNum] = "0" + colTextArray[colNum];
                }

                childNode = responseDoc.CreateElement(outputFieldNamesArray[colNum]);
                childNode.InnerText = colTextArray[colNum];

                responseElements.AppendChild(childNode);
            }


            // Added once per data row, so a CSASchemaVersion element follows each row's field
            // elements under the root.
            childNode = responseDoc.CreateElement("CSASchemaVersion");
            childNode.InnerText = this._Version.ToString();

            responseElements.AppendChild(childNode);


            //add this line to the data table
            var dataRow = InfoDataTable.NewRow();
            // Column 0 gets the line number counted from the last header row; the fields fill
            // columns 1 onward.
            dataRow[0] = lineNum;
            int i = 1;
            foreach(string value in colTextArray)
            {
                dataRow[i++] = value;
            }
            
            InfoDataTable.Rows.Add(dataRow);
        }

        /// <summary>
        /// Turns a 14-field v3 row into the full 23-element v1 element set so consumers see one
        /// shape, with the trip fields left empty; the DataTable row still holds the 14 raw fields.
        /// </summary>
        void StoreColumnDataVersion3(string[] colTextArray, int lineNum, string[] outputFieldNamesArray,
            XmlDocument responseDoc, XmlElement responseElements)
        {

            if (colTextArray.Length != outputFieldNamesArray.Length)
            {
                //show the list of possible field names
                ThrowInvalidNumFileFieldsMsg(outputFieldNamesArray);
            }


            XmlElement childNode = null;

            // Loops over the v1 positions rather than the input fields; each position either
            // copies a v3 field or emits an empty element.
            for (int colNum = 0; colNum < _outputFieldNamesArrayV1.Length; colNum++)
            {
                int indexToCopy = 0;
                switch (colNum)
                {
                    case 0: //CSA ID                        
                    case 1: //CRID                        
                    case 2: //CSAEffectiveDate
                    case 3: //CSAStatus
                         // Same leading-zero padding as the v1 path, applied to the effective date
                         // at index 2.
                         if (colNum == 2 && colTextArray[colNum].Length < 8)
                        {
                            colTextArray[colNum] = "0" + colTextArray[colNum];
                        }
                        indexToCopy = colNum;
                        break;
                    case 11: //ContainerDestinationZIPCode
                    case 12: //FacilityLocaleKey
                    case 13: //MailClass                        
                    case 14:  //ProcessingCategory
                    case 15: //ProcessingCode
                    case 16: //ProcessingCodeLabel
                    case 17: //Minimumloadforcontainers
                        // v1 positions 11 to 17 come 7 places later than in v3, which has no seven
                        // trip fields: position 11 reads v3 index 4 and position 17 reads index
                        // 10.
                        indexToCopy = colNum -7;
                        break;
                    case 19:  //SeparationNumber
                    case 20: //LabelTo
                    case 21: //LabelZIPCode
                        // Because v3 also has no ContainerReadyTime (v1 position 18), the offset
                        // grows to 8: positions 19, 20 and 21 read v3 indexes 11, 12 and 13.
                        indexToCopy = colNum - 8;
                        break;
                    default:
                        // Positions 4 to 10, 18 and 22 (trip fields, ContainerReadyTime and CAT)
                        // have no v3 source and become empty elements.
                        indexToCopy = -1;
                        break;
                }
                childNode = responseDoc.CreateElement(this._outputFieldNamesArrayV1[colNum]);
                childNode.InnerText = indexToCopy == -1? string.Empty: colTextArray[indexToCopy];
                 
                responseElements.AppendChild(childNode);
            }


            childNode = responseDoc.CreateElement("CSASchemaVersion");
            childNode.InnerText = this._Version.ToString();

            responseElements.AppendChild(childNode);


            //add this line to the data table
            var dataRow = InfoDataTable.NewRow();
            // Column 0 gets the line number and columns 1 to 14 get the raw v3 fields, filling the
            // 15-column v3 table.
            dataRow[0] = lineNum;
            int i = 1;
            foreach (string value in colTextArray)
            {
                dataRow[i++] = value;
            }

            InfoDataTable.Rows.Add(dataRow);
        }

        /// <summary>
        /// Joins the expected element names with a comma and space (CSAID, CRID, ...), appends them
        /// after the resource message and a space, and throws InvalidDataException; it never
        /// returns normally.
        /// </summary>
        void ThrowInvalidNumFileFieldsMsg(string[] outputFieldNamesArray)
        {
            string msg = string.Empty;
            for (int count = 0; count < outputFieldNamesArray.Length; count++)
            {
                if (count > 0)
                    msg += ", "; //just to get a little extra spacing
                msg += outputFieldNamesArray[count];
            }
            throw new InvalidDataException(daltebex.MsgX.GeneralResources.ErrorDelimitedFieldsMissing
                + " " + msg);
        }
    }
}
