/*
 * Wraps PS3700 statement XML in typed objects. LineType presents an element's optional float width
 * attribute. HAlignmentType and listOfFloat cannot be instantiated and only hold static
 * validators, one for an alignment string and one for a list of floats. LineType reports its
 * schema name, origin and the shared LinqToXsdTypeManager instance through IXMetaData, so the LINQ
 * to XSD runtime can map elements to it.
 */
namespace daltebex.RPTX.Statements.PS3700 {
    
    
    /// <summary>
    ///Complex Type LineType, contained as element Line in namespace 'daltebex:RPTX:Statements:PS3700'
    ///<para>Below is the XML Schema fragment that defines this component:</para>
    ///<code language="XML">
    ///<xsd:complexType xmlns:xsd="http://www.w3.org/2001/XMLSchema" name="LineType">
    ///	<xsd:attribute name="width" type="xsd:float" />
    ///</xsd:complexType>
    ///</code>
    ///</summary>
    public class LineType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Builds the typed view of an existing XElement through the shared type manager, so
        /// callers can write (LineType)element on parsed XML.
        /// </summary>
        public static explicit operator LineType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<LineType>(xe, LinqToXsdTypeManager.Instance);
        }
        public LineType() {
        }
        
        /// <summary>
        /// Reads the unqualified width attribute. An absent attribute gives null rather than zero;
        /// otherwise the text is parsed as xsd:float, so width="1.5" yields 1.5.
        /// </summary>
        public System.Nullable<float> width {
            get {
                System.Xml.Linq.XAttribute attr = Attribute(System.Xml.Linq.XName.Get("width", ""));
                if ((attr == null)) {
                    return default(System.Nullable<float>);
                }
                else {
                    return new System.Nullable<float>(Xml.Schema.Linq.XTypedServices.ParseValue<float>(attr, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Float).Datatype));
                }
            }
            set {
                base.SetAttribute(System.Xml.Linq.XName.Get("width", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Float).Datatype);
            }
        }
        
        /// <summary>
        /// The qualified schema type name that identifies this class to the runtime: LineType in
        /// the PS3700 namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("LineType", "daltebex:RPTX:Statements:PS3700");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Fragment;
            }
        }
        
        /// <summary>
        /// Every typed class in this namespace returns the same type manager instance, which the
        /// runtime uses to resolve names to classes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Copies through the runtime's clone helper, which returns the base type, so callers cast
        /// the result back to LineType.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<LineType>(this);
        }
        
        /// <summary>
        /// LineType declares only an attribute and no child elements, so the default content model
        /// is returned.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    /// <summary>
    ///SimpleType HAlignmentType in schema 'daltebex:RPTX:Statements:PS3700', restriction of STRING by enumeration.
    ///</summary>
    public sealed class HAlignmentType {
        /// <summary>
        /// The private constructor keeps the class from being instantiated; it exists only to carry
        /// TypeDefinition.
        /// </summary>
        private HAlignmentType() {
        }
        
        /// <summary>
        /// Accepts only the strings Left, Right and Center. Whitespace is preserved, so a value
        /// with surrounding spaces such as " Left" does not match any enumerated value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String), new Xml.Schema.Linq.RestrictionFacets(Xml.Schema.Linq.RestrictionFlags.Enumeration, new object[] {
                            "Left",
                            "Right",
                            "Center"}, 0, 0, null, null, 0, null, null, 0, null, 0, Xml.Schema.Linq.XmlSchemaWhiteSpace.Preserve));
    }
    
    /// <summary>
    ///SimpleType listOfFloat in schema 'daltebex:RPTX:Statements:PS3700' restricted by 'List'.
    ///</summary>
    public sealed class listOfFloat {
        /// <summary>
        /// The private constructor leaves only the static TypeDefinition in use.
        /// </summary>
        private listOfFloat() {
        }
        
        /// <summary>
        /// A list validator whose items are each checked as xsd:float, so a whitespace-separated
        /// value such as "1 2.5 3" is validated one float at a time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Xml.Schema.Linq.SimpleTypeValidator TypeDefinition = new Xml.Schema.Linq.ListSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Float), null, new Xml.Schema.Linq.AtomicSimpleTypeValidator(System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Float), null));
    }
}
