/*
 * Shows the progress of a file transfer that arrives through UpdateInfo, and hides in the tray
 * instead of closing until the transfer finishes or is cancelled. Each UpdateInfo call refreshes
 * the elapsed time, a speed sampled over intervals longer than one second, a remaining-time
 * estimate, the text labels and two percentage bars. A TransferredData or Canceled state sets
 * isCompleted and closes the form. isCompleted is the shared gate: while it is false, FormClosing
 * and minimizing only hide the window and show the tray icon. Cancelling from the button or the
 * tray menu asks for confirmation first, then raises CancelingTransferring.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace daltebex.QUABEVIK
{
	public class FileTransferringForm :Form
	{
		private DateTime timeStart = DateTime.MinValue;
		private DateTime lastTime = DateTime.MinValue;
		private DateTime nowDateTime;

		/// <summary>
		/// Until this is true, any close request or minimize hides the form to the tray instead of
		/// closing it.
		/// </summary>
		private bool isCompleted;

		/// <summary>
		/// Byte total at the last speed sample, so each new sample measures only the bytes moved
		/// since then.
		/// </summary>
		private long lastTransferredBytes;
		/// <summary>
		/// Keeps its last sampled value between samples and drives the remaining-time estimate.
		/// </summary>
		private long speed;

		private IContainer components;
		private ProgressBar pbTransferred;
		private ProgressBar pbTotal;
		private Label lblFilename;
		private Label lbTransferred;
		private Label lbTotal;
		private Label lblFilesProcessed;
		private Label lElapsed;
		private Label lRemaining;
		private Label lspeed;
		private Button btnCancel;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private NotifyIcon notifyIcon1;

		#region Events

		public event EventHandler CancelingTransferring;

		protected void OnCancelingTransferring()
		{
			CancelingTransferring?.Invoke(this, new EventArgs());
		}

		#endregion

		public FileTransferringForm()
		{
			InitializeComponent();
		}

		public void UpdateInfo(DABOX.FileTransferProcess.ProgressStateInfo progressInfo)
		{
			if (progressInfo == null) 
				return;

			if(progressInfo.state == DABOX.FileTransferProcess.TransferState.Canceled)
			{
				isCompleted = true;
				Close();
				return;
			}

			nowDateTime = DateTime.Now;

			if (timeStart == DateTime.MinValue)
			{
				timeStart = nowDateTime;
			}
			TimeSpan span = (nowDateTime - timeStart);
			if (span.TotalSeconds > 0)
			{
				// The span is turned into a DateTime so it can be formatted as HH:mm:ss; the days
				// part is dropped, so 25 hours shows as 01:00:00.
				DateTime date = new DateTime(span.Ticks);
				lElapsed.Text = $"Elapsed: {date.ToString("HH:mm:ss", CultureInfo.InvariantCulture)}";
			}
			if (lastTime == DateTime.MinValue) { lastTime = nowDateTime; }
			TimeSpan intervalSpan = (nowDateTime - lastTime);
			// The speed is resampled only after more than one second. For example, 5,000,000 bytes
			// over 2 s gives 2,500,000 b/s, which is below 10,000,000, so it shows as "2500 Kb/s".
			if (intervalSpan.TotalSeconds > 1)
			{
				long transferred = progressInfo.totalTransferredBytes - lastTransferredBytes;
				speed = (long)(transferred / intervalSpan.TotalSeconds);
				long displaySpeed;
				if (speed > 10000000)
				{
					displaySpeed = speed / 1000000;
					lspeed.Text = $"{displaySpeed.ToString(CultureInfo.InvariantCulture)} Mb/s";
				}
				else if (speed > 10000)
				{
					displaySpeed = speed / 1000;
					lspeed.Text = $"{displaySpeed.ToString(CultureInfo.InvariantCulture)} Kb/s";
				}
				else
				{
					lspeed.Text = $"{speed.ToString(CultureInfo.InvariantCulture)} b/s";
				}
				lastTime = nowDateTime;
				lastTransferredBytes = progressInfo.totalTransferredBytes;
			}

			if (speed > 0)
			{
				// Integer division truncates to whole seconds; 1,000,000 bytes left at 300,000 b/s
				// gives 3 s.
				TimeSpan remainig = TimeSpan.FromSeconds((progressInfo.totalFilesSize - progressInfo.totalTransferredBytes) / speed);
				if (remainig.TotalSeconds > 0)
				{
					lRemaining.Text = $"Remaining: {new DateTime(remainig.Ticks).ToLongTimeString()}";
				}
			}

			// The listing and sizing phases only set the status text and return before the
			// per-file labels and bars are touched.
			if (progressInfo.state == DABOX.FileTransferProcess.TransferState.GetFilesList)
			{
				lblFilename.Text = $"Getting files list";
				return;
			}
			if (progressInfo.state == DABOX.FileTransferProcess.TransferState.GetFilesSize)
			{
				lblFilename.Text = $"Getting files size";
				return;
			}

			if (progressInfo.state == DABOX.FileTransferProcess.TransferState.TransferingFile
				|| progressInfo.state == DABOX.FileTransferProcess.TransferState.TransferingDirectory
				|| progressInfo.state == DABOX.FileTransferProcess.TransferState.TransferredData
			)
			{
				lblFilename.Text = $"Transferring the file: {progressInfo.currentFilename}";
				lbTransferred.Text = $"Transferred: {progressInfo.currentFileTransferredBytes} of {progressInfo.currentFileSize} bytes";
				lbTotal.Text = $"Total transferred: {progressInfo.totalTransferredBytes} of {progressInfo.totalFilesSize} bytes";
				lblFilesProcessed.Text = $"Files processed: {progressInfo.transferredFilesCount} of {progressInfo.totalFilesCount}";
				// Zero sizes skip the bar update to avoid dividing by zero, so the bar keeps its
				// previous value.
				if (progressInfo.currentFileSize != 0)
				{
					pbTransferred.Value = (int)(progressInfo.currentFileTransferredBytes * 100 / progressInfo.currentFileSize);
				}
				if (progressInfo.totalFilesSize != 0)
				{
					pbTotal.Value = (int)(progressInfo.totalTransferredBytes * 100 / progressInfo.totalFilesSize);
				}
			}

			// TransferredData has already filled the labels and bars in the block above, so the
			// final figures are set before the form closes.
			if (progressInfo.state == DABOX.FileTransferProcess.TransferState.TransferredData
			)
			{
				isCompleted = true;
				Close();
			}

		}

		private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (!Visible)
			{
				ShowProgressWindow();
			}
		}

		public void ShowProgressWindow()
		{
			Show();
			notifyIcon1.Visible = false;
			WindowState = FormWindowState.Normal;
		}

		/// <summary>
		/// Minimizing during a running transfer moves the window to the tray; once the transfer is
		/// complete, minimizing closes it.
		/// </summary>
		private void Form3_Resize(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Minimized)
			{
				if (isCompleted)
				{
					Close();
				}
				else
				{
					notifyIcon1.Visible = true;
					Hide();
				}
			}
		}

		private void Form3_Load(object sender, EventArgs e) { }

		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (isCompleted)
			{ Close(); }
			else
			{
				ConfirmCancel();
			}
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			ConfirmCancel();
		}

		/// <summary>
		/// isCompleted is set before Close so that FormClosing lets the close go through instead of
		/// hiding the window.
		/// </summary>
		private void ConfirmCancel()
		{
			if (MessageBox.Show("Are you sure you want to cancel?", "Cancelling a FTP upload",
				MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
			{
				OnCancelingTransferring();
				isCompleted = true;
				Close();
			}
		}

		private void Form3_FormClosed(object sender, FormClosedEventArgs e)
		{
			notifyIcon1.Visible = false;
		}

		/// <summary>
		/// Closing during an unfinished transfer is cancelled and turned into hiding to the tray.
		/// </summary>
		private void Form3_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!isCompleted)
			{
				e.Cancel = true;
				notifyIcon1.Visible = true;
				Hide();
			}
		}

		/// <summary>
		/// Disposing components also releases the tray icon and its context menu, which were
		/// created with that container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FileTransferringForm));
			pbTransferred = new ProgressBar();
			pbTotal = new ProgressBar();
			lblFilename = new Label();
			lbTransferred = new Label();
			lbTotal = new Label();
			lblFilesProcessed = new Label();
			lElapsed = new Label();
			lRemaining = new Label();
			lspeed = new Label();
			btnCancel = new Button();
			contextMenuStrip1 = new ContextMenuStrip(components);
			toolStripMenuItem1 = new ToolStripMenuItem();
			toolStripMenuItem2 = new ToolStripMenuItem();
			notifyIcon1 = new NotifyIcon(components);
			contextMenuStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// pbTransferred
			// 
			pbTransferred.Location = new Point(81, 52);
			pbTransferred.Name = "pbTransferred";
			pbTransferred.Size = new Size(253, 20);
			pbTransferred.TabIndex = 0;
			// 
			// pbTotal
			// 
			pbTotal.Location = new Point(81, 108);
			pbTotal.Name = "pbTotal";
			pbTotal.Size = new Size(253, 20);
			pbTotal.TabIndex = 1;
			// 
			// lblFilename
			// 
			lblFilename.AutoSize = true;
			lblFilename.Location = new Point(78, 9);
			lblFilename.Name = "lblFilename";
			lblFilename.Size = new Size(100, 13);
			lblFilename.TabIndex = 2;
			lblFilename.Text = "Transferring the file:";
			// 
			// lbTransferred
			// 
			lbTransferred.Location = new Point(78, 36);
			lbTransferred.Name = "lbTransferred";
			lbTransferred.Size = new Size(256, 13);
			lbTransferred.TabIndex = 3;
			lbTransferred.Text = "Transferred:  of  ";
			// 
			// lbTotal
			// 
			lbTotal.Location = new Point(78, 92);
			lbTotal.Name = "lbTotal";
			lbTotal.Size = new Size(256, 13);
			lbTotal.TabIndex = 4;
			lbTotal.Text = "Total transferred:   of  ";
			// 
			// lblFilesProcessed
			// 
			lblFilesProcessed.AutoSize = true;
			lblFilesProcessed.Location = new Point(78, 149);
			lblFilesProcessed.Name = "lblFilesProcessed";
			lblFilesProcessed.Size = new Size(83, 13);
			lblFilesProcessed.TabIndex = 5;
			lblFilesProcessed.Text = "Files processed:";
			// 
			// lElapsed
			// 
			lElapsed.AutoSize = true;
			lElapsed.Location = new Point(12, 177);
			lElapsed.Name = "lElapsed";
			lElapsed.Size = new Size(48, 13);
			lElapsed.TabIndex = 6;
			lElapsed.Text = "Elapsed:";
			// 
			// lRemaining
			// 
			lRemaining.AutoSize = true;
			lRemaining.Location = new Point(145, 177);
			lRemaining.Name = "lRemaining";
			lRemaining.Size = new Size(60, 13);
			lRemaining.TabIndex = 7;
			lRemaining.Text = "Remaining:";
			// 
			// lspeed
			// 
			lspeed.Location = new Point(323, 177);
			lspeed.Name = "lspeed";
			lspeed.Size = new Size(67, 13);
			lspeed.TabIndex = 8;
			lspeed.Text = "Kb/s";
			lspeed.TextAlign = ContentAlignment.TopRight;
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Location = new Point(163, 203);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 9;
			btnCancel.Text = "&Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// contextMenuStrip1
			// 
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1 });
			contextMenuStrip1.Name = "contextMenuStrip1";
			contextMenuStrip1.Size = new Size(118, 26);
			// 
			// toolStripMenuItem1
			// 
			toolStripMenuItem1.Image = (Image)resources.GetObject("toolStripMenuItem1.Image");
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new Size(110, 22);
			toolStripMenuItem1.Text = "Cancel";
			toolStripMenuItem1.Click += new EventHandler(toolStripMenuItem1_Click);
			// 
			// toolStripMenuItem2
			// 
			toolStripMenuItem2.Name = "toolStripMenuItem2";
			toolStripMenuItem2.Size = new Size(179, 22);
			toolStripMenuItem2.Text = "toolStripMenuItem2";
			// 
			// notifyIcon1
			// 
			notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
			notifyIcon1.BalloonTipText = "aaa";
			notifyIcon1.BalloonTipTitle = "ccc";
			notifyIcon1.ContextMenuStrip = contextMenuStrip1;
			notifyIcon1.Icon = (Icon)resources.GetObject("notifyIcon1.Icon");
			notifyIcon1.Text = "Files transferring";
			notifyIcon1.Visible = true;
			notifyIcon1.MouseDoubleClick += new MouseEventHandler(notifyIcon1_MouseDoubleClick);
			// 
			// FileTransferringForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(401, 240);
			ControlBox = false;
			Controls.Add(lElapsed);
			Controls.Add(lRemaining);
			Controls.Add(lbTotal);
			Controls.Add(lspeed);
			Controls.Add(btnCancel);
			Controls.Add(pbTotal);
			Controls.Add(lblFilesProcessed);
			Controls.Add(lbTransferred);
			Controls.Add(lblFilename);
			Controls.Add(pbTransferred);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimumSize = new Size(407, 268);
			Name = "FileTransferringForm";
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "File transfer";
			WindowState = FormWindowState.Minimized;
			FormClosing += new FormClosingEventHandler(Form3_FormClosing);
			FormClosed += new FormClosedEventHandler(Form3_FormClosed);
			Load += new EventHandler(Form3_Load);
			Resize += new EventHandler(Form3_Resize);
			contextMenuStrip1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
