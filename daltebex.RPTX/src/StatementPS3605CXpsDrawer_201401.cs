using System.IO;
using System.Windows.Xps.Packaging;
using System.Xml.Linq;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// The PS 3605-C supplement of a 3605-R/RV statement: its request element has the layout of the
    /// 3602-C of the same edition (Mailer, HeaderInfo, Statements, FooterInfo), drawn with the 3605-C
    /// static content and page numbers starting at pageStart. PageCount is read from the written XPS file.
    /// </summary>
    public class StatementPS3605CXpsDrawer_201401 : StatementPS3602CXpsDrawer_201401
    {
        private readonly string _path;

        public int PageCount { get; private set; }

        public StatementPS3605CXpsDrawer_201401(XElement root, string path, string staticContentResource, int pageStart)
            : base(root, path, staticContentResource, pageStart)
        {
            _path = path;
        }

        public new void CreateStatement()
        {
            base.CreateStatement();
            using (var xps = new XpsDocument(_path, FileAccess.Read))
                PageCount = xps.GetFixedDocumentSequence().DocumentPaginator.PageCount;
        }
    }
}
