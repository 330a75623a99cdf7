/*
 * Gives typed read and write access to the XML of a part description in the namespace
 * "daltebex:RPTX:Statements:PS3700". Each typed object is reached by an explicit cast from an
 * XElement, which goes through the shared LinqToXsdTypeManager. Its properties then get and set
 * child elements and the requiresNewPage attribute of that element. Part and PartType expose the
 * same Header, Sections, Footer, Notes and requiresNewPage members: Part is the global root
 * element and PartType is the schema type. Sections and Notes both use SectionsType, whose Section
 * list is bound to that element's Section children.
 */
namespace daltebex.RPTX.Statements.PS3700 {
    #region Types and Classes
    /// <summary>Class corresponding to the PartType schema type: a part's header, sections, footer and notes.</summary>
    public class PartType : Xml.Schema.Linq.XTypedElement {

        /// <summary>
        /// Wraps an existing XElement as a PartType through the shared type manager, so a parsed
        /// part description can be read through the typed properties below.
        /// </summary>
        public static explicit operator PartType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PartType>(xe, LinqToXsdTypeManager.Instance);
        }

        public PartType() {}

        public HeaderType Header {
            // The child is matched by its qualified name, so a Header element outside the PS3700
            // namespace is not found by this property.
            get { return ((HeaderType)(this.GetElement(System.Xml.Linq.XName.Get("Header", "daltebex:RPTX:Statements:PS3700")))); }
            // Assigning replaces the Header child of this element through SetElement, instead of
            // changing a separate copy.
            set { this.SetElement(System.Xml.Linq.XName.Get("Header", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        public SectionsType Sections {
            get { return ((SectionsType)(this.GetElement(System.Xml.Linq.XName.Get("Sections", "daltebex:RPTX:Statements:PS3700")))); }
            set { this.SetElement(System.Xml.Linq.XName.Get("Sections", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        public FooterType Footer {
            get { return ((FooterType)(this.GetElement(System.Xml.Linq.XName.Get("Footer", "daltebex:RPTX:Statements:PS3700")))); }
            set { this.SetElement(System.Xml.Linq.XName.Get("Footer", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        /// <summary>
        /// Notes has the same content model as Sections, a list of Section children, but it lives
        /// under an element named Notes.
        /// </summary>
        public SectionsType Notes {
            get { return ((SectionsType)(this.GetElement(System.Xml.Linq.XName.Get("Notes", "daltebex:RPTX:Statements:PS3700")))); }
            set { this.SetElement(System.Xml.Linq.XName.Get("Notes", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        /// <summary>A missing requiresNewPage attribute reads as false.</summary>
        public bool requiresNewPage {
            // The attribute is looked up with an empty namespace, unlike the namespaced child
            // elements, and is parsed as xs:boolean with false as the default when the attribute
            // is missing.
            get { return Xml.Schema.Linq.XTypedServices.ParseValue<bool>(this.Attribute(System.Xml.Linq.XName.Get("requiresNewPage", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype, false); }
            // The value is written back as an xs:boolean attribute in no namespace, matching the
            // name the getter reads.
            set { this.SetAttribute(System.Xml.Linq.XName.Get("requiresNewPage", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype); }
        }

        /// <summary>
        /// Returns the result of CloneXTypedElement typed as PartType, so callers keep the concrete
        /// type, not a plain XTypedElement.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PartType>(this);
        }
    }

    /// <summary>Class corresponding to the SectionsType schema type: the ordered sections of a part.</summary>
    public class SectionsType : Xml.Schema.Linq.XTypedElement {

        /// <summary>
        /// Caches the list view over the Section children; it stays null until Section is first
        /// read.
        /// </summary>
        private Xml.Schema.Linq.XTypedList<SectionType> SectionField;

        public static explicit operator SectionsType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<SectionsType>(xe, LinqToXsdTypeManager.Instance);
        }

        public SectionsType() {}

        public System.Collections.Generic.IList<SectionType> Section {
            get {
                // The list is created only once and is bound to this element, so adding to or
                // removing from Section changes the Section children of the underlying XML.
                if ((SectionField == null)) {
                    SectionField = new Xml.Schema.Linq.XTypedList<SectionType>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("Section", "daltebex:RPTX:Statements:PS3700"));
                }
                return SectionField;
            }
        }

        /// <summary>
        /// Returns the cloned element typed as SectionsType.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<SectionsType>(this);
        }
    }

    /// <summary>Class corresponding to the FooterType schema type: the elements drawn after a part's sections.</summary>
    public class FooterType : Xml.Schema.Linq.XTypedElement {

        public static explicit operator FooterType(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<FooterType>(xe, LinqToXsdTypeManager.Instance);
        }

        public FooterType() {}

        /// <summary>
        /// FooterElements is the only content this footer type exposes, and it is read and written
        /// as one namespaced child element.
        /// </summary>
        public FooterElementsType FooterElements {
            get { return ((FooterElementsType)(this.GetElement(System.Xml.Linq.XName.Get("FooterElements", "daltebex:RPTX:Statements:PS3700")))); }
            set { this.SetElement(System.Xml.Linq.XName.Get("FooterElements", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<FooterType>(this);
        }
    }

    /// <summary>The global element Part (content type PartType), the root of a part description.</summary>
    public partial class Part : Xml.Schema.Linq.XTypedElement {

        /// <summary>
        /// Casting turns a parsed root Part element into this typed wrapper with the same type
        /// manager as the nested types.
        /// </summary>
        public static explicit operator Part(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<Part>(xe, LinqToXsdTypeManager.Instance);
        }

        public Part() {}

        /// <summary>
        /// Part repeats the PartType members on the global element, so a root Part and a PartType
        /// child are read the same way.
        /// </summary>
        public HeaderType Header {
            get { return ((HeaderType)(this.GetElement(System.Xml.Linq.XName.Get("Header", "daltebex:RPTX:Statements:PS3700")))); }
            set { this.SetElement(System.Xml.Linq.XName.Get("Header", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        public SectionsType Sections {
            get { return ((SectionsType)(this.GetElement(System.Xml.Linq.XName.Get("Sections", "daltebex:RPTX:Statements:PS3700")))); }
            set { this.SetElement(System.Xml.Linq.XName.Get("Sections", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        public FooterType Footer {
            get { return ((FooterType)(this.GetElement(System.Xml.Linq.XName.Get("Footer", "daltebex:RPTX:Statements:PS3700")))); }
            set { this.SetElement(System.Xml.Linq.XName.Get("Footer", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        public SectionsType Notes {
            get { return ((SectionsType)(this.GetElement(System.Xml.Linq.XName.Get("Notes", "daltebex:RPTX:Statements:PS3700")))); }
            set { this.SetElement(System.Xml.Linq.XName.Get("Notes", "daltebex:RPTX:Statements:PS3700"), value); }
        }

        /// <summary>A missing requiresNewPage attribute reads as false.</summary>
        public bool requiresNewPage {
            // As in PartType, a missing requiresNewPage attribute reads as false.
            get { return Xml.Schema.Linq.XTypedServices.ParseValue<bool>(this.Attribute(System.Xml.Linq.XName.Get("requiresNewPage", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype, false); }
            set { this.SetAttribute(System.Xml.Linq.XName.Get("requiresNewPage", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Boolean).Datatype); }
        }

        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<Part>(this);
        }
    }
    #endregion
}
