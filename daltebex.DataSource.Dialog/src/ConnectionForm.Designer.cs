namespace daltebex.DataSource.Dialog
{
  /// <summary>
  /// The dialog's form: the three views stacked above the Test / OK / Cancel buttons.
  /// </summary>
  public class ConnectionForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public ConnectionForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_SqlServerView = new daltebex.DataSource.Dialog.View.SqlServerView();
      this.m_SqlServerLogOnView = new daltebex.DataSource.Dialog.View.SqlServerLogOnView();
      this.m_SqlServerConnectoToDbBView = new daltebex.DataSource.Dialog.View.SqlServerConnectoToDBView();
      this.m_btnTestConnection = new System.Windows.Forms.Button();
      this.m_btnOK = new System.Windows.Forms.Button();
      this.m_btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // m_SqlServerView
      // 
      this.m_SqlServerView.Location = new System.Drawing.Point( 12, 12 );
      this.m_SqlServerView.Name = "m_SqlServerView";
      this.m_SqlServerView.Size = new System.Drawing.Size( 355, 100 );
      this.m_SqlServerView.TabIndex = 0;
      // 
      // m_SqlServerLogOnView
      // 
      this.m_SqlServerLogOnView.Location = new System.Drawing.Point( 12, 118 );
      this.m_SqlServerLogOnView.Name = "m_SqlServerLogOnView";
      this.m_SqlServerLogOnView.Size = new System.Drawing.Size( 362, 174 );
      this.m_SqlServerLogOnView.TabIndex = 1;
      // 
      // m_SqlServerConnectoToDbBView
      // 
      this.m_SqlServerConnectoToDbBView.Location = new System.Drawing.Point( 12, 298 );
      this.m_SqlServerConnectoToDbBView.Name = "m_SqlServerConnectoToDbBView";
      this.m_SqlServerConnectoToDbBView.Size = new System.Drawing.Size( 362, 174 );
      this.m_SqlServerConnectoToDbBView.TabIndex = 2;
      // 
      // m_btnTestConnection
      // 
      this.m_btnTestConnection.Location = new System.Drawing.Point( 12, 484 );
      this.m_btnTestConnection.Name = "m_btnTestConnection";
      this.m_btnTestConnection.Size = new System.Drawing.Size( 100, 23 );
      this.m_btnTestConnection.TabIndex = 3;
      this.m_btnTestConnection.Text = "&Test Connection";
      // 
      // m_btnOK
      // 
      this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.m_btnOK.Location = new System.Drawing.Point( 218, 484 );
      this.m_btnOK.Name = "m_btnOK";
      this.m_btnOK.Size = new System.Drawing.Size( 75, 23 );
      this.m_btnOK.TabIndex = 4;
      this.m_btnOK.Text = "OK";
      // 
      // m_btnCancel
      // 
      this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.m_btnCancel.Location = new System.Drawing.Point( 299, 484 );
      this.m_btnCancel.Name = "m_btnCancel";
      this.m_btnCancel.Size = new System.Drawing.Size( 75, 23 );
      this.m_btnCancel.TabIndex = 5;
      this.m_btnCancel.Text = "Cancel";
      // 
      // ConnectionForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size( 386, 519 );
      this.Controls.Add( this.m_SqlServerView );
      this.Controls.Add( this.m_SqlServerLogOnView );
      this.Controls.Add( this.m_SqlServerConnectoToDbBView );
      this.Controls.Add( this.m_btnTestConnection );
      this.Controls.Add( this.m_btnOK );
      this.Controls.Add( this.m_btnCancel );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ConnectionForm";
      this.ShowInTaskbar = false;
      this.Text = "Connection Properties";
      this.ResumeLayout( false );

    }

    #endregion

    internal daltebex.DataSource.Dialog.View.SqlServerView m_SqlServerView;
    internal daltebex.DataSource.Dialog.View.SqlServerLogOnView m_SqlServerLogOnView;
    internal daltebex.DataSource.Dialog.View.SqlServerConnectoToDBView m_SqlServerConnectoToDbBView;
    internal System.Windows.Forms.Button m_btnTestConnection;
    internal System.Windows.Forms.Button m_btnOK;
    internal System.Windows.Forms.Button m_btnCancel;
  }
}
