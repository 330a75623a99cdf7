/*
 * Replaces the viewer's print command so the document prints straight to a preset queue and
 * ticket.
 */
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Printing;
using System.Windows.Xps.Serialization;
using System.Windows.Xps;

namespace daltebex.QUABEVIK
{
    public class CustDocViewer : DocumentViewer
    {
        public string PrinterName { get; set; }
        public bool Collate { get; set; }
        public short Copies { get; set; }
        public DocumentPaginator DocPaginator { get; set; }
        public string PrintJobName { get; set; }
        public PrintQueue PrintQueue { get; set; }
        public PrintTicket PrintTicket { get; set; }

        /// <summary>
        /// The dialog is never shown. PrintDocument sends DocPaginator's pages as a job named
        /// PrintJobName, using the queue and ticket copied from this viewer, so set those
        /// properties before printing.
        /// </summary>
        protected override void OnPrintCommand()
        {
            new System.Windows.Controls.PrintDialog
            {
                PrintQueue = PrintQueue,
                PrintTicket = PrintTicket
            }.PrintDocument(DocPaginator, PrintJobName);
        }
    }
}
