/*
 * Wraps an XML element as a typed LINQ to XSD object with one child element, SectionElements, in
 * the daltebex:RPTX:Statements:PS3700 namespace, and three attributes that have no namespace. The
 * static constructor fills a shared name-to-type dictionary and builds a sequence content model
 * once for the class. The explicit IXMetaData members hand these, along with the schema name and
 * the type manager, to the LINQ to XSD runtime. The runtime then uses them to map child elements
 * to CLR types and to order children. The cast operator and Clone route an untyped or existing
 * element through the same runtime services.
 */
namespace daltebex.RPTX.Statements.PS3700 {
    #region Types and Classes
    /// <summary>Class corresponding to the SectionType schema type.</summary>
    public class SectionType: Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {  
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static bool requiresNewPageDefaultValue = System.Xml.XmlConvert.ToBoolean("false");
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>Provides a static way to cast instances.</summary>
        public static explicit operator SectionType(System.Xml.Linq.XElement xe) {
            // Resolves the element through the shared type manager, so the same element name
            // always gives a SectionType wrapper.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SectionType>(xe, daltebex.RPTX.Statements.PS3700.LinqToXsdTypeManager.Instance);
        }
        
        static SectionType() {
            BuildElementDictionary();
            // Builds a sequence with a single named entry, so SectionElements is the only child
            // the model orders.
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SectionElements", "daltebex:RPTX:Statements:PS3700"))});
        }

        /// <summary>Default constructor.</summary>
        public SectionType() {}
        
        /// <summary>Gets or sets the SectionElements element.</summary>
        public SectionElementsType SectionElements {
            get {
                // The cast works because BuildElementDictionary maps this exact name to
                // SectionElementsType.
                return ((SectionElementsType)(this.GetElement(System.Xml.Linq.XName.Get("SectionElements", "daltebex:RPTX:Statements:PS3700"))));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("SectionElements", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }

        /// <summary>Gets or sets the Header attribute.</summary>
        public string Header {
            get {
                // The attribute name uses an empty namespace, unlike the child element, so an
                // attribute qualified with the schema namespace is not read.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("Header", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("Header", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }

        /// <summary>Gets or sets the requiresNewPage attribute.</summary>
        public bool requiresNewPage {
            get {
                // The third argument supplies false when the attribute is absent, so a section
                // without requiresNewPage reads as false.
                return Xml.Schema.Linq.XTypedServices.ParseValue<bool>(this.Attribute(System.Xml.Linq.XName.Get("requiresNewPage", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype, requiresNewPageDefaultValue);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("requiresNewPage", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype);
            }
        }
        
        /// <summary>
        /// Same string handling as Header: an unqualified attribute with the built-in xs:string
        /// datatype.
        /// </summary>
        public string AdditionalTextItalic {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("AdditionalTextItalic", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("AdditionalTextItalic", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                // Returns the static dictionary itself, not a copy, so any change to it is seen by
                // all instances.
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SectionType", "daltebex:RPTX:Statements:PS3700");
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
                // The same singleton as the cast operator uses, so typed conversion is consistent
                // whichever path creates the object.
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>Implementation of XTypedElement.Clone method.</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Produces a new SectionType through the runtime rather than sharing the underlying
            // element.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SectionType>(this);
        }
        
        private static void BuildElementDictionary() {
            // Dictionary.Add throws on a duplicate key, so this is called once, from the static
            // constructor only.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SectionElements", "daltebex:RPTX:Statements:PS3700"), typeof(SectionElementsType));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }

    #endregion
}
