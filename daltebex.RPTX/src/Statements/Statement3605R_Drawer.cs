using System.Linq;
using System.Xml.Linq;
using daltebex.RPTX.Helpers;
using daltebex.RPTX.Properties;
using daltebex.RPTX.Statements.PS3700;
using wbXMLRequest;

namespace daltebex.RPTX.Statements
{
    /// <summary>
    /// Draws a PS 3605-R statement from its form element (PSForm3605-R1), its attachment element and the
    /// static content of the form version: page one is the form, then the parts whose form flag (A to E,
    /// S) is "true", each drawn from its part description with the attachment part of the same code,
    /// then the last table and the user notes. CreateStatement(true) also converts the XPS file to a PDF
    /// of the same name.
    /// </summary>
    public abstract class Statement3605R_Drawer
    {
        private static readonly string[] PartCodes = { "A", "B", "C", "D", "E", "S" };
        private readonly XElement _form;
        private readonly XElement _attachment;
        private readonly string _path;
        private readonly string _staticContent;
        private readonly string _edition;

        /// <summary>Pages of the written document, known after CreateStatement.</summary>
        public int PagesCount { get; private set; }

        /// <param name="edition">Form edition as yyyyMM; it picks the item lines of the part options.</param>
        protected Statement3605R_Drawer(XElement form, XElement attachment, string path, string staticContentResource, string edition)
        {
            _form = form;
            _attachment = attachment;
            _path = path;
            _staticContent = staticContentResource;
            _edition = edition;
        }

        public void CreateStatement(bool typeConversion)
        {
            var attachment = new GenerateStatementRequest3605RType_201409.AttachmentLocalType { Untyped = _attachment };
            CompositeReport cr = new CompositeReport();
            foreach (string code in PartCodes.Where(c => (string)_form.Element(c) == "true"))
            {
                string description = Resource_201401.ResourceManager.GetString("PS3605RPart" + code + "Description");
                var part = attachment.Parts?.Part.FirstOrDefault(p => (p.Code.FirstOrDefault() ?? string.Empty).ToUpper() == code);
                if (description == null || part == null)
                    continue;
                cr = new Part_2020 { RowsWithDataOnly = true, Untyped = XElement.Parse(description) }
                    .DrawPart(cr, part.ToGeneral("3605R_" + _edition), attachment.HeaderInfo.ToGeneral());
            }
            if (attachment.LastTable != null)
                new Part_2020 { Untyped = XElement.Parse(Resources.LastTableDescription) }.DrawLastTable(cr, attachment.LastTable);
            if (attachment.UserNotes != null)
                cr.AddText(attachment.UserNotes);

            var adapter = new StatementAdapter(_path, _form, _attachment, _staticContent, cr);
            if (typeConversion)
                adapter.CreateStatement(true);
            else
                adapter.CreateXps(true);
            PagesCount = adapter.PagesCount;
        }
    }

    public class Statement3605R_201401_Drawer : Statement3605R_Drawer
    {
        public Statement3605R_201401_Drawer(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource, "201401") { }
    }

    public class Statement3605R_201601_Drawer : Statement3605R_Drawer
    {
        public Statement3605R_201601_Drawer(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource, "201601") { }
    }

    public class Statement3605R_201701_Drawer : Statement3605R_Drawer
    {
        public Statement3605R_201701_Drawer(XElement form, XElement attachment, string path, string staticContentResource)
            : base(form, attachment, path, staticContentResource, "201701") { }
    }
}
