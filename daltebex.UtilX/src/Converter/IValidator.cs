namespace daltebex.UtilX.Converter
{
    /// <summary>
    /// Implemented by checks that accept or reject one record's field values.
    /// </summary>
    public interface IValidator
    {
        /// <summary>
        /// method that validates the mail items
        /// </summary>
        /// <param name="values">the mail items to validate</param>
        /// <returns>true - if the mail items passes the validation; otherwise false</returns>
        /// <justification>mail</justification>
        bool Validate(string[] values);
    }
}
