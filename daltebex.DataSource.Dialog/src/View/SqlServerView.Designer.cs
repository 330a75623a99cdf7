namespace daltebex.DataSource.Dialog.View
{
  public class SqlServerView : System.Windows.Forms.UserControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public SqlServerView()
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
            this.Prompt_DataSource = new System.Windows.Forms.Label();
            this.m_TxtDataSource = new System.Windows.Forms.TextBox();
            this.Prompt_Server = new System.Windows.Forms.Label();
            this.m_CmbServers = new System.Windows.Forms.ComboBox();
            this.m_btnRefresh = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Prompt_DataSource
            // 
            this.Prompt_DataSource.AutoSize = true;
            this.Prompt_DataSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Prompt_DataSource.Location = new System.Drawing.Point(4, 5);
            this.Prompt_DataSource.Name = "Prompt_DataSource";
            this.Prompt_DataSource.Size = new System.Drawing.Size(70, 13);
            this.Prompt_DataSource.TabIndex = 3;
            this.Prompt_DataSource.Text = "Data Source:";
            // 
            // m_TxtDataSource
            // 
            this.m_TxtDataSource.Location = new System.Drawing.Point(4, 22);
            this.m_TxtDataSource.Name = "m_TxtDataSource";
            this.m_TxtDataSource.ReadOnly = true;
            this.m_TxtDataSource.Size = new System.Drawing.Size(263, 20);
            this.m_TxtDataSource.TabIndex = 4;
            this.m_TxtDataSource.Text = "Microsoft SQL Server (SqlClient)";
            // 
            // Prompt_Server
            // 
            this.Prompt_Server.AutoSize = true;
            this.Prompt_Server.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Prompt_Server.Location = new System.Drawing.Point(4, 56);
            this.Prompt_Server.Name = "Prompt_Server";
            this.Prompt_Server.Size = new System.Drawing.Size(70, 13);
            this.Prompt_Server.TabIndex = 0;
            this.Prompt_Server.Text = "Server name:";
            // 
            // m_CmbServers
            // 
            this.m_CmbServers.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_CmbServers.FormattingEnabled = true;
            this.m_CmbServers.Location = new System.Drawing.Point(4, 73);
            this.m_CmbServers.MaxDropDownItems = 10;
            this.m_CmbServers.Name = "m_CmbServers";
            this.m_CmbServers.Size = new System.Drawing.Size(263, 21);
            this.m_CmbServers.Sorted = true;
            this.m_CmbServers.TabIndex = 1;
            // 
            // m_btnRefresh
            // 
            this.m_btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.m_btnRefresh.Location = new System.Drawing.Point(273, 73);
            this.m_btnRefresh.Name = "m_btnRefresh";
            this.m_btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.m_btnRefresh.TabIndex = 2;
            this.m_btnRefresh.Text = "Refresh";
            this.m_btnRefresh.UseVisualStyleBackColor = true;
            // 
            // SqlServerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.m_btnRefresh);
            this.Controls.Add(this.m_CmbServers);
            this.Controls.Add(this.Prompt_Server);
            this.Controls.Add(this.m_TxtDataSource);
            this.Controls.Add(this.Prompt_DataSource);
            this.Name = "SqlServerView";
            this.Size = new System.Drawing.Size(355, 100);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Label Prompt_DataSource;
    private System.Windows.Forms.TextBox m_TxtDataSource;
    internal System.Windows.Forms.ComboBox m_CmbServers;
    internal System.Windows.Forms.Label Prompt_Server;
    internal System.Windows.Forms.Button m_btnRefresh;
  }
}
