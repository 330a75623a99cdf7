/*
 * Provides typed wrappers for the section layout of a PS3700 statement. FooterElementsType and
 * SectionElementsType each hold a repeating list of SectionElementType children, and each
 * SectionElementType carries a Table, CheckBoxList, Text or Line child. The list properties return
 * XTypedList objects bound to the owning element and a child name, so the list reads and writes
 * that element's children of that name. Each class fills a static name-to-class dictionary once,
 * in its static constructor. The runtime reads that dictionary through IXMetaData, together with
 * the content model, schema name and shared LinqToXsdTypeManager instance.
 */
namespace daltebex.RPTX.Statements.PS3700 {
    
    
    /// <summary>
    ///Complex Type FooterElementsType, contained as element FooterElementsType in namespace 'daltebex:RPTX:Statements:PS3700'
    ///<para>Below is the XML Schema fragment that defines this component:</para>
    ///<code language="XML">
    ///<xsd:complexType xmlns:xsd="http://www.w3.org/2001/XMLSchema" name="FooterElementsType">
    ///	<xsd:sequence>
    ///		<xsd:element name="FooterElement" type="tns:SectionElementType" minOccurs="0" maxOccurs="unbounded" />
    ///	</xsd:sequence>
    ///</xsd:complexType>
    ///</code>
    ///</summary>
    public class FooterElementsType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// The cached list wrapper. The FooterElement getter creates it on first read, and
        /// assigning null resets it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<SectionElementType> FooterElementField;
        
