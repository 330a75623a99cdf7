namespace daltebex.UtilX.Queue
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Gives access to queue fields either by name or by an ordinal from FieldIndex. Ordinals stay
    /// valid only as long as the structure does not change, so a changed structure needs fresh
    /// FieldIndex lookups. Clear resets the values for reuse and keeps the structure.
    /// </summary>
    public interface IQueueFieldSet
    {
        /// <summary>
        /// setter defining the structure
        /// </summary>
        /// <param name="structure">value that sets structure</param>
        void SetStructure(wbQueueStructure structure);

        /// <summary>
        /// Clears the data stored in the fields. Sets values to initial values or DBNull.Value. Use this
        /// method to prepare a queue field set for reuse.
        /// </summary>
        void Clear();

        /// <summary>
        /// Returns the field index associated with the specified field name. This ordinal is used to
        /// reference fields in fast lookup methods.
        /// </summary>
        /// <param name="fieldName">The name of the field to find.</param>
        /// <returns>The field index associated with the specified field name.</returns>
        int FieldIndex(string fieldName);

        /// <summary>
        /// getter to the fieldList
        /// </summary>
        /// <returns>the current fieldlist</returns>
        Dictionary<string, Type> FieldList();

        /// <summary>
        /// Gets the value of the field at the defined ordinal.
        /// </summary>
        /// <param name="fieldIndex">The ordinal of the field whose value is to be retrieved.</param>
        /// <returns>An Object containing the value of the specified field.</returns>
        object FieldValue(int fieldIndex);

        /// <summary>
        /// Gets the value of the specified field.
        /// </summary>
        /// <param name="fieldName">name of the field whose value is to be retrieved.</param>
        /// <returns>Object containing the value of the specified field.</returns>
        object FieldValue(string fieldName);

        /// <summary>
        /// method to initialize the structure
        /// </summary>
        /// <returns>value that gets structure</returns>
        wbQueueItem GetQueueItem();

        /// <summary>
        /// method to initialize the structure
        /// </summary>
        /// <returns>value that gets structure</returns>
        wbQueueStructure GetStructure();

        /// <summary>
        /// setter defining caller specified type
        /// </summary>
        /// <returns>value that sets caller specified</returns>
        bool IsWbQueueStructure
        {
            // This tells whether the field set is used as a wbQueueStructure, as set by the
            // caller.
            get;set;			
        }

        /// <summary>
        /// method to initialize the structure
        /// </summary>
        /// <param name="item">the queue item object</param>
        void SetQueueItem(wbQueueItem item);

        /// <summary>
        /// Assigns an Object as the value of a field, using its ordinal.
        /// </summary>
        /// <param name="fieldIndex">The ordinal of the field whose value is to be assigned.</param>
        /// <param name="value">value to be assigned.</param>
        void SetValue(int fieldIndex, object value);

        /// <summary>
        /// Assigns an Object as the value of a field.
        /// </summary>
        /// <param name="fieldName">The field name whose value is to be assigned.</param>
        /// <param name="value">value to be assigned.</param>
        void SetValue(string fieldName, object value);
    }
}
