namespace daltebex.UtilX.Converter
{
    /// <summary>
    /// Specifies the interface that must be implemented in order to integrate a new data
    /// source type.
    /// </summary>
    /// <justification>mail</justification>
    public interface IDataSource
    {
        /// <summary>
        /// method that is invoked to open the data source
        /// </summary>
        void Open();

        /// <summary>
        /// method that is invoked to close the data source
        /// </summary>
        void Close();

        /// <summary>
        /// method that is invoked to read a record
        /// </summary>
        /// <returns>returns a collection of fields</returns>
        /// <justification>mail et al</justification>
        string[] ReadRecord();

        /// <summary>
        /// method that is invoked to write the fields to a data source
        /// </summary>
        /// <param name="values">the data</param>
        /// <justification>mail et al</justification>
        void WriteRecord(string[] values);
    }
}