        /// <summary>
        /// Shared by all instances. It maps the qualified FooterElement name to SectionElementType,
        /// telling the runtime which typed class to build for each such child.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// A sequence model with a single named FooterElement entry. It is built once and handed
        /// out by GetContentModel.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Builds the typed view of an XElement through the shared type manager, so
        /// (FooterElementsType)element works on parsed XML.
        /// </summary>
        public static explicit operator FooterElementsType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FooterElementsType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The order of these steps matters. The dictionary must exist before
        /// BuildElementDictionary adds to it, or the Add call would throw a NullReferenceException.
        /// A static constructor runs once per type, so the single Add never meets an existing key.
        /// </summary>
        static FooterElementsType() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            FooterElementsType.BuildElementDictionary();
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                                    new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("FooterElement", "daltebex:RPTX:Statements:PS3700"))});
        }
        
        public FooterElementsType() {
        }
        
        /// <summary>
        /// The first read creates a list bound to this element and the FooterElement name, then
        /// caches it. Later reads return the same object, so a section with no footer children
        /// yields an empty list, not null.
        /// </summary>
        public System.Collections.Generic.IList<SectionElementType> FooterElement {
            get {
                if ((FooterElementField == null)) {
                    FooterElementField = new Xml.Schema.Linq.XTypedList<SectionElementType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("FooterElement", "daltebex:RPTX:Statements:PS3700"));
                }
                return FooterElementField;
            }
            // Assigning null only drops the cached wrapper, and the next read builds a fresh one.
            // Otherwise the first assignment creates the list from the given items through
            // Initialize. Later assignments pass the items to SetList on the cached list, keeping
            // the same list object.
            set {
                if ((value == null)) {
                    FooterElementField = null;
                }
                else {
                    if ((FooterElementField == null)) {
                        FooterElementField = Xml.Schema.Linq.XTypedList<SectionElementType>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("FooterElement", "daltebex:RPTX:Statements:PS3700"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(FooterElementField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// Hands the runtime the static name-to-class map; every instance returns the same
        /// dictionary object.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// The qualified schema type name FooterElementsType in the PS3700 namespace, used by the
        /// runtime to identify this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("FooterElementsType", "daltebex:RPTX:Statements:PS3700");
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
        /// Copies through the runtime's clone helper, which returns the base type, so callers cast
        /// back to FooterElementsType.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<FooterElementsType>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor. A second call would throw ArgumentException,
        /// because Dictionary.Add rejects a key that is already present.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FooterElement", "daltebex:RPTX:Statements:PS3700"), typeof(SectionElementType));
        }
        
        /// <summary>
        /// Returns the shared sequence model built in the static constructor rather than a new one
        /// per call.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    ///Complex Type SectionElementsType, contained as element SectionElementsType in namespace 'daltebex:RPTX:Statements:PS3700'
    ///<para>Below is the XML Schema fragment that defines this component:</para>
    ///<code language="XML">
    ///<xsd:complexType xmlns:xsd="http://www.w3.org/2001/XMLSchema" name="SectionElementsType">
    ///	<xsd:sequence>
    ///		<xsd:element name="SectionElement" type="tns:SectionElementType" minOccurs="0" maxOccurs="unbounded" />
    ///	</xsd:sequence>
    ///</xsd:complexType>
    ///</code>
    ///</summary>
    public class SectionElementsType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// The cached wrapper behind SectionElement. It is created lazily and cleared by assigning
        /// null, exactly as in FooterElementsType.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<SectionElementType> SectionElementField;
        
        /// <summary>
        /// Maps the SectionElement name to SectionElementType. The structure matches
        /// FooterElementsType, but the child name differs, so the two map different element names
        /// to the same class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        /// <summary>
        /// Builds the typed view of an XElement through the shared type manager.
        /// </summary>
        public static explicit operator SectionElementsType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SectionElementsType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates the dictionary before filling it, then builds the one-entry sequence model.
        /// Reversing the first two steps would make the Add call fail on a null dictionary.
        /// </summary>
        static SectionElementsType() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            SectionElementsType.BuildElementDictionary();
            contentModel = new Xml.Schema.Linq.SequenceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                                    new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("SectionElement", "daltebex:RPTX:Statements:PS3700"))});
        }
        
        public SectionElementsType() {
        }
        
        /// <summary>
        /// The first read binds a new list to this element and the SectionElement name and caches
        /// it. An element with no such children therefore gives an empty list, not null.
        /// </summary>
        public System.Collections.Generic.IList<SectionElementType> SectionElement {
            get {
                if ((SectionElementField == null)) {
                    SectionElementField = new Xml.Schema.Linq.XTypedList<SectionElementType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("SectionElement", "daltebex:RPTX:Statements:PS3700"));
                }
                return SectionElementField;
            }
            // Null discards only the cached wrapper. A first non-null assignment goes through
            // Initialize, and later ones go through SetList on the existing list.
            set {
                if ((value == null)) {
                    SectionElementField = null;
                }
                else {
                    if ((SectionElementField == null)) {
                        SectionElementField = Xml.Schema.Linq.XTypedList<SectionElementType>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("SectionElement", "daltebex:RPTX:Statements:PS3700"));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList(SectionElementField, value);
                    }
                }
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SectionElementsType", "daltebex:RPTX:Statements:PS3700");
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
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SectionElementsType>(this);
        }
        
        /// <summary>
        /// Runs once from the static constructor. The name must match the one used by the
        /// SectionElement property and the content model, so that children map to
        /// SectionElementType.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("SectionElement", "daltebex:RPTX:Statements:PS3700"), typeof(SectionElementType));
        }
        
        /// <summary>
        /// Returns the sequence model built once in the static constructor.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
    
    /// <summary>
    ///Complex Type SectionElementType, contained as element SectionElementType in namespace 'daltebex:RPTX:Statements:PS3700'
    ///<para>Below is the XML Schema fragment that defines this component:</para>
    ///<code language="XML">
    ///<xsd:complexType xmlns:xsd="http://www.w3.org/2001/XMLSchema" name="SectionElementType">
    ///	<xsd:choice>
    ///		<xsd:element name="Table" type="tns:TableType" minOccurs="0" maxOccurs="1" />
    ///		<xsd:element name="CheckBoxList" type="tns:ListType" minOccurs="0" maxOccurs="1" />
    ///		<xsd:element name="Text" type="tns:TextType" minOccurs="0" maxOccurs="1" />
    ///		<xsd:element name="Line" type="tns:LineType" minOccurs="0" maxOccurs="1" />
    ///	</xsd:choice>
    ///</xsd:complexType>
    ///</code>
    ///</summary>
    public class SectionElementType : Xml.Schema.Linq.XTypedElement, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Maps each of the four child names (Table, CheckBoxList, Text and Line) to its typed
        /// class. Unlike the list classes, no content model field sits beside it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        public static explicit operator SectionElementType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SectionElementType>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Only the name dictionary is built here; this class keeps no stored content model.
        /// </summary>
        static SectionElementType() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            SectionElementType.BuildElementDictionary();
        }
        
        public SectionElementType() {
        }
        
        /// <summary>
        /// Reads and writes the Table child by qualified name through the base class's GetElement
        /// and SetElement. The getter casts the returned typed element to TableType.
        /// </summary>
        public TableType Table {
            get {
                return ((TableType)(GetElement(System.Xml.Linq.XName.Get("Table", "daltebex:RPTX:Statements:PS3700"))));
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("Table", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        /// <summary>
        /// The element is named CheckBoxList but typed as ListType. The dictionary entry pairs the
        /// same name with the same class, so the two must change together.
        /// </summary>
        public ListType CheckBoxList {
            get {
                return ((ListType)(GetElement(System.Xml.Linq.XName.Get("CheckBoxList", "daltebex:RPTX:Statements:PS3700"))));
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("CheckBoxList", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        /// <summary>
        /// The Text child is accessed by qualified name and cast to TextType, which carries the
        /// string content and formatting attributes.
        /// </summary>
        public TextType Text {
            get {
                return ((TextType)(GetElement(System.Xml.Linq.XName.Get("Text", "daltebex:RPTX:Statements:PS3700"))));
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("Text", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        /// <summary>
        /// The Line child is accessed by qualified name and cast to LineType, whose only data is
        /// the optional width attribute.
        /// </summary>
        public LineType Line {
            get {
                return ((LineType)(GetElement(System.Xml.Linq.XName.Get("Line", "daltebex:RPTX:Statements:PS3700"))));
            }
            set {
                SetElement(System.Xml.Linq.XName.Get("Line", "daltebex:RPTX:Statements:PS3700"), value);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("SectionElementType", "daltebex:RPTX:Statements:PS3700");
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
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SectionElementType>(this);
        }
        
        /// <summary>
        /// Registers four name-to-class pairs. Each name must be the one its property uses, or that
        /// child would not be typed as TableType, ListType, TextType or LineType.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("Table", "daltebex:RPTX:Statements:PS3700"), typeof(TableType));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CheckBoxList", "daltebex:RPTX:Statements:PS3700"), typeof(ListType));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("Text", "daltebex:RPTX:Statements:PS3700"), typeof(TextType));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("Line", "daltebex:RPTX:Statements:PS3700"), typeof(LineType));
        }
        
        /// <summary>
        /// Returns the default entity; no choice model is built for the four alternative children.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
