// Stand-in for Telerik UI for WPF's RadPdfViewer and PdfDocumentSource (only the called members).
// No PDF renderer is served by a registry; the viewer shows a link that opens the document with the
// system's PDF program.
using System;
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Documents;
using Telerik.Windows.Documents.Fixed;

namespace Telerik.Windows.Documents.Fixed
{
    public class PdfDocumentSource
    {
        public PdfDocumentSource(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; private set; }
    }
}

namespace Telerik.Windows.Controls
{
    public class RadPdfViewer : ContentControl
    {
        private PdfDocumentSource _documentSource;

        public PdfDocumentSource DocumentSource
        {
            get { return _documentSource; }
            set
            {
                _documentSource = value;
                if (value == null)
                {
                    Content = null;
                    return;
                }
                var link = new Hyperlink(new Run(value.Uri.ToString())) { NavigateUri = value.Uri };
                link.RequestNavigate += (s, e) => Process.Start(new ProcessStartInfo(e.Uri.ToString()) { UseShellExecute = true });
                Content = new TextBlock(link);
            }
        }
    }
}
