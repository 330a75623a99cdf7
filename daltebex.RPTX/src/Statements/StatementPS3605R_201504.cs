namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// The 3605-R of the May 2015 edition. Its request (GenerateStatementRequest3605R_201504, also inside
    /// GenerateStatementRequest3605RV_201504) is the one the January 2016 statement reads, and no layout of
    /// its own exists, so it is drawn as that statement.
    /// </summary>
    public class StatementPS3605R_201504 : StatementPS3605R_201601
    {
    }
}
