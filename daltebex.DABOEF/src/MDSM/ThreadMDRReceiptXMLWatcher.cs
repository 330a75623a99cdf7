/*
 * Declares the receipt XML watcher's instance state: its typed context, an eDocs entry creator, an
 * object named _Locker and a list of table schemas, plus one NLog logger shared by all instances.
 */
using HtmlAgilityPack;
using NLog;
using System.Collections.Generic;
using System.Data.Common;
using daltebex.DABOEF.Helpers;
using daltebex.Helpers.Data;
using System.Data;

using EntityState = System.Data.EntityState;
using daltebex.Helpers.Misc;

namespace daltebex.DABOEF.MDSM
{
    public partial class Manager
    {
        public partial class ThreadMDRReceiptXMLWatcher
        {
            private static readonly Logger logger = LogManager.GetCurrentClassLogger();

            private ThreadContextMDRReceiptXMLWatcher _Context;
            private EDocsEntryCreator creator;
            private object _Locker = new object();
            List<SqlDBTableSchema> _dbTableSchemaList = new List<SqlDBTableSchema>();
        }
    }
}
