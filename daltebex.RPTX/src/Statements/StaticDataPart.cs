/*
 * Describes an XML document of static report-part text and table layout, which XmlSerializer reads
 * and writes through the attributes here. PartsContent is the root element. It carries a list of
 * StaticDataPart entries, a Columns object holding string lists keyed by table layout name, and
 * column-span and padding settings. Each StaticDataPart groups a part's code, descriptions,
 * headers, body text, total strings and notes. Span and padding entries point to a column through
 * ColNumber. ContentPadding converts between a WPF Thickness and four stored doubles, so padding
 * is written as plain numbers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// The XML type name for one part is PartsData, which matches the element name PartsContent
    /// uses for its list of parts.
    /// </summary>
    [XmlType("PartsData")]
    public class StaticDataPart
    {
        public string Code {get;set;}
        public string Description { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        /// <summary>
        /// The element is renamed to TableHeaders, so a file that uses a Headers element is ignored
        /// here and this property stays null.
        /// </summary>
        [XmlElement("TableHeaders")]
        public TableHeaders Headers { get; set; }
        public string TableFooter { get; set; }
        public TableContent TableContent { get; set; }
        public Total Total { get; set; }
        /// <summary>
        /// Here Notes is a nested group of three strings, unlike PartsContent.Notes, which is a
        /// single string element.
        /// </summary>
        public PartNotes Notes { get; set; }
       

    }
    /// <summary>
    /// The document root must be named PartsContent; XmlSerializer refuses to deserialize a file
    /// whose root element has another name.
    /// </summary>
    [XmlRoot("PartsContent")]
    public class PartsContent
    {
        [XmlElement("Notes")]
        public string Notes { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// XmlElement on a list writes each part as its own PartsData element directly under the
        /// root, with no wrapping collection element. Reading collects every PartsData sibling in
        /// document order.
        /// </summary>
        [XmlElement("PartsData")]
        public List<StaticDataPart> StaticDataParts { get; set; }
        /// <summary>
        /// No name is given, so the element name defaults to the property name, Columns.
        /// </summary>
        [XmlElement]
        public Columns Columns { get; set; }
        [XmlElement("TableColumnSpan")]
        public TableColumnSpan ColSpan { get; set; }
        [XmlElement("CellPadding")]
        public CellPadding CellsPadding { get; set; }
       
  }

    /// <summary>
    /// Each property holds the column strings for one table layout. XmlElement on a list makes
    /// every column a repeated sibling element, so three ShortTable elements give a ShortTable list
    /// of three strings in file order.
    /// </summary>
    [XmlType("Columns")]
    public class Columns
    {
        [XmlElement("ShortTable")]
        public List<string> ShortTable { get; set; }
        [XmlElement("BarcodedFeeTable")]
        public List<string> BarcodedFeeTable { get; set; }
        [XmlElement("FeeTable")]
        public List<string> FeeTable { get; set; }
        [XmlElement("EntryTable")]
        public List<string> EntryTable { get; set; }
        [XmlElement("LongTable")]
        public List<string> LongTable { get; set; }
        [XmlElement("LongTableA")]
        public List<string> LongTableA { get; set; }
        [XmlElement("BarcodedTable")]
        public List<string> BarcodedTable { get; set; }
        [XmlElement("BarcodedTableA")]
        public List<string> BarcodedTableA { get; set; }
        [XmlElement("GTable")]
        public List<string> GTable { get; set; }
        [XmlElement("Letters_8")]
        public List<string> Letters_8 { get; set; }
        [XmlElement("Letters_8_Asterisk")]
        public List<string> Letters_8_Asterisk { get; set; }
        [XmlElement("Col_8_Asterisk_2")]
        public List<string> Col_8_Asterisk_2 { get; set; }
        [XmlElement("HTable")]
        public List<string> HTable { get; set; }
        [XmlElement("BalloonTable")]
        public List<string> BalloonTable { get; set; }
        [XmlElement("LTable")]
        public List<string> LTable { get; set; }
        [XmlElement("MarketTable")]
        public List<string> MarketTable { get; set; }
        [XmlElement("RepositionableNotesTable")]
        public List<string> RepositionableNotesTable { get; set; }
        [XmlElement("MTable")]
        public List<string> MTable { get; set; }
        [XmlElement("STable")]
        public List<string> STable { get; set; }
        [XmlElement("STable5")]
        public List<string> STable5 { get; set; }

        [XmlElement("ShortTableC")]
        public List<string> ShortTableC { get; set; }
        [XmlElement("OverTable")]
        public List<string> OverTable { get; set; }
        [XmlElement("OverTableA")]
        public List<string> OverTableA { get; set; }
        [XmlElement("OverTableA2")]
        public List<string> OverTableA2 { get; set; }
        [XmlElement("OverTableWith")]
        public List<string> OverTableWith { get; set; }
        [XmlElement("EntryTableShort")]
        public List<string> EntryTableShort { get; set; }
        [XmlElement("OverTableShort")]
        public List<string> OverTableShort { get; set; }
       
        /// <summary>
        /// These element names carry no Table suffix, and each one must match exactly as spelled,
        /// since XML names are case-sensitive.
        /// </summary>
        [XmlElement("Parcels7")]
        public List<string> Parcels7 { get; set; }
        [XmlElement("PalletFee")]
        public List<string> PalletFee { get; set; }
        [XmlElement("Carton")]
        public List<string> Carton { get; set; }
        [XmlElement("Spoilage")]
        public List<string> Spoilage { get; set; }
        [XmlElement("Spoilage2")]
        public List<string> Spoilage2 { get; set; }
    }
    /// <summary>
    /// Holds header strings for the different table layouts; any element absent from the file
    /// leaves its property null.
    /// </summary>
    [XmlType("TableHeaders")]
    public class TableHeaders
    {
        public string TopHeader { get; set; }
        public string ItalicTopHeader { get; set; }    
        public string LessType { get; set; }
        public string LessTypeWith { get; set; }
        public string LettersEDDMNA { get; set; }
        public string LessTypeNon { get; set; }
        public string LessTypeNonWith { get; set; }
        
        public string OverType { get; set; }
        public string OverTypeNon { get; set; }
        public string BalloonTypeNon { get; set; }
        public string HeaderLess { get; set; }
        public string HeaderLessNon { get; set; }
        public string HeaderOver { get; set; }
        public string HeaderOver16 { get; set; }
        public string HeaderOver35 { get; set; }
        public string HeaderFullOption { get; set; }
        
        public string NonpresortedFlats { get; set;}
        public string CarrierRouteFlats { get; set; }
        public string CarrierRouteFlatsFss { get; set; }
        public string CarrierRouteFlatsWith { get; set; }
        public string PresortedFlats { get; set;}
        public string NonpresortedParcels { get; set;}
        public string CarrierRouteParcels { get; set;}
        public string PresortedParcels { get; set;}
        public string TableHeader1 { get; set; }
        public string TableHeader2 { get; set; }
        public string TableHeader3 { get; set; }
        public string TableHeader4 { get; set; }
        public string TableHeader5 { get; set; }
        public string TableHeader6 { get; set; }
        public string TableHeader7 { get; set; }
        public string TableHeader8 { get; set; }
        public string TableHeader9 { get; set; }
        public string TableHeader10 { get; set; }
        public string TableHeader11 { get; set; }
        
    }

    /// <summary>
    /// Holds the body text of a part's table: rows 3 to 6 each come with an entry code, the row
    /// text and an end text, while rows 1 and 2 carry text only.
    /// </summary>
    [XmlType("TableContent")]
    public class TableContent
    {
        public string TableContent1 { get; set; }
        public string TableContent2 { get; set; }
        public string EntryCode3 { get; set; }
        public string TableContent3 { get; set; }
        public string TableContent3End { get; set; }
        public string EntryCode4 { get; set; }
        public string TableContent4 { get; set; }
        public string TableContent4End { get; set; }
        public string EntryCode5 { get; set; }
        public string TableContent5 { get; set; }
        public string TableContent5End { get; set; }
        public string EntryCode6 { get; set; }
        public string TableContent6 { get; set; }
        public string TableContent6End { get; set; }
    }
    /// <summary>
    /// Holds the strings a part uses to build its total section.
    /// </summary>
    [XmlType("Total")]
    public class Total
    {
        public string TotalHeader { get; set; }
        public string Part { get; set; }
        public string TotalStr { get; set; }
        public string Line { get; set; }
        public string Minus { get; set; }
        public string AddLines { get; set; }
    }

    /// <summary>
    /// These lists carry no XmlElement attribute, so each is written as a wrapper element named
    /// after the property, containing one CellOptions element per entry.
    /// </summary>
    [XmlType("TableColumnSpan")]
    public class TableColumnSpan
    {
        public List<CellOptions> SpanNonpresortedFlats { get; set; }
        public List<CellOptions> SpanCarrierRoute { get; set; }
        public List<CellOptions> SpanPresortedFlats { get; set; }
        public List<CellOptions> SpanPresortedFlats2 { get; set; }
        public List<CellOptions> SpanNonpresortedParcels { get; set; }
        public List<CellOptions> SpanShortTable { get; set; }
        public List<CellOptions> SpanParcelSelect { get; set; }
        public List<CellOptions> SpanParcelSelect2 { get; set; }
        public List<CellOptions> SpanParcels { get; set; }
        public List<CellOptions> Span8Col { get; set; }
        public List<CellOptions> SpanParcels2 { get; set; }
        public List<CellOptions> SpanParcelsH { get; set; }
        public List<CellOptions> SpoilageTotal { get; set; }
        public List<CellOptions> Spoilage2 { get; set; }
        public List<CellOptions> SpanPalletFee { get; set; }
        public List<CellOptions> SpanCarton { get; set; }
        public List<CellOptions> SpanFlatRate { get; set; }
        public List<CellOptions> SpanExtraServices { get; set; }
        public List<CellOptions> SpanExtraServicesLong { get; set; }
        public List<CellOptions> SpanOver { get; set; }
        public List<CellOptions> SpanOver2 { get; set; }
        public List<CellOptions> SpanOverWith { get; set; }
        public List<CellOptions> SpanTotalRow { get; set; }
        public List<CellOptions> SpanMarketTable { get; set; }
        public List<CellOptions> SpanBalloon { get; set; }
        public List<CellOptions> SpanLastTable { get; set; }
        public List<CellOptions> SpanSixColumns { get; set; }
        public List<CellOptions> SpanOverShort { get; set; }
        public List<CellOptions> SpanSTable { get; set; }
        public List<CellOptions> SpanOptionsRow { get; set; }


        /// <summary>
        /// These three plain integers read as 0 when their elements are absent, because an int
        /// cannot be null.
        /// </summary>
        public int ColSpan { get; set; }
        public int ColumnsSpanEnd { get; set; }
        public int ColSpanPart { get; set; }

    }
    /// <summary>
    /// The padding lists use the same wrapper layout as the span lists, holding ContentPadding
    /// elements.
    /// </summary>
    [XmlType("CellPadding")]
    public class CellPadding
    {
        public List<ContentPadding> PaddingNonpresortedFlats { get; set; }
        public List<ContentPadding> PaddingCarrierRouteFlats { get; set; }
        public List<ContentPadding> PaddingPresortedFlats { get; set; }
        public List<ContentPadding> PaddingNonpresortedParcels { get; set; }
        public List<ContentPadding> PaddingCarrierRouteParcels { get; set; }
        public List<ContentPadding> PaddingPresortedParcels { get; set; }
        public List<ContentPadding> PaddingParcelSelect { get; set; }
        public List<ContentPadding> PaddingOver { get; set; }
        public List<ContentPadding> PaddingOverWith { get; set; }


    }
    /// <summary>
    /// Pairs a column number with two span counts, one for the header cell and one for the content
    /// cell.
    /// </summary>
    [XmlType]
    public class CellOptions
    {
        public int ColNumber { get; set; }
        public int HeaderColSpan { get; set; }
        public int ContentColSpan { get; set; }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create instances while
        /// reading.
        /// </summary>
        public CellOptions() { }
        /// <summary>
        /// Example: new CellOptions(2, 3, 1) gives ColNumber 2, HeaderColSpan 3 and ContentColSpan
        /// 1.
        /// </summary>
        public CellOptions(int columnNumber, int headerColumnSpan, int contentColumnSapn)
        {
            ColNumber = columnNumber;
            HeaderColSpan = headerColumnSpan;
            ContentColSpan = contentColumnSapn;
        }

    }
    [XmlType]
    public class ContentPadding
    {
        public int ColNumber { get; set; }
        /// <summary>
        /// There is no backing field: every get builds a new Thickness from the four Padding
        /// values, and every set overwrites all four. Thickness is a struct, so changing Left on
        /// the returned value leaves this object unchanged; assign a whole Thickness instead.
        /// </summary>
        public System.Windows.Thickness CellThickness
        {
            get
            {
                // The Thickness constructor takes left, top, right and bottom in that order,
                // matching the Padding properties.
                return new System.Windows.Thickness(this.PaddingLeft, this.PaddingTop, this.PaddingRight, this.PaddingBottom);
                
            }
            set
            {
                PaddingLeft = value.Left;
                PaddingTop = value.Top;
                PaddingRight = value.Right;
                PaddingBottom = value.Bottom;
            }
        }
        /// <summary>
        /// These four doubles are the stored state, and they serialize as plain numbers.
        /// </summary>
        public double PaddingLeft { get; set; }
        public double PaddingTop { get; set; }
        public double PaddingRight { get; set; }
        public double PaddingBottom { get; set; }
        /// <summary>
        /// Needed by XmlSerializer; ColNumber and all four paddings start at 0.
        /// </summary>
        public ContentPadding() { }
        /// <summary>
        /// Assigns through the CellThickness setter, which splits the Thickness into the four
        /// doubles.
        /// </summary>
        public ContentPadding(int columnNumber, System.Windows.Thickness cellThickness)
        {
            ColNumber = columnNumber;
            CellThickness = cellThickness;
        }
        /// <summary>
        /// Example: (1, 5, 0, 5, 0) builds Thickness(5, 0, 5, 0). The setter then stores
        /// PaddingLeft 5, PaddingTop 0, PaddingRight 5 and PaddingBottom 0.
        /// </summary>
        public ContentPadding(int columnNumber, double paddingLeft, double paddingTop, double paddingRight, double paddingBottom)
        {
            ColNumber = columnNumber;
            CellThickness = new System.Windows.Thickness(paddingLeft, paddingTop, paddingRight, paddingBottom);

        }

    }

    /// <summary>
    /// Holds up to three note lines for one part; any line missing from the file stays null.
    /// </summary>
    [XmlType]
    public class PartNotes
    {
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }

    }
   

}
