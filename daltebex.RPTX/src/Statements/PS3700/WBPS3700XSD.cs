/*
 * Wraps two PS3700 elements that hold text. RowType carries string content and a short ItemIndex
 * attribute, while TextType carries string content with alignment, font size, bold and italic
 * attributes. Each attribute getter passes a static default to the runtime parser, so an element
 * without the attribute still reads the schema's default value. Both classes report their schema
 * name and the shared type manager through IXMetaData and return the default content model, since
 * neither has child elements.
 */
namespace daltebex.RPTX.Statements.PS3700 {
    
    
    /// <summary>
    ///Complex Type RowType, contained as element RowType in namespace 'daltebex:RPTX:Statements:PS3700'
    ///<para>Below is the XML Schema fragment that defines this component:</para>
    ///<code language="XML">
    ///<xsd:complexType xmlns:xsd="http://www.w3.org/2001/XMLSchema" name="RowType">
    ///	<xsd:simpleContent>
    ///		<xsd:extension base="xsd:string">
    ///			<xsd:attribute name="ItemIndex" type="xsd:short" default="0" />
    ///		</xsd:extension>
    ///	</xsd:simpleContent>
    ///</xsd:complexType>
    ///</code>
    ///</summary>
    public class RowType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Builds the typed view of an XElement through the shared type manager, so
        /// (RowType)element works on parsed XML.
        /// </summary>
        public static explicit operator RowType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<RowType>(xe, LinqToXsdTypeManager.Instance);
        }
        public RowType() {
        }
        /// <summary>Gets or sets the value of this RowType as an instance of the base type.</summary>
        /// <value>The typed value of this RowType instance in its base type.</value>
        /// <remarks>When setting this property, validation does not occur so no exceptions are thrown.</remarks>
        new public string TypedValue {
            // Parses the element's raw text content (Untyped) as xsd:string. The `new` modifier
            // hides the base TypedValue with this string-typed one.
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValue(value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Parsed once from "0", giving 0. The ItemIndex getter falls back to it when the attribute
        /// is missing.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static short ItemIndexDefaultValue = System.Xml.XmlConvert.ToInt16("0");
        
        /// <summary>
        /// Values are xsd:short, so they must lie between -32768 and 32767. For example,
        /// ItemIndex="3" reads 3 and an element without the attribute reads 0.
        /// </summary>
        public short ItemIndex {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<short>(Attribute(System.Xml.Linq.XName.Get("ItemIndex", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Short).Datatype, ItemIndexDefaultValue);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("ItemIndex", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Short).Datatype);
            }
        }
        
        /// <summary>
        /// The qualified schema type name RowType in the PS3700 namespace, used by the runtime to
        /// identify this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("RowType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Copies through the runtime's clone helper and returns the base type, so callers cast
        /// back to RowType.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<RowType>(this);
        }
        
        /// <summary>
        /// RowType has simple content with no child elements, so the default content model is
        /// returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///Complex Type TextType, contained as element Text in namespace 'daltebex:RPTX:Statements:PS3700'
    ///<para>Below is the XML Schema fragment that defines this component:</para>
    ///<code language="XML">
    ///<xsd:complexType xmlns:xsd="http://www.w3.org/2001/XMLSchema" name="TextType">
    ///	<xsd:simpleContent>
    ///		<xsd:extension base="xsd:string">
    ///			<xsd:attribute name="HAlignment" type="tns:HAlignmentType" default="Left" />
    ///			<xsd:attribute name="fontSize" type="xsd:float" default="10" />
    ///			<xsd:attribute name="bold" type="xsd:boolean" default="false" />
    ///			<xsd:attribute name="italic" type="xsd:boolean" default="false" />
    ///		</xsd:extension>
    ///	</xsd:simpleContent>
    ///</xsd:complexType>
    ///</code>
    ///</summary>
    public class TextType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Builds the typed view of an XElement through the shared type manager, so
        /// (TextType)element works on parsed XML.
        /// </summary>
        public static explicit operator TextType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TextType>(xe, LinqToXsdTypeManager.Instance);
        }
        public TextType() {
        }
        /// <summary>Gets or sets the value of this TextType as an instance of the base type.</summary>
        /// <value>The typed value of this TextType instance in its base type.</value>
        /// <remarks>When setting this property, validation does not occur so no exceptions are thrown.</remarks>
        new public string TypedValue {
            // Parses the element's raw text as xsd:string. This is the text itself, separate from
            // the formatting attributes below.
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(Untyped, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetValue(value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Left, one of the three values the HAlignmentType validator allows. It is returned when
        /// HAlignment is absent.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static string HAlignmentDefaultValue = @"Left";
        
        /// <summary>
        /// Parsed and written as a plain xsd:string. The getter returns Left when the attribute is
        /// missing, so HAlignment="Center" reads Center and no attribute reads Left.
        /// </summary>
        public string HAlignment {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(Attribute(System.Xml.Linq.XName.Get("HAlignment", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype, HAlignmentDefaultValue);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("HAlignment", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// XmlConvert.ToSingle("10") gives 10.0, the size reported when fontSize is absent.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static float fontSizeDefaultValue = System.Xml.XmlConvert.ToSingle("10");
        
        /// <summary>
        /// Parsed as xsd:float, so fontSize="12.5" reads 12.5 and a missing attribute reads 10.
        /// </summary>
        public float fontSize {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<float>(Attribute(System.Xml.Linq.XName.Get("fontSize", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Float).Datatype, fontSizeDefaultValue);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("fontSize", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        /// XmlConvert.ToBoolean("false") gives false, so text reads as not bold unless the
        /// attribute says otherwise.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool boldDefaultValue = System.Xml.XmlConvert.ToBoolean("false");
        
        /// <summary>
        /// xsd:boolean accepts true, false, 1 and 0, so bold="1" reads true and a missing attribute
        /// reads false.
        /// </summary>
        public bool bold {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<bool>(Attribute(System.Xml.Linq.XName.Get("bold", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype, boldDefaultValue);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("bold", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        /// Parsed once from "false". The italic getter falls back to it when the attribute is
        /// absent.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool italicDefaultValue = System.Xml.XmlConvert.ToBoolean("false");
        
        /// <summary>
        /// Follows the same xsd:boolean rules as bold: italic="true" or italic="1" reads true, and
        /// a missing attribute reads false.
        /// </summary>
        public bool italic {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<bool>(Attribute(System.Xml.Linq.XName.Get("italic", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype, italicDefaultValue);
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("italic", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        /// The qualified schema type name TextType in the PS3700 namespace, used by the runtime to
        /// identify this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("TextType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Copies through the runtime's clone helper and returns the base type, so callers cast
        /// back to TextType.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<TextType>(this);
        }
        
        /// <summary>
        /// TextType holds only text and attributes, so the default content model is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
