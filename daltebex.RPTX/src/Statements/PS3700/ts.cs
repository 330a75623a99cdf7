/*
 * Gives typed access to the Table, List and Cells elements of the daltebex:RPTX:Statements:PS3700
 * namespace on top of LINQ to XML, so callers use properties instead of raw XElement and
 * XAttribute calls. Apart from the cached Cell list in CellsType, no instance state is kept:
 * getters read the underlying child or attribute when called and setters write straight back to
 * it. Each class has a static constructor that builds a map from child element names to CLR types
 * and an ordered sequence of allowed children, and its IXMetaData members hand both to the LINQ to
 * XSD runtime. TableType and ListType share a Columns child and most display attributes, while
 * ListType holds its content in a CellsType whose repeated Cell children are typed as RowType.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System;
using Xml.Schema.Linq;

namespace daltebex.RPTX.Statements.PS3700
{
    /// <summary>
    ///  Represents the Table element
    /// </summary>
    public class TableType : XTypedElement, IXMetaData
    {
        
        /// <summary>
        ///  Returns the Table element
        /// </summary>
        /// <param name="xe">original XElement</param>
        /// <returns>return the <see cref="TableType" /></returns>
        public static explicit operator TableType(XElement xe) 
        {
            // Converts the element through XTypedServices using the single LinqToXsdTypeManager
            // instance, the same manager this class reports through IXMetaData.TypeManager.
            return XTypedServices.ToXTypedElement<TableType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Fallback for the showColumnHeaders getter when that attribute is missing. XmlConvert
        /// parses the literal "true" once during static initialization, so a Table without the
        /// attribute reads as true.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool showColumnHeadersDefaultValue = System.Xml.XmlConvert.ToBoolean("true");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool isTotalsTableDefaultValue = System.Xml.XmlConvert.ToBoolean("false");
        
        /// <summary>
        /// XmlConvert.ToSingle("9") gives 9f using XSD lexical rules, so the result does not depend
        /// on the current culture. fontSize reads as this value when the attribute is absent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static float fontSizeDefaultValue = System.Xml.XmlConvert.ToSingle("9");
        
        /// <summary>
        /// Kept separate from fontSizeDefaultValue, so header text and body text each fall back to
        /// 9 on their own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static float fontSizeColHeaderDefaultValue = System.Xml.XmlConvert.ToSingle("9");
        
        /// <summary>
        /// This field and the next two are all parsed from "false", so drawBordersManually,
        /// headerInSeparateTableWithNoBorders and isSubtotalTable read false when their attributes
        /// are missing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool drawBordersManuallyDefaultValue = System.Xml.XmlConvert.ToBoolean("false");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool headerInSeparateTableWithNoBordersDefaultValue = System.Xml.XmlConvert.ToBoolean("false");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool isSubtotalTableDefaultValue = System.Xml.XmlConvert.ToBoolean("false");
        /// <summary>
        /// Runs once, before TableType is first used, and fills the static metadata that every
        /// instance shares.
        /// </summary>
        static TableType()
        {
            // The dictionary must exist before BuildElementDictionary calls Add on it. With the
            // order reversed, Add would hit a null field and the type would fail to initialize.
            localElementDictionary = new Dictionary<XName, System.Type>();
            TableType.BuildElementDictionary();
            // Records the allowed children as a sequence in the order Columns, Rows, SpecialRow,
            // FooterText. GetContentModel returns this object, and the runtime uses it to place
            // children written through SetElement among their siblings.
            TableType.contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("Columns", "daltebex:RPTX:Statements:PS3700")), 
                        new NamedContentModelEntity(XName.Get("Rows", "daltebex:RPTX:Statements:PS3700")), 
                        new NamedContentModelEntity(XName.Get("SpecialRow", "daltebex:RPTX:Statements:PS3700")), 
                        new NamedContentModelEntity(XName.Get("FooterText", "daltebex:RPTX:Statements:PS3700"))});
        }
        
        /// <summary>
        /// A new instance has no attributes, so each Boolean and float property reads its static
        /// default and each nullable int reads null until set.
        /// </summary>
        public TableType()
        {
        }
        
        /// <summary>
        ///  Gets or sets Columns element
        /// </summary>
        public TableColumnsType Columns
        {
            get
            {
                // The cast succeeds because LocalElementsDictionary maps the Columns name to
                // TableColumnsType, which lets the runtime produce a child of that type.
                return ((TableColumnsType)(this.GetElement(XName.Get("Columns", "daltebex:RPTX:Statements:PS3700"))));
            }
            set
            {
                this.SetElement(XName.Get("Columns", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        /// <summary>
        ///  Gets or sets Rows element
        /// </summary>
        public RowsType Rows
        {
            get
            {
                return ((RowsType)(this.GetElement(XName.Get("Rows", "daltebex:RPTX:Statements:PS3700"))));
            }
            set
            {
                this.SetElement(XName.Get("Rows", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        /// <summary>
        ///  Gets or sets SpecialRow element
        /// </summary>
        public RowType SpecialRow
        {
            get
            {
                // SpecialRow uses RowType, the same class CellsType uses for each Cell, so a
                // single row class serves both shapes.
                return ((RowType)(this.GetElement(XName.Get("SpecialRow", "daltebex:RPTX:Statements:PS3700"))));
            }
            set
            {
                this.SetElement(XName.Get("SpecialRow", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        /// <summary>
        ///  Gets or sets FooterText element
        /// </summary>
        public System.String FooterText
        {
            get
            {
                // Reads the child's text through the built-in xs:string datatype. No default is
                // supplied here, unlike the Boolean and float attributes.
                return XTypedServices.ParseValue<System.String>(this.GetElement(XName.Get("FooterText", "daltebex:RPTX:Statements:PS3700")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set
            {
                // Writes with the same xs:string datatype the getter parses with, so reads and
                // writes stay symmetric.
                this.SetElement(XName.Get("FooterText", "daltebex:RPTX:Statements:PS3700"), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets startIndex attribute
        /// </summary>
        public System.Nullable<System.Int32> startIndex
        {
            get
            {
                // Attribute names use the empty namespace, so only an unprefixed startIndex
                // attribute matches. A namespace-qualified attribute of the same local name is not
                // read here.
                XAttribute attr = this.Attribute(XName.Get("startIndex", ""));
                // A missing attribute gives null rather than 0. Callers can therefore tell an
                // absent index from an explicit startIndex="0".
                if ((attr == null))
                {
                    return default(Nullable<System.Int32>);
                }
                // A present value is parsed as xs:int, so startIndex="3" gives 3.
                return new Nullable<System.Int32>(XTypedServices.ParseValue<System.Int32>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype));
            }
            set
            {
                // Writes through SetAttribute with the same xs:int datatype the getter uses to
                // parse.
                this.SetAttribute(XName.Get("startIndex", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets endIndex attribute
        /// </summary>
        public System.Nullable<System.Int32> endIndex
        {
            get
            {
                XAttribute attr = this.Attribute(XName.Get("endIndex", ""));
                // Same absent-to-null rule as startIndex. Nothing in this class compares endIndex
                // with startIndex, so any pair of int values is accepted.
                if ((attr == null))
                {
                    return default(Nullable<System.Int32>);
                }
                return new Nullable<System.Int32>(XTypedServices.ParseValue<System.Int32>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype));
            }
            set
            {
                this.SetAttribute(XName.Get("endIndex", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets showColumnHeaders attribute
        /// </summary>
        public System.Boolean showColumnHeaders
        {
            get
            {
                // Unlike the nullable getters, this overload takes a default, so a missing
                // attribute yields true instead of null. A present value follows xs:boolean rules:
                // showColumnHeaders="0" gives false and "1" gives true.
                return XTypedServices.ParseValue<System.Boolean>(this.Attribute(XName.Get("showColumnHeaders", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, showColumnHeadersDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("showColumnHeaders", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets isTotalsTable attribute
        /// </summary>
        public System.Boolean isTotalsTable
        {
            get
            {
                // Reads false when absent. isTotalsTable and isSubtotalTable are separate
                // attributes, and this class does not stop both being true at once.
                return XTypedServices.ParseValue<System.Boolean>(this.Attribute(XName.Get("isTotalsTable", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, isTotalsTableDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("isTotalsTable", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets fontSize attribute
        /// </summary>
        public System.Single fontSize
        {
            get
            {
                // Parsed as xs:float: fontSize="10.5" gives 10.5f, and a missing attribute gives
                // the default of 9.
                return XTypedServices.ParseValue<System.Single>(this.Attribute(XName.Get("fontSize", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype, fontSizeDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("fontSize", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets Margin attribute
        /// </summary>
        public System.Collections.Generic.IList<System.Single> Margin
        {
            get
            {
                // Parsed as an xs:list of floats separated by whitespace, so Margin="5 5 10 10"
                // gives the four values 5, 5, 10 and 10. No item count is enforced here, so the
                // list may hold any number of entries.
                return XTypedServices.ParseListValue<System.Single>(this.Attribute(XName.Get("Margin", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
            set
            {
                // SetListAttribute writes the whole list back as one attribute value, with the
                // items in list order.
                this.SetListAttribute(XName.Get("Margin", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets fontSizeColHeader attribute
        /// </summary>
        public System.Single fontSizeColHeader
        {
            get
            {
                // Uses its own default field, so a changed fontSize attribute leaves the
                // column-header size at 9 unless fontSizeColHeader is also set.
                return XTypedServices.ParseValue<System.Single>(this.Attribute(XName.Get("fontSizeColHeader", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype, fontSizeColHeaderDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("fontSizeColHeader", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets specialItemsNumber attribute
        /// </summary>
        public System.Nullable<System.Int32> specialItemsNumber
        {
            get
            {
                XAttribute attr = this.Attribute(XName.Get("specialItemsNumber", ""));
                if ((attr == null))
                {
                    // As with the index attributes, absence maps to null so that 0 remains a real
                    // value.
                    return default(Nullable<System.Int32>);
                }
                return new Nullable<System.Int32>(XTypedServices.ParseValue<System.Int32>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype));
            }
            set
            {
                this.SetAttribute(XName.Get("specialItemsNumber", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets drawBordersManually attribute
        /// </summary>
        public System.Boolean drawBordersManually
        {
            get
            {
                // Reads false when absent. The flag is stored and read here only; nothing in this
                // class acts on it.
                return XTypedServices.ParseValue<System.Boolean>(this.Attribute(XName.Get("drawBordersManually", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, drawBordersManuallyDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("drawBordersManually", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets headerInSeparateTableWithNoBorders attribute
        /// </summary>
        public System.Boolean headerInSeparateTableWithNoBorders
        {
            get
            {
                // Independent of drawBordersManually; each Boolean flag reads its own attribute
                // and default.
                return XTypedServices.ParseValue<System.Boolean>(this.Attribute(XName.Get("headerInSeparateTableWithNoBorders", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, headerInSeparateTableWithNoBordersDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("headerInSeparateTableWithNoBorders", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets isSubtotalTable attribute
        /// </summary>
        public System.Boolean isSubtotalTable
        {
            get
            {
                return XTypedServices.ParseValue<System.Boolean>(this.Attribute(XName.Get("isSubtotalTable", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, isSubtotalTableDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("isSubtotalTable", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        /// Shared by all TableType instances. The static constructor fills it once, and only
        /// IXMetaData.LocalElementsDictionary exposes it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Explicit interface implementation keeps this metadata off TableType's public surface, so
        /// it is reached only through an IXMetaData reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Names the schema type TableType in the daltebex:RPTX:Statements:PS3700 namespace, which
        /// is different from the Table element name in the summary above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("TableType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        /// <summary>
        /// All three classes in this file report SchemaOrigin.Fragment.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// Returns the same singleton manager that the explicit conversion operator passes to
        /// XTypedServices.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Passes TableType as the type argument, so the copy comes back as a TableType behind the
        /// XTypedElement return type.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<TableType>(this);
        }
        
        /// <summary>
        /// Maps Columns to TableColumnsType, Rows to RowsType, SpecialRow to RowType and FooterText
        /// to String. Dictionary.Add throws on a duplicate key, and because this runs inside the
        /// static constructor such a throw would surface as a TypeInitializationException on any
        /// use of TableType.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("Columns", "daltebex:RPTX:Statements:PS3700"), typeof(TableColumnsType));
            localElementDictionary.Add(XName.Get("Rows", "daltebex:RPTX:Statements:PS3700"), typeof(RowsType));
            localElementDictionary.Add(XName.Get("SpecialRow", "daltebex:RPTX:Statements:PS3700"), typeof(RowType));
            localElementDictionary.Add(XName.Get("FooterText", "daltebex:RPTX:Statements:PS3700"), typeof(System.String));
        }
        
        /// <summary>
        /// Assigned only in the static constructor, after the dictionary is built, and then shared
        /// by all instances.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Returns the shared sequence built in the static constructor, not a new object per call.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
    
    /// <summary>
    ///  Represents the List element
    /// </summary>
    public class ListType : XTypedElement, IXMetaData
    {
        
        /// <summary>
        ///  Returns the List element
        /// </summary>
        /// <param name="xe">original XElement</param>
        /// <returns>return the <see cref="ListType" /></returns>
        public static explicit operator ListType(XElement xe) 
        {
            // Same conversion pattern as TableType, typed for ListType.
            return XTypedServices.ToXTypedElement<ListType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// ListType keeps its own copies of these defaults, so editing TableType's default fields
        /// does not affect it. showColumnHeaders again defaults to true, and both font sizes
        /// default to 9.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool showColumnHeadersDefaultValue = System.Xml.XmlConvert.ToBoolean("true");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static float fontSizeDefaultValue = System.Xml.XmlConvert.ToSingle("9");
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static float fontSizeColHeaderDefaultValue = System.Xml.XmlConvert.ToSingle("9");
        /// <summary>
        /// Same setup order as TableType: create the dictionary, fill it, then build the content
        /// model. Here the sequence has two children, Columns followed by Cells.
        /// </summary>
        static ListType()
        {
            localElementDictionary = new Dictionary<XName, System.Type>();
            ListType.BuildElementDictionary();
            ListType.contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("Columns", "daltebex:RPTX:Statements:PS3700")), 
                        new NamedContentModelEntity(XName.Get("Cells", "daltebex:RPTX:Statements:PS3700"))});
        }
        
        public ListType()
        {
        }
        
        /// <summary>
        ///  Gets or sets Columns element
        /// </summary>
        public TableColumnsType Columns
        {
            get
            {
                // Reuses TableColumnsType, so column definitions have one shape in both tables and
                // lists.
                return ((TableColumnsType)(this.GetElement(XName.Get("Columns", "daltebex:RPTX:Statements:PS3700"))));
            }
            set
            {
                this.SetElement(XName.Get("Columns", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        /// <summary>
        ///  Gets or sets Cells element
        /// </summary>
        public CellsType Cells
        {
            get
            {
                // The list content lives in this CellsType child, whose repeated Cell elements are
                // exposed as RowType objects.
                return ((CellsType)(this.GetElement(XName.Get("Cells", "daltebex:RPTX:Statements:PS3700"))));
            }
            set
            {
                this.SetElement(XName.Get("Cells", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        /// <summary>
        ///  Gets or sets Margin attribute
        /// </summary>
        public System.Collections.Generic.IList<System.Single> Margin
        {
            get
            {
                // Same xs:list parsing as TableType.Margin. For example, Margin="0 2" gives the
                // two values 0 and 2, and no item count is enforced.
                return XTypedServices.ParseListValue<System.Single>(this.Attribute(XName.Get("Margin", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
            set
            {
                this.SetListAttribute(XName.Get("Margin", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets startIndex attribute
        /// </summary>
        public System.Nullable<System.Int32> startIndex
        {
            get
            {
                // Returns null when the attribute is missing and the xs:int value otherwise, so an
                // absent index and startIndex="0" stay distinct.
                XAttribute attr = this.Attribute(XName.Get("startIndex", ""));
                if ((attr == null))
                {
                    return default(Nullable<System.Int32>);
                }
                return new Nullable<System.Int32>(XTypedServices.ParseValue<System.Int32>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype));
            }
            set
            {
                this.SetAttribute(XName.Get("startIndex", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets endIndex attribute
        /// </summary>
        public System.Nullable<System.Int32> endIndex
        {
            get
            {
                XAttribute attr = this.Attribute(XName.Get("endIndex", ""));
                if ((attr == null))
                {
                    return default(Nullable<System.Int32>);
                }
                return new Nullable<System.Int32>(XTypedServices.ParseValue<System.Int32>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype));
            }
            set
            {
                this.SetAttribute(XName.Get("endIndex", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets showColumnHeaders attribute
        /// </summary>
        public System.Boolean showColumnHeaders
        {
            get
            {
                // A missing attribute gives true from showColumnHeadersDefaultValue. Present
                // values follow xs:boolean rules, so "false" and "0" both give false.
                return XTypedServices.ParseValue<System.Boolean>(this.Attribute(XName.Get("showColumnHeaders", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype, showColumnHeadersDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("showColumnHeaders", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets fontSize attribute
        /// </summary>
        public System.Single fontSize
        {
            get
            {
                return XTypedServices.ParseValue<System.Single>(this.Attribute(XName.Get("fontSize", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype, fontSizeDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("fontSize", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets fontSizeColHeader attribute
        /// </summary>
        public System.Single fontSizeColHeader
        {
            get
            {
                return XTypedServices.ParseValue<System.Single>(this.Attribute(XName.Get("fontSizeColHeader", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype, fontSizeColHeaderDefaultValue);
            }
            set
            {
                this.SetAttribute(XName.Get("fontSizeColHeader", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        ///  Gets or sets specialItemsNumber attribute
        /// </summary>
        public System.Nullable<System.Int32> specialItemsNumber
        {
            get
            {
                // The same absent-to-null rule as the index attributes.
                XAttribute attr = this.Attribute(XName.Get("specialItemsNumber", ""));
                if ((attr == null))
                {
                    return default(Nullable<System.Int32>);
                }
                return new Nullable<System.Int32>(XTypedServices.ParseValue<System.Int32>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype));
            }
            set
            {
                this.SetAttribute(XName.Get("specialItemsNumber", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Int).Datatype);
            }
        }
        
        /// <summary>
        /// Holds two entries, Columns to TableColumnsType and Cells to CellsType, filled once by
        /// BuildElementDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Names the schema type ListType in the same namespace as the element children.
                return XName.Get("ListType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Fragment;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Passes ListType as the type argument, so the copy keeps its concrete type.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<ListType>(this);
        }
        
        /// <summary>
        /// Runs only from the static constructor. A second call would throw because Add rejects the
        /// keys that are already present.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("Columns", "daltebex:RPTX:Statements:PS3700"), typeof(TableColumnsType));
            localElementDictionary.Add(XName.Get("Cells", "daltebex:RPTX:Statements:PS3700"), typeof(CellsType));
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
    
    /// <summary>
    ///  Represents the Cells element
    /// </summary>
    public class CellsType : XTypedElement, IXMetaData
    {
        
        /// <summary>
        ///  Returns the Cells element
        /// </summary>
        /// <param name="xe">original XElement</param>
        /// <returns>return the <see cref="CellsType" /></returns>
        public static explicit operator CellsType(XElement xe) 
        {
            // Same conversion pattern as the other two classes, typed for CellsType.
            return XTypedServices.ToXTypedElement<CellsType>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// Per-instance cache for the Cell list wrapper, unlike the static metadata fields. It
        /// stays null until the getter first runs or the setter is given a non-null list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<RowType> CellField;
        /// <summary>
        /// The content model here has a single named child, Cell, which the Cell property exposes
        /// as a list.
        /// </summary>
        static CellsType()
        {
            localElementDictionary = new Dictionary<XName, System.Type>();
            CellsType.BuildElementDictionary();
            CellsType.contentModel = new SequenceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("Cell", "daltebex:RPTX:Statements:PS3700"))});
        }
        
        public CellsType()
        {
        }
        
        /// <summary>
        ///  Gets or sets Cell elements
        /// </summary>
        public System.Collections.Generic.IList<RowType> Cell
        {
            get
            {
                // Creates the wrapper lazily, so instances whose Cell list is never read do not
                // allocate one.
                if ((this.CellField == null))
                {
                    // Binds the list to this element and the Cell name in the table namespace, so
                    // the list works over this element's Cell children. Later reads return this
                    // same object.
                    this.CellField = new XTypedList<RowType>(this, LinqToXsdTypeManager.Instance, XName.Get("Cell", "daltebex:RPTX:Statements:PS3700"));
                }
                return this.CellField;
            }
            set
            {
                // Null clears only the cached field; this setter does nothing else for null, and
                // the next read creates a fresh wrapper.
                if ((value == null))
                {
                    this.CellField = null;
                }
                else
                {
                    if ((this.CellField == null))
                    {
                        // On first assignment, Initialize builds the wrapper for this element from
                        // the supplied items.
                        this.CellField = XTypedList<RowType>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("Cell", "daltebex:RPTX:Statements:PS3700"));
                    }
                    else
                    {
                        // Later assignments keep the same wrapper object and replace its contents,
                        // so a reference obtained earlier from the getter is still the one in use.
                        XTypedServices.SetList<RowType>(this.CellField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Holds one entry, Cell to RowType, which lets the runtime type each Cell child as a row.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, System.Type> localElementDictionary;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Names the schema type CellsType in the daltebex:RPTX:Statements:PS3700
                // namespace.
                return XName.Get("CellsType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Fragment;
            }
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public override XTypedElement Clone()
        {
            // Passes CellsType as the type argument, so the copy keeps its concrete type.
            return XTypedServices.CloneXTypedElement<CellsType>(this);
        }
        
        /// <summary>
        /// Adds the single Cell mapping. A second call would throw on the duplicate key.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("Cell", "daltebex:RPTX:Statements:PS3700"), typeof(RowType));
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        
        /// <summary>
        /// Returns the one-entry sequence built in the static constructor, shared by all instances.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return contentModel;
        }
    }
}
