/*
 * Plugs an Excel variant into the generator base, inheriting its export, print and validation
 * helpers; its constructor sets nothing up, and callers of its build methods get null back.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Drawing.Imaging;

using System.Xml.Serialization;

namespace daltebex.RPTX
{
    /// <summary>
    /// Excel document generator. Building documents is not supported and returns null.
    /// </summary>
    public class ExcelDocumentGenerator : DocumentGeneratorBase
    {
        public override List<FileStream> Build(XmlDocument xmlSourceData)
        {
            return null;
        }
        public override string BuildForDownload(XmlDocument xmlSourceData)
        {
            return null;
        }
        #region ExcelDocumentGenerator
        public ExcelDocumentGenerator()
        {
           
        }
        #endregion
    }

      
}
