namespace daltebex.DataSource.Dialog.View
{
  public class SqlServerConnectoToDBView : System.Windows.Forms.UserControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public SqlServerConnectoToDBView()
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

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.m_grpConnectToDB = new System.Windows.Forms.GroupBox();
      this.m_txtDBLogicalname = new System.Windows.Forms.TextBox();
      this.m_btnBrowse = new System.Windows.Forms.Button();
      this.m_CmbDB = new System.Windows.Forms.ComboBox();
      this.m_txtDBFilename = new System.Windows.Forms.TextBox();
      this.Prompt_LogicalName = new System.Windows.Forms.Label();
      this.m_rbAttachDB = new System.Windows.Forms.RadioButton();
      this.m_rbSelectDB = new System.Windows.Forms.RadioButton();
      this.m_grpConnectToDB.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_grpConnectToDB
      // 
      this.m_grpConnectToDB.Controls.Add(this.m_txtDBLogicalname);
      this.m_grpConnectToDB.Controls.Add(this.m_btnBrowse);
      this.m_grpConnectToDB.Controls.Add(this.m_CmbDB);
      this.m_grpConnectToDB.Controls.Add(this.m_txtDBFilename);
      this.m_grpConnectToDB.Controls.Add(this.Prompt_LogicalName);
      this.m_grpConnectToDB.Controls.Add(this.m_rbAttachDB);
      this.m_grpConnectToDB.Controls.Add(this.m_rbSelectDB);
      this.m_grpConnectToDB.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_grpConnectToDB.Location = new System.Drawing.Point( 0, 0 );
      this.m_grpConnectToDB.Name = "m_grpConnectToDB";
      this.m_grpConnectToDB.Size = new System.Drawing.Size( 362, 174 );
      this.m_grpConnectToDB.TabIndex = 1;
      this.m_grpConnectToDB.TabStop = false;
      this.m_grpConnectToDB.Text = "Connect to a database";
      // 
      // m_txtDBLogicalname
      // 
      this.m_txtDBLogicalname.Enabled = false;
      this.m_txtDBLogicalname.Location = new System.Drawing.Point( 31, 140 );
      this.m_txtDBLogicalname.Name = "m_txtDBLogicalname";
      this.m_txtDBLogicalname.Size = new System.Drawing.Size( 323, 20 );
      this.m_txtDBLogicalname.TabIndex = 6;
      // 
      // m_btnBrowse
      // 
      this.m_btnBrowse.Enabled = false;
      this.m_btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_btnBrowse.Location = new System.Drawing.Point( 279, 97 );
      this.m_btnBrowse.Name = "m_btnBrowse";
      this.m_btnBrowse.Size = new System.Drawing.Size( 75, 23 );
      this.m_btnBrowse.TabIndex = 4;
      this.m_btnBrowse.Text = "Browse...";
      this.m_btnBrowse.UseVisualStyleBackColor = true;
      // 
      // m_CmbDB
      // 
      this.m_CmbDB.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_CmbDB.FormattingEnabled = true;
      this.m_CmbDB.Location = new System.Drawing.Point( 31, 46 );
      this.m_CmbDB.MaxDropDownItems = 15;
      this.m_CmbDB.Name = "m_CmbDB";
      this.m_CmbDB.Size = new System.Drawing.Size( 323, 21 );
      this.m_CmbDB.TabIndex = 1;
      // 
      // m_txtDBFilename
      // 
      this.m_txtDBFilename.Enabled = false;
      this.m_txtDBFilename.Location = new System.Drawing.Point( 31, 99 );
      this.m_txtDBFilename.Name = "m_txtDBFilename";
      this.m_txtDBFilename.Size = new System.Drawing.Size( 242, 20 );
      this.m_txtDBFilename.TabIndex = 3;
      // 
      // Prompt_LogicalName
      // 
      this.Prompt_LogicalName.AutoSize = true;
      this.Prompt_LogicalName.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Prompt_LogicalName.Location = new System.Drawing.Point( 31, 124 );
      this.Prompt_LogicalName.Name = "Prompt_LogicalName";
      this.Prompt_LogicalName.Size = new System.Drawing.Size( 73, 13 );
      this.Prompt_LogicalName.TabIndex = 5;
      this.Prompt_LogicalName.Text = "Logical name:";
      // 
      // m_rbAttachDB
      // 
      this.m_rbAttachDB.AutoSize = true;
      this.m_rbAttachDB.Location = new System.Drawing.Point( 12, 79 );
      this.m_rbAttachDB.Name = "m_rbAttachDB";
      this.m_rbAttachDB.Size = new System.Drawing.Size( 131, 17 );
      this.m_rbAttachDB.TabIndex = 2;
      this.m_rbAttachDB.Text = "Attach a database file:";
      this.m_rbAttachDB.UseVisualStyleBackColor = true;
      // 
      // m_rbSelectDB
      // 
      this.m_rbSelectDB.AutoSize = true;
      this.m_rbSelectDB.Checked = true;
      this.m_rbSelectDB.Location = new System.Drawing.Point( 12, 28 );
      this.m_rbSelectDB.Name = "m_rbSelectDB";
      this.m_rbSelectDB.Size = new System.Drawing.Size( 182, 17 );
      this.m_rbSelectDB.TabIndex = 0;
      this.m_rbSelectDB.TabStop = true;
      this.m_rbSelectDB.Text = "Select or enter a database name:";
      this.m_rbSelectDB.UseVisualStyleBackColor = true;
      // 
      // SqlServerConnectoToDBView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add( this.m_grpConnectToDB );
      this.Name = "SqlServerConnectoToDBView";
      this.Size = new System.Drawing.Size( 362, 174 );
      this.m_grpConnectToDB.ResumeLayout( false );
      this.m_grpConnectToDB.PerformLayout();
      this.ResumeLayout( false );

    }

    #endregion

    private System.Windows.Forms.GroupBox m_grpConnectToDB;
    internal System.Windows.Forms.TextBox m_txtDBFilename;
    internal System.Windows.Forms.Label Prompt_LogicalName;
    internal System.Windows.Forms.RadioButton m_rbAttachDB;
    internal System.Windows.Forms.RadioButton m_rbSelectDB;
    internal System.Windows.Forms.ComboBox m_CmbDB;
    internal System.Windows.Forms.Button m_btnBrowse;
    internal System.Windows.Forms.TextBox m_txtDBLogicalname;

  }
}
