namespace daltebex.DABOEF
{
    /// <summary>
    /// A line of an IMB request file that could not be read: its line number (from 1) and why.
    /// </summary>
    public class ValidationError
    {
        public int LineNumber { get; set; }
        public string ErrorMessage { get; set; }
    }
}
