// Stand-in for the LinqToXsd runtime (assembly Xml.Schema.Linq), which no package registry serves.
// Own code, written from what the generated classes (wbXMLRequest, 031 PS3700) and their callers use:
// a typed element is a view over one XElement (Untyped); typed properties read and write its child
// elements and attributes.
using System;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    public class XTypedElement : IXMetaData
    {
        private XElement xElement;

        public XTypedElement()
        {
        }

        /// <summary>The element this object reads and writes; created on first use when none was given.</summary>
        public virtual XElement Untyped
        {
            get
            {
                if (xElement == null)
                {
                    xElement = new XElement(DefaultName());
                    xElement.AddAnnotation(this);
                }
                return xElement;
            }
            set
            {
                if (xElement != null)
                    xElement.RemoveAnnotations<XTypedElement>();
                xElement = value;
                if (xElement != null)
                {
                    xElement.RemoveAnnotations<XTypedElement>();
                    xElement.AddAnnotation(this);
                }
            }
        }

        private XName DefaultName()
        {
            return ((IXMetaData)this).SchemaName;
        }

        // Defaults for classes that do not declare their own metadata: the element is named after the
        // class (a local type "XxxLocalType" after its element "Xxx"), in no namespace.
        XName IXMetaData.SchemaName
        {
            get
            {
                string name = GetType().Name;
                if (name.EndsWith("LocalType", StringComparison.Ordinal) && name.Length > "LocalType".Length)
                    name = name.Substring(0, name.Length - "LocalType".Length);
                return XName.Get(name, "");
            }
        }

        System.Collections.Generic.Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get { return new System.Collections.Generic.Dictionary<XName, Type>(); }
        }

        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Fragment; }
        }

        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return null; }
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }

        /// <summary>Typed queries over the element's tree.</summary>
        public XTypedQuery Query
        {
            get { return new XTypedQuery(this); }
        }

        public virtual XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement(this);
        }

        protected internal XElement GetElement(XName name)
        {
            return Untyped.Element(name);
        }

        protected internal XAttribute Attribute(XName name)
        {
            return Untyped.Attribute(name);
        }

        /// <summary>Puts a typed child under the given name, replacing the first child of that name; null removes it.</summary>
        protected internal void SetElement(XName name, XTypedElement value)
        {
            XElement old = Untyped.Element(name);
            if (value == null)
            {
                if (old != null)
                    old.Remove();
                return;
            }
            XElement xe = value.Untyped;
            if (xe == old)
            {
                return;
            }
            if (xe.Parent != null)
            {
                // an element that already sits in a tree is copied, as LINQ to XML would do
                xe = new XElement(xe);
                value.Untyped = xe;
            }
            xe.Name = name;
            if (old != null)
                old.ReplaceWith(xe);
            else
                Untyped.Add(xe);
        }

        /// <summary>Sets the text of a simple child element; null removes it.</summary>
        protected internal void SetElement(XName name, object value, XmlSchemaDatatype datatype)
        {
            XElement old = Untyped.Element(name);
            if (value == null)
            {
                if (old != null)
                    old.Remove();
                return;
            }
            XElement xe = value as XElement;
            if (xe != null)
            {
                xe = xe.Parent != null ? new XElement(xe) : xe;
                xe.Name = name;
                if (old != null)
                    old.ReplaceWith(xe);
                else
                    Untyped.Add(xe);
                return;
            }
            string text = XTypedServices.ToXmlString(value, datatype);
            if (old != null)
                old.Value = text;
            else
                Untyped.Add(new XElement(name, text));
        }

        protected internal void SetAttribute(XName name, object value, XmlSchemaDatatype datatype)
        {
            Untyped.SetAttributeValue(name, value == null ? null : XTypedServices.ToXmlString(value, datatype));
        }

        protected internal void SetListAttribute(XName name, System.Collections.IEnumerable value, XmlSchemaDatatype datatype)
        {
            Untyped.SetAttributeValue(name, value == null ? null : XTypedServices.ToXmlListString(value, datatype));
        }

        /// <summary>Sets the text content of this element itself.</summary>
        protected internal void SetValue(object value, XmlSchemaDatatype datatype)
        {
            Untyped.Value = value == null ? string.Empty : XTypedServices.ToXmlString(value, datatype);
        }

        public void Save(string xmlFile)
        {
            Untyped.Save(xmlFile);
        }

        public override string ToString()
        {
            return Untyped.ToString();
        }
    }

    /// <summary>Typed views of the elements below a typed element.</summary>
    public class XTypedQuery
    {
        private readonly XTypedElement owner;

        internal XTypedQuery(XTypedElement owner)
        {
            this.owner = owner;
        }

        /// <summary>Every element of complex content below the owner (the elements a typed class stands for; their
        /// simple-content children are not), each seen as T (the object already bound to it when that is a T).</summary>
        public System.Collections.Generic.IEnumerable<T> Descendants<T>() where T : XTypedElement
        {
            foreach (XElement xe in owner.Untyped.Descendants())
                if (xe.HasElements)
                    yield return XTypedServices.ToXTypedElement<T>(xe, null);
        }
    }
}
