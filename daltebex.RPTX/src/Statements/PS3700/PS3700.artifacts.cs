/*
 * Typed wrappers map elements of the daltebex:RPTX:Statements:PS3700 XML namespace onto C# objects
 * through the Xml.Schema.Linq library, so callers read and write properties instead of querying
 * XElement trees directly. RowsType and TableColumnsType each hold a repeating list of child
 * elements (Row and Column). TableColumnType exposes only attributes, several with fallback values
 * when absent, and HeaderType exposes a fixed sequence of text children plus a TextType comment.
 * Each class registers its child element names and CLR types in static tables built once per type
 * in its static constructor. Every class hands out the shared LinqToXsdTypeManager.Instance to the
 * library for element-to-type resolution.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Diagnostics;
using System.Xml.Linq;
namespace daltebex.RPTX.Statements.PS3700 {
    using Xml.Schema.Linq;
    
    
    /// <summary>
    /// Container whose only content is a sequence of Row children, each surfaced as a RowType
    /// through the Row list property.
    /// </summary>
    public class RowsType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Cached list wrapper over the Row children; stays null until the getter or setter first
        /// needs it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<RowType> RowField;
        
        /// <summary>
        /// Wraps an existing XElement as a RowsType via the shared type manager, so a parsed
        /// document can be viewed through the typed API without building a new element.
        /// </summary>
        public static explicit operator RowsType(XElement xe) {
            return XTypedServices.ToXTypedElement<RowsType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public RowsType() {
        }
        
        /// <summary>
        ///Zero or more Row elements
        ///</summary>
        public IList<RowType> Row {
            // The list is created lazily and bound to this element and the namespaced Row name, so
            // a RowsType with no Row children still returns an empty, usable list rather than
            // null.
            get {
                if ((this.RowField == null)) {
                    this.RowField = new XTypedList<RowType>(this, LinqToXsdTypeManager.Instance, XName.Get("Row", "daltebex:RPTX:Statements:PS3700"));
                }
                return this.RowField;
            }
            set {
                // Assigning null only clears the cached wrapper field; the next get builds a fresh
                // list bound to the Row name.
                if ((value == null)) {
                    this.RowField = null;
                }
                else {
                    // On first assignment the wrapper is built from the supplied items by
                    // Initialize; on later assignments the existing wrapper is kept and only its
                    // contents are replaced by SetList.
                    if ((this.RowField == null)) {
                        this.RowField = XTypedList<RowType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Row", "daltebex:RPTX:Statements:PS3700"));
                    }
                    else {
                        XTypedServices.SetList(this.RowField, value);
                    }
                }
            }
        }
        
        #region IXMetaData members
        /// <summary>
        /// Maps each allowed child element name to the CLR type it is read as; static, so all
        /// RowsType instances share one table.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();

        /// <summary>
        /// Describes the allowed children as a sequence; set once in the static constructor and
        /// returned by GetContentModel.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Exposes the shared name-to-type table to the library for resolving child elements into
        /// typed objects.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
			get { return localElementDictionary; }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Schema type name in the PS3700 namespace, used by the library to identify this
                // wrapper.
                return XName.Get("RowsType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // The same origin value is returned by all four classes here.
                return (SchemaOrigin)3;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
      
        /// <summary>
        /// BuildElementDictionary must run exactly once, which the static constructor guarantees; a
        /// second call would throw because Dictionary.Add rejects the duplicate Row key.
        /// </summary>
        static RowsType() {
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("Row", "daltebex:RPTX:Statements:PS3700"))});
        }
        
        /// <summary>
        /// Copies through the library helper so the clone is a separate typed element of the same
        /// class.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            // Row children are resolved to RowType.
            localElementDictionary.Add(XName.Get("Row", "daltebex:RPTX:Statements:PS3700"), typeof(RowType));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
        #endregion
    }
    
    /// <summary>
    /// Same structure as RowsType, holding a sequence of Column children that are read as
    /// TableColumnType rather than a type named after the element.
    /// </summary>
    public class TableColumnsType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Lazily created list wrapper over the Column children, null until first accessed or
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TableColumnType> ColumnField;
        
        public static explicit operator TableColumnsType(XElement xe) {
            return XTypedServices.ToXTypedElement<TableColumnsType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TableColumnsType() {
        }
        
        /// <summary>
        ///Zero or more Column elements
        ///</summary>
        public IList<TableColumnType> Column {
            // Builds the wrapper on first read so callers always receive a list, empty when no
            // Column children exist.
            get {
                if ((this.ColumnField == null)) {
                    this.ColumnField = new XTypedList<TableColumnType>(this, LinqToXsdTypeManager.Instance, XName.Get("Column", "daltebex:RPTX:Statements:PS3700"));
                }
                return this.ColumnField;
            }
            set {
                // Null clears only the cached wrapper; a later get rebuilds it from the element.
                if ((value == null)) {
                    this.ColumnField = null;
                }
                else {
                    // First assignment creates the wrapper from the given items; subsequent
                    // assignments reuse it and replace its contents.
                    if ((this.ColumnField == null)) {
                        this.ColumnField = XTypedList<TableColumnType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Column", "daltebex:RPTX:Statements:PS3700"));
                    }
                    else {
                        XTypedServices.SetList(this.ColumnField, value);
                    }
                }
            }
        }
        
        #region IXMetaData members
        /// <summary>
        /// Shared name-to-type table for Column children, filled once by BuildElementDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
			get { return localElementDictionary; }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("TableColumnsType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return (SchemaOrigin)3;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
      
        /// <summary>
        /// Static setup order: fill the element table, then describe the single-child sequence
        /// returned by GetContentModel.
        /// </summary>
        static TableColumnsType() {
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("Column", "daltebex:RPTX:Statements:PS3700"))});
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            // Maps the Column element name to TableColumnType, so list items come back as that
            // type.
            localElementDictionary.Add(XName.Get("Column", "daltebex:RPTX:Statements:PS3700"), typeof(TableColumnType));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
        #endregion
    }
    
    /// <summary>
    /// Column description carried entirely in attributes; it has no child elements, which is why it
    /// declares no element table and returns the default content model.
    /// </summary>
    public class TableColumnType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Fallback values returned by attribute getters when the attribute is missing; they are
        /// never written to the XML by these getters.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string columnCaptionDefaultValue = "";
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string internalColumnCaptionDefaultValue = "";
        
        /// <summary>
        /// Boolean and numeric fallbacks are parsed from their XML lexical forms once, when the
        /// type is first initialised.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool hasBordersDefaultValue = XmlConvert.ToBoolean("true");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string HAlignmentDefaultValue = "Center";
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static string headerTextHAlignmentDefaultValue = "Center";
        
        /// <summary>
        /// Absent headerMergeAcross reads as 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static short headerMergeAcrossDefaultValue = XmlConvert.ToInt16("0");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool headerDontDrawDefaultValue = XmlConvert.ToBoolean("false");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool headerItalicDefaultValue = XmlConvert.ToBoolean("false");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool headerTextBoldDefaultValue = XmlConvert.ToBoolean("false");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool columnCellsTextBoldDefaultValue = XmlConvert.ToBoolean("false");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool replaceNumberedItemDefaultValue = XmlConvert.ToBoolean("false");
        
        public static explicit operator TableColumnType(XElement xe) {
            return XTypedServices.ToXTypedElement<TableColumnType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public TableColumnType() {
        }
        
        /// <summary>
        ///Maps to the columnIndex attribute.
        ///</summary>
        public Nullable<int> columnIndex {
            // Attribute lookups use an empty namespace, so these attributes are unqualified even
            // though the element itself is in the PS3700 namespace.
            get {
                XAttribute attr = this.Attribute(XName.Get("columnIndex", ""));
                // With no fallback defined, a missing columnIndex yields null, letting callers
                // tell an absent attribute from any stored integer.
                if ((attr == null)) {
                    return default(Nullable<int>);
                }
                return XTypedServices.ParseValue<int>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype);
            }
            set {
                // Writes value as an xs:int attribute through the library, which handles
                // conversion to the attribute text.
                this.SetAttribute(XName.Get("columnIndex", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the columnCaption attribute.
        ///</summary>
        public string columnCaption {
            get {
                // Missing columnCaption falls back to an empty string, so callers get "" rather
                // than null.
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("columnCaption", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, columnCaptionDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("columnCaption", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the internalColumnCaption attribute.
        ///</summary>
        public string internalColumnCaption {
            get {
                // Same empty-string fallback as columnCaption when internalColumnCaption is
                // absent.
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("internalColumnCaption", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, internalColumnCaptionDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("internalColumnCaption", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the columnWidth attribute.
        ///</summary>
        public Nullable<float> columnWidth {
            get {
                XAttribute attr = this.Attribute(XName.Get("columnWidth", ""));
                // Like columnIndex, a missing columnWidth reads as null instead of a numeric
                // fallback.
                if ((attr == null)) {
                    return default(Nullable<float>);
                }
                // Present values are parsed as xs:float, so text such as "12.5" yields 12.5f.
                return XTypedServices.ParseValue<float>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("columnWidth", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the hasBorders attribute.
        ///</summary>
        public bool hasBorders {
            get {
                // A column without a hasBorders attribute reads as true; only an explicit false
                // turns borders off.
                return XTypedServices.ParseValue<bool>(this.Attribute(XName.Get("hasBorders", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, hasBordersDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("hasBorders", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the HAlignment attribute.
        ///</summary>
        public string HAlignment {
            get {
                // Missing HAlignment reads as "Center"; values are plain strings with no check
                // against a fixed list here.
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("HAlignment", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, HAlignmentDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("HAlignment", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the headerTextHAlignment attribute.
        ///</summary>
        public string headerTextHAlignment {
            get {
                // Header text alignment falls back to "Center" independently of HAlignment, so
                // setting one leaves the other at its own value.
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("headerTextHAlignment", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype, headerTextHAlignmentDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("headerTextHAlignment", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the headerMergeAcross attribute.
        ///</summary>
        public short headerMergeAcross {
            get {
                // Parsed as xs:short, so the stored value must fit in a 16-bit signed integer.
                return XTypedServices.ParseValue<short>(this.Attribute(XName.Get("headerMergeAcross", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Short).Datatype, headerMergeAcrossDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("headerMergeAcross", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Short).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the headerDontDraw attribute.
        ///</summary>
        public bool headerDontDraw {
            get {
                // Missing headerDontDraw reads as false.
                return XTypedServices.ParseValue<bool>(this.Attribute(XName.Get("headerDontDraw", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, headerDontDrawDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("headerDontDraw", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the headerItalic attribute.
        ///</summary>
        public bool headerItalic {
            get {
                // Missing headerItalic reads as false.
                return XTypedServices.ParseValue<bool>(this.Attribute(XName.Get("headerItalic", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, headerItalicDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("headerItalic", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the headerTextBold attribute.
        ///</summary>
        public bool headerTextBold {
            get {
                // Missing headerTextBold reads as false.
                return XTypedServices.ParseValue<bool>(this.Attribute(XName.Get("headerTextBold", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, headerTextBoldDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("headerTextBold", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the columnCellsTextBold attribute.
        ///</summary>
        public bool columnCellsTextBold {
            get {
                // Missing columnCellsTextBold reads as false.
                return XTypedServices.ParseValue<bool>(this.Attribute(XName.Get("columnCellsTextBold", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, columnCellsTextBoldDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("columnCellsTextBold", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the replaceNumberedItem attribute.
        ///</summary>
        public bool replaceNumberedItem {
            get {
                // Missing replaceNumberedItem reads as false.
                return XTypedServices.ParseValue<bool>(this.Attribute(XName.Get("replaceNumberedItem", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, replaceNumberedItemDefaultValue);
            }
            set {
                this.SetAttribute(XName.Get("replaceNumberedItem", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        #region IXMetaData members
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Schema type name under the PS3700 namespace that identifies this wrapper to the
                // library.
                return XName.Get("TableColumnType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return (SchemaOrigin)3;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Produces an independent typed copy, attributes included, through the library helper.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Attribute-only type, so it reports the library's default content model instead of a
            // sequence.
            return ContentModelEntity.Default;
        }
        #endregion
    }
    
    /// <summary>
    /// Page or table header made of up to five child elements: four plain text lines and a
    /// structured Comment.
    /// </summary>
    public class HeaderType : XTypedElement, IXMetaData {
        
        /// <summary>
        /// Shared table mapping each header child name to its CLR type; filled once by the static
        /// constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary = new Dictionary<XName, Type>();

        /// <summary>
        /// Ordered description of the five children, built in the static constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;

        /// <summary>
        /// Views an existing XElement as a HeaderType through the shared type manager.
        /// </summary>
        public static explicit operator HeaderType(XElement xe) {
            return XTypedServices.ToXTypedElement<HeaderType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public HeaderType() {
        }
        
        /// <summary>
        ///Maps to the Line1 element.
        ///</summary>
        public string Line1 {
            get {
                // Reads the Line1 child as text; no fallback is supplied, so an absent child gives
                // whatever ParseValue returns for a missing element.
                return XTypedServices.ParseValue<string>(this.GetElement(XName.Get("Line1", "daltebex:RPTX:Statements:PS3700")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                // Writes Line1 as a namespaced child element holding xs:string text.
                this.SetElement(XName.Get("Line1", "daltebex:RPTX:Statements:PS3700"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the Line2 element.
        ///</summary>
        public string Line2 {
            get {
                // Same read pattern as Line1, for the Line2 child.
                return XTypedServices.ParseValue<string>(this.GetElement(XName.Get("Line2", "daltebex:RPTX:Statements:PS3700")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetElement(XName.Get("Line2", "daltebex:RPTX:Statements:PS3700"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the Line3 element.
        ///</summary>
        public string Line3 {
            get {
                // Same read pattern for Line3.
                return XTypedServices.ParseValue<string>(this.GetElement(XName.Get("Line3", "daltebex:RPTX:Statements:PS3700")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetElement(XName.Get("Line3", "daltebex:RPTX:Statements:PS3700"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the AlternateLine3 element.
        ///</summary>
        public string AlternateLine3 {
            get {
                // AlternateLine3 is a separate child of its own; nothing here chooses between it
                // and Line3.
                return XTypedServices.ParseValue<string>(this.GetElement(XName.Get("AlternateLine3", "daltebex:RPTX:Statements:PS3700")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetElement(XName.Get("AlternateLine3", "daltebex:RPTX:Statements:PS3700"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///Maps to the Comment element.
        ///</summary>
        public TextType Comment {
            get {
                // Comment is a structured child, so the element is cast to TextType instead of
                // being parsed to a string.
                return ((TextType)(this.GetElement(XName.Get("Comment", "daltebex:RPTX:Statements:PS3700"))));
            }
            set {
                // Stores the TextType object as the Comment child element, with no simple-type
                // conversion.
                this.SetElement(XName.Get("Comment", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        #region IXMetaData members
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
			// Hands the shared child table to the library so Comment resolves to TextType and the
			// lines to string.
			get { return localElementDictionary; }
		}
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("HeaderType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return (SchemaOrigin)3;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
      
        /// <summary>
        /// Element table first, then the sequence in schema order Line1, Line2, Line3,
        /// AlternateLine3, Comment.
        /// </summary>
        static HeaderType() {
            BuildElementDictionary();
            contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("Line1", "daltebex:RPTX:Statements:PS3700"))
                        ,new NamedContentModelEntity(XName.Get("Line2", "daltebex:RPTX:Statements:PS3700"))
                        ,new NamedContentModelEntity(XName.Get("Line3", "daltebex:RPTX:Statements:PS3700"))
                        ,new NamedContentModelEntity(XName.Get("AlternateLine3", "daltebex:RPTX:Statements:PS3700"))
                        ,new NamedContentModelEntity(XName.Get("Comment", "daltebex:RPTX:Statements:PS3700"))});
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            // The four line elements map to string and only Comment maps to a complex type; any
            // duplicate key here would make the static constructor throw.
            localElementDictionary.Add(XName.Get("Line1", "daltebex:RPTX:Statements:PS3700"), typeof(string));
            localElementDictionary.Add(XName.Get("Line2", "daltebex:RPTX:Statements:PS3700"), typeof(string));
            localElementDictionary.Add(XName.Get("Line3", "daltebex:RPTX:Statements:PS3700"), typeof(string));
            localElementDictionary.Add(XName.Get("AlternateLine3", "daltebex:RPTX:Statements:PS3700"), typeof(string));
            localElementDictionary.Add(XName.Get("Comment", "daltebex:RPTX:Statements:PS3700"), typeof(TextType));
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Returns the sequence built in the static constructor; the library uses it for the
            // order of the children.
            return contentModel;
        }
        #endregion
    }
}
