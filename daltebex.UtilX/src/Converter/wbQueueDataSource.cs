/*
 * Moves records between the converter and a wbQueue<T>. As input, InitInput takes column names
 * from the queue's structure elements, and ReadRecord walks the queue's iterator, returning each
 * item as a string array. As output, InitOutput builds a new queue whose structure has one string
 * field per column in the column set. WriteRecord then sets each field by name and adds the
 * record. structureElementItems holds the element list that both directions use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using daltebex.UtilX.Queue;
using daltebex.MsgX;

namespace daltebex.UtilX.Converter
{
    /**
     * Data source to be used in wbQueue3 so the converter can take data sources
     * and move them into wbQueues, and vise-versa.
     */
    public class wbQueueDataSource<T> : DataSource where T : IQueueFieldSet, new()
    {
        /// <summary>
        /// Supplied by the first constructor for reading; for writing it is replaced by the queue
        /// built in InitDataSourceFromColumnSet.
        /// </summary>
        public wbQueue<T> queue;
        private List<wbQueueStructureElement> structureElementItems;
        private IEnumerator<wbQueueItem> iterator;

        /**
         *  Initiate a wbQueueDataSource to either read from or write to a wbQueue
         *  object.
         * 
         * @param queue
         * @param options
         * @param direction
         */
        public wbQueueDataSource(wbQueue<T> queue, DataSourceConvertOptions options, Direction direction)
            : this("wbQueue", options, direction)
        {
            this.queue = queue;
        }

        /// <summary>
        /// No queue is given here; for output, InitOutput creates one.
        /// </summary>
        public wbQueueDataSource(DataSourceConvertOptions options, Direction direction)
            : this("wbQueue", options, direction)
        {

        }

        private wbQueueDataSource(string name, DataSourceConvertOptions options, Direction direction)
            :base(name, options, direction)
        {

        }
	

        protected override void InitInput(string name, DataSourceConvertOptions options)
        {
            base.InitInput(name, options);
            this.SourceName = name;
            this.SourceConvertOptions = options;
            Progress.UnitName = GeneralResources.records;
            // The progress total is the queue's record count.
            Progress.TotalValue = queue.Records;
            structureElementItems = queue.GetStructure().getItems();
            string[] columns = new string[structureElementItems.Count];
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = structureElementItems[i].Name;
            }
            // Column names follow the order of the structure's elements.
            SourceConvertOptions.ColumnSet.SetColumnNames(columns);
            iterator = queue.MyIterator.GetEnumerator();
        }

        public override string[] ReadRecord()
        {
            // Null marks the end of the queue.
            if (!iterator.MoveNext()) return null;
            string[] fieldValues = iterator.Current.getStringArray();
            base.ReadRecord();
            return fieldValues;
        }

        protected override void InitOutput(string name, DataSourceConvertOptions options)
        {
            base.InitOutput(name, options);
            this.SourceName = name;
            this.SourceConvertOptions = options;
            try
            {
                InitDataSourceFromColumnSet();
            }
            catch (Exception ex)
            {
                throw new DataSourceException(GeneralResources.ErrorCreatingQueue, ex);
            }
        }

        protected void InitDataSourceFromColumnSet()
        {
            try
            {
                wbQueueStructure structure = new wbQueueStructure();
                structureElementItems = structure.getItems();
                for (int i = 0; i < SourceConvertOptions.ColumnSet.Columns.Length; i++)
                {
                    // Every column becomes a string field named after the column, in column set
                    // order.
                    structure.Add<string>(SourceConvertOptions.ColumnSet.Columns[i].Name);
                }
                // A new queue replaces any queue held before.
                queue = new wbQueue<T>(structure);
            }
            catch (Exception ex)
            {
                throw new DataSourceException(GeneralResources.ErrorApplyingStructureToQueue, ex);
            }
        }

        internal override void SetSourceColumnSet(string[] columns)
        {
            base.SetSourceColumnSet(columns);
            // A changed column set rebuilds the structure and the queue to match it.
            InitDataSourceFromColumnSet();
        }

        public override void WriteRecord(string[] values) 
        {
            base.WriteRecord(values);
            // The number of values must equal the number of structure elements, because values are
            // matched to elements by position.
            if (structureElementItems.Count != values.Length)
            {
                throw new DataSourceException(GeneralResources.ErrorQueueFieldNumberInputArray);
            }
            for (int i = 0; i < structureElementItems.Count; i++)
            {
                queue[structureElementItems[i].Name] = values[i];
            }
            // Add is called only after every field of the record has been set.
            queue.Add();
        }

        public override string GetName()
        {
            return "wbQueue";
        }

    }
}
