/*
 * A Windows Forms dialog that reports an unhandled exception. Its main constructor stores the
 * exception, the application name and a details flag, builds the log text and writes the exception
 * to the local log at once. On load, the title and date texts from resources are filled in as
 * format strings, and the details button is shown only when requested. Send writes the exception
 * to common storage and Not Send skips that step; both then end the application through
 * Application.Exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using daltebex.CommonX.ExceptionHandler;
using daltebex.MsgX;

namespace daltebex.CommonX.UnhandledExceptionHandler
{
    /// <exclude/>
    public class Dialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Leaves the fields at their defaults, so no exception is logged and the title shows the
        /// default application name.
        /// </summary>
        internal Dialog()
        {
            //
            // This call is required by the Windows Form Designer.
            //
            InitializeComponent();
        }

        #region Get Property For Internal Declarations
        /// <summary>
        /// Each accessor returns a control created in InitializeComponent, letting outside code
        /// reach the dialog's designer controls.
        /// </summary>
        public System.ComponentModel.IContainer Get_components
        {
          get { return this.components; }
        }

        public System.Windows.Forms.Panel Get_pnlTop
        {
          get { return this.pnlTop; }
        }

        public System.Windows.Forms.Panel Get_pnlDevider
        {
          get { return this.pnlDevider; }
        }

        public System.Windows.Forms.Label Get_lblExceptionDate
        {
          get { return this.lblExceptionDate; }
        }

        public System.Windows.Forms.Label Get_lblCaption
        {
          get { return this.lblCaption; }
        }

        public System.Windows.Forms.Label Get_lblDescription
        {
          get { return this.lblDescription; }
        }

        public System.Windows.Forms.Button Get_btnNotSend
        {
          get { return this.btnNotSend; }
        }

        public System.Windows.Forms.Label Get_lblTitle
        {
          get { return this.lblTitle; }
        }

        public System.Windows.Forms.Button Get_btnSend
        {
          get { return this.btnSend; }
        }

        public System.Windows.Forms.Button Get_btnDetails
        {
          get { return this.btnDetails; }
        }

        public System.Windows.Forms.Panel Get_pnlDetails
        {
          get { return this.pnlDetails; }
        }

        public System.Windows.Forms.Label Get_lblDetails
        {
          get { return this.lblDetails; }
        }

        #endregion

        /// <summary>
        /// InitializeComponent runs first because Dialog_Load uses the controls. Logging happens in
        /// the constructor, so the exception is recorded locally before the dialog is shown.
        /// </summary>
        internal Dialog(Exception ex, string appName,  bool showDetails)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this._ex = ex;
            this._appName = appName;
            this._message = Logger.GetLogMessage(ex);
            this._showDetails = showDetails;
            Logger.LogException(this._ex, LogTarget.Local, System.Diagnostics.TraceEventType.Error);
        }
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region My Membere

        /// <summary>
        /// These defaults apply only when the parameterless constructor is used.
        /// </summary>
        private Exception _ex = null;
        private string _appName = "Unknown Application.";
        private string _message = "Fatal Error. No data about exception.";
        private bool _showDetails = false;
        #endregion

        #region Init Component
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlDevider;
        private System.Windows.Forms.Label lblExceptionDate;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnNotSend;
        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Button btnSend;
        internal System.Windows.Forms.Button btnDetails;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Label lblDetails;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlDevider = new System.Windows.Forms.Panel();
            this.lblExceptionDate = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.btnNotSend = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.lblDetails = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTop.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // pnlDevider
            // 
            this.pnlDevider.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pnlDevider, "pnlDevider");
            this.pnlDevider.Name = "pnlDevider";
            // 
            // lblExceptionDate
            // 
            resources.ApplyResources(this.lblExceptionDate, "lblExceptionDate");
            this.lblExceptionDate.Name = "lblExceptionDate";
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // btnNotSend
            // 
            this.btnNotSend.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnNotSend, "btnNotSend");
            this.btnNotSend.Name = "btnNotSend";
            this.btnNotSend.UseVisualStyleBackColor = true;
            this.btnNotSend.Click += new System.EventHandler(this.btnNotSend_Click);
            // 
            // btnSend
            // 
            this.btnSend.DialogResult = System.Windows.Forms.DialogResult.Yes;
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnDetails
            // 
            this.btnDetails.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btnDetails, "btnDetails");
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // pnlDetails
            // 
            resources.ApplyResources(this.pnlDetails, "pnlDetails");
            this.pnlDetails.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDetails.Controls.Add(this.lblDetails);
            this.pnlDetails.Name = "pnlDetails";
            // 
            // lblDetails
            // 
            resources.ApplyResources(this.lblDetails, "lblDetails");
            this.lblDetails.Name = "lblDetails";
            // 
            // Dialog
            // 
            this.AcceptButton = this.btnSend;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNotSend;
            this.ControlBox = false;
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnNotSend);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblExceptionDate);
            this.Controls.Add(this.pnlDevider);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dialog";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Dialog_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #region Event Handlers
        private void Dialog_Load(object sender, System.EventArgs e)
        {
            this.Text = this._appName;
            btnSend.Focus();
            // The resource text of lblTitle is used as a format string with the application name
            // as argument {0}; a stray brace in it would make string.Format throw.
            lblTitle.Text = string.Format(lblTitle.Text, this._appName);
            // The date shown is when the dialog loads, not when the exception was raised.
            this.lblExceptionDate.Text = string.Format(lblExceptionDate.Text, DateTime.Now);
            // Details text is filled only when details are allowed; otherwise the label keeps its
            // designer text and the button is hidden.
            this.btnDetails.Visible = this._showDetails;
            if (this._showDetails)
                this.lblDetails.Text = this._message;
        }

        private void btnDetails_Click(object sender, System.EventArgs e)
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dialog));
            // Toggles on the panel's current visibility. The form switches between the fixed
            // heights 217 (collapsed) and 374 (expanded), and the button image swaps between the
            // btnDetails.Image and btnDetails.Image_up resources.
            if (pnlDetails.Visible)
            {
                btnDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnDetails.Image")));

                this.Height = 217;
                pnlDetails.Visible = false;
            }
            else
            {
                btnDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnDetails.Image_up")));
 
                this.Height = 374;
                pnlDetails.Visible = true;
            }
        }

        private void btnSend_Click(object sender, System.EventArgs e)
        {
            // A failure while logging or showing the message is logged locally as a warning
            // instead of propagating, and finally exits the application either way.
            try
            {
                Logger.LogException(this._ex, LogTarget.CommonStorage, System.Diagnostics.TraceEventType.Error);
                Logger.LogMessage(_appName, "Error report was sent successfully", LogTarget.Local, System.Diagnostics.TraceEventType.Information);
                MessageBox.Show(GeneralResources.ErrorReportWasSent, this._appName,
                MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception)
            {
                Logger.LogMessage(_appName, "Error report was not sent", LogTarget.Local, System.Diagnostics.TraceEventType.Warning);
            }
            finally
            {
                Application.Exit();
            }
        }

        private void btnNotSend_Click(object sender, System.EventArgs e)
        {
            // Nothing is sent to common storage; the exception was already logged locally in the
            // constructor.
            Application.Exit();
        }
        #endregion
    }
}
