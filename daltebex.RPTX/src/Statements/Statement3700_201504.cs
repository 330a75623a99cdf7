namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// The 3700 of the May 2015 edition. Its request (GenerateStatementRequest3700_201504) is the one the
    /// January 2016 statement reads, and no layout of its own exists, so it is drawn as that statement.
    /// </summary>
    public class Statement3700_201504 : Statement3700_201601
    {
    }
}
