// Stand-in for the LinqToXsd runtime (assembly Xml.Schema.Linq): lists that are live views over the
// repeated child elements of one name. Own code, written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    /// <summary>Common part of the element lists: the children of the container that have the list's name.</summary>
    public abstract class XListBase<T> : IList<T>
    {
        protected readonly XTypedElement container;
        protected readonly XName name;

        protected XListBase(XTypedElement container, XName name)
        {
            this.container = container;
            this.name = name;
        }

        protected List<XElement> Items()
        {
            return container.Untyped.Elements(name).ToList();
        }

        protected abstract T ToItem(XElement xe);

        protected abstract XElement ToElement(T item);

        public int Count { get { return container.Untyped.Elements(name).Count(); } }

        public bool IsReadOnly { get { return false; } }

        public T this[int index]
        {
            get { return ToItem(Items()[index]); }
            set { Items()[index].ReplaceWith(ToElement(value)); }
        }

        public void Add(T item)
        {
            XElement xe = ToElement(item);
            XElement last = container.Untyped.Elements(name).LastOrDefault();
            if (last != null)
                last.AddAfterSelf(xe);
            else
                container.Untyped.Add(xe);
        }

        public void Insert(int index, T item)
        {
            List<XElement> items = Items();
            if (index == items.Count)
                Add(item);
            else
                items[index].AddBeforeSelf(ToElement(item));
        }

        public int IndexOf(T item)
        {
            List<XElement> items = Items();
            for (int i = 0; i < items.Count; i++)
                if (EqualityComparer<T>.Default.Equals(ToItem(items[i]), item))
                    return i;
            return -1;
        }

        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        public bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            Items()[index].Remove();
        }

        public void Clear()
        {
            container.Untyped.Elements(name).Remove();
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (T item in this)
                array[arrayIndex++] = item;
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (XElement xe in Items())
                yield return ToItem(xe);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>List of typed child elements.</summary>
    public class XTypedList<T> : XListBase<T> where T : XTypedElement
    {
        private readonly ILinqToXsdTypeManager typeManager;

        public XTypedList(XTypedElement container, ILinqToXsdTypeManager typeManager, XName name)
            : base(container, name)
        {
            this.typeManager = typeManager;
        }

        public static XTypedList<T> Initialize(XTypedElement container, ILinqToXsdTypeManager typeManager, IEnumerable<T> items, XName name)
        {
            XTypedList<T> list = new XTypedList<T>(container, typeManager, name);
            XTypedServices.SetList(list, items);
            return list;
        }

        protected override T ToItem(XElement xe)
        {
            return XTypedServices.ToXTypedElement<T>(xe, typeManager);
        }

        protected override XElement ToElement(T item)
        {
            XElement xe = item.Untyped;
            if (xe.Parent != null)
            {
                xe = new XElement(xe);
                item.Untyped = xe;
            }
            xe.Name = name;
            return xe;
        }
    }

    /// <summary>List of simple-typed child elements (one value per element; a null item is an empty element).</summary>
    public class XSimpleList<T> : XListBase<T>
    {
        private readonly XmlSchemaDatatype datatype;

        public XSimpleList(XTypedElement container, XmlSchemaDatatype datatype, XName name)
            : base(container, name)
        {
            this.datatype = datatype;
        }

        public static XSimpleList<T> Initialize(XTypedElement container, XmlSchemaDatatype datatype, IEnumerable<T> items, XName name)
        {
            XSimpleList<T> list = new XSimpleList<T>(container, datatype, name);
            XTypedServices.SetList(list, items);
            return list;
        }

        protected override T ToItem(XElement xe)
        {
            // The text is converted by the CLR type of T and the schema datatype held by this list
            // is not used, unlike LinqToXsd, which converts through that datatype.
            return (T)XTypedServices.FromXmlString(xe.Value, typeof(T));
        }

        protected override XElement ToElement(T item)
        {
            return new XElement(name, item == null ? null : XTypedServices.ToXmlString(item, datatype));
        }
    }
}
