namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// The 3600-FCM of the January 2016 edition. It reads the same request (GenerateStatementRequest3600FCM_201504)
    /// as its neighbours and no layout of its own exists, so it is drawn as the May 2015 statement.
    /// </summary>
    public class Statement3600FCM_201601 : Statement3600FCM_201504
    {
    }
}
