using System;
using System.Collections.Generic;
using System.Linq;

namespace daltebex.UtilX.Queue
{
    /// <summary>
    /// The named, typed fields of a queue record, in order.
    /// </summary>
    public class wbQueueStructure
    {
        private readonly List<wbQueueStructureElement> items = new List<wbQueueStructureElement>();

        /// <summary>
        /// The structure's own element list, so later Add calls show in it.
        /// </summary>
        public List<wbQueueStructureElement> getItems()
        {
            return items;
        }

        /// <summary>
        /// Appends a field of type T.
        /// </summary>
        public void Add<T>(string name)
        {
            items.Add(new wbQueueStructureElement(name, typeof(T)));
        }
    }

    /// <summary>
    /// One stored queue record: its field values in structure order.
    /// </summary>
    public class wbQueueItem
    {
        private readonly object[] values;

        public wbQueueItem(object[] values)
        {
            this.values = values;
        }

        /// <summary>
        /// The field values as text; a null or DBNull value gives an empty string.
        /// </summary>
        public string[] getStringArray()
        {
            return values.Select(v => v == null || v is DBNull ? string.Empty : Convert.ToString(v)).ToArray();
        }
    }

    /// <summary>
    /// An in-memory queue of records of one structure. Values are set on the current record
    /// (a T field set) through the indexer, and Add stores it and starts a new one.
    /// </summary>
    public class wbQueue<T> where T : IQueueFieldSet, new()
    {
        private readonly wbQueueStructure structure;
        private readonly List<wbQueueItem> items = new List<wbQueueItem>();
        private readonly T current;

        public wbQueue(wbQueueStructure structure)
        {
            this.structure = structure;
            current = new T();
            current.SetStructure(structure);
        }

        /// <summary>
        /// Number of stored records.
        /// </summary>
        public int Records
        {
            get { return items.Count; }
        }

        public wbQueueStructure GetStructure()
        {
            return structure;
        }

        /// <summary>
        /// The stored records, in the order they were added.
        /// </summary>
        public IEnumerable<wbQueueItem> MyIterator
        {
            get { return items; }
        }

        /// <summary>
        /// A field of the current record.
        /// </summary>
        public object this[string fieldName]
        {
            get { return current.FieldValue(fieldName); }
            set { current.SetValue(fieldName, value); }
        }

        /// <summary>
        /// Stores the current record and clears it for the next one.
        /// </summary>
        public void Add()
        {
            items.Add(current.GetQueueItem());
            current.Clear();
        }
    }
}
