/*
 * Shows a fixed-size dialog that mirrors the progress records of a compression run and lets the
 * user ask to stop it. The caller feeds records through UpdateInfo and listens on CancelCalled;
 * the form itself stops nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace daltebex.QUABEVIK
{
    /// <summary>
    /// Progress window of a compression run: the file being packed, the files done and a Cancel
    /// button that raises CancelCalled.
    /// </summary>
    public class FileCompressionProgressForm : Form
    {
        private readonly Label lblFilename = new Label { Location = new Point(12, 12), Size = new Size(360, 20) };
        private readonly Label lblFilesProcessed = new Label { Location = new Point(12, 36), Size = new Size(360, 20) };
        private readonly ProgressBar pbTotal = new ProgressBar { Location = new Point(12, 60), Size = new Size(360, 20) };
        private readonly Button btnCancel = new Button { Text = "Cancel", Location = new Point(297, 90), Size = new Size(75, 25) };

        public event EventHandler CancelCalled;

        public FileCompressionProgressForm()
        {
            Text = "Compressing files";
            ClientSize = new Size(384, 125);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Controls.AddRange(new Control[] { lblFilename, lblFilesProcessed, pbTotal, btnCancel });
            // The button is disabled before the event is raised, so a second click cannot signal
            // cancel twice.
            btnCancel.Click += (sender, e) =>
            {
                btnCancel.Enabled = false;
                CancelCalled?.Invoke(this, EventArgs.Empty);
            };
        }

        public void UpdateInfo(DABOX.FileTransferProcess.ProgressStateInfo progressInfo)
        {
            // A null record is ignored, and the last shown values stay in place.
            if (progressInfo == null)
                return;
            lblFilename.Text = progressInfo.currentFilename;
            lblFilesProcessed.Text = string.Format("{0} of {1} files", progressInfo.transferredFilesCount, progressInfo.totalFilesCount);
            // Maximum is at least 1 and Value is clamped to it, because a ProgressBar throws when
            // Value exceeds Maximum. E.g. 3 done of 0 total shows a full bar.
            pbTotal.Maximum = Math.Max(1, progressInfo.totalFilesCount);
            pbTotal.Value = Math.Min(pbTotal.Maximum, progressInfo.transferredFilesCount);
        }
    }
}
