using System.Collections.Generic;

namespace daltebex.DABOEF.Statements
{
    /// <summary>
    /// Postage statement manager of one request on the wbDB database named by model, database and
    /// server; collects the error messages of the run.
    /// </summary>
    public class StatementMgr
    {
        private readonly string _modelName;
        private readonly string _dbName;
        private readonly string _serverInstanceName;

        public StatementMgr(string modelName, string dbName, string serverInstanceName)
        {
            _modelName = modelName;
            _dbName = dbName;
            _serverInstanceName = serverInstanceName;
        }

        public List<string> ErrorMessages { get; } = new List<string>();
    }
}
