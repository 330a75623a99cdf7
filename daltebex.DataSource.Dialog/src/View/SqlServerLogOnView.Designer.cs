namespace daltebex.DataSource.Dialog.View
{
  public class SqlServerLogOnView : System.Windows.Forms.UserControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public SqlServerLogOnView()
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
      this.m_grpLogOn = new System.Windows.Forms.GroupBox();
      this.m_txtPassword = new System.Windows.Forms.TextBox();
      this.m_txtUsername = new System.Windows.Forms.TextBox();
      this.m_chkSavePswd = new System.Windows.Forms.CheckBox();
      this.Prompt_Password = new System.Windows.Forms.Label();
      this.Prompt_Username = new System.Windows.Forms.Label();
      this.m_rbSqlAuth = new System.Windows.Forms.RadioButton();
      this.m_rbWindowsAuth = new System.Windows.Forms.RadioButton();
      this.m_grpLogOn.SuspendLayout();
      this.SuspendLayout();
      // 
      // m_grpLogOn
      // 
      this.m_grpLogOn.Controls.Add(this.m_txtPassword);
      this.m_grpLogOn.Controls.Add(this.m_txtUsername);
      this.m_grpLogOn.Controls.Add(this.m_chkSavePswd);
      this.m_grpLogOn.Controls.Add(this.Prompt_Password);
      this.m_grpLogOn.Controls.Add(this.Prompt_Username);
      this.m_grpLogOn.Controls.Add(this.m_rbSqlAuth);
      this.m_grpLogOn.Controls.Add(this.m_rbWindowsAuth);
      this.m_grpLogOn.Dock = System.Windows.Forms.DockStyle.Fill;
      this.m_grpLogOn.Location = new System.Drawing.Point( 0, 0 );
      this.m_grpLogOn.Name = "m_grpLogOn";
      this.m_grpLogOn.Size = new System.Drawing.Size( 362, 174 );
      this.m_grpLogOn.TabIndex = 0;
      this.m_grpLogOn.TabStop = false;
      this.m_grpLogOn.Text = "Log on to the server";
      // 
      // m_txtPassword
      // 
      this.m_txtPassword.Enabled = false;
      this.m_txtPassword.Location = new System.Drawing.Point( 104, 109);
      this.m_txtPassword.MaxLength = 256;
      this.m_txtPassword.Name = "m_txtPassword";
      this.m_txtPassword.PasswordChar = '*';
      this.m_txtPassword.Size = new System.Drawing.Size( 250, 20 );
      this.m_txtPassword.TabIndex = 5;
      this.m_txtPassword.UseSystemPasswordChar = true;
      this.m_txtPassword.WordWrap = false;
      // 
      // m_txtUsername
      // 
      this.m_txtUsername.Enabled = false;
      this.m_txtUsername.Location = new System.Drawing.Point( 104, 84);
      this.m_txtUsername.MaxLength = 256;
      this.m_txtUsername.Name = "m_txtUsername";
      this.m_txtUsername.Size = new System.Drawing.Size( 250, 20 );
      this.m_txtUsername.TabIndex = 4;
      // 
      // m_chkSavePswd
      // 
      this.m_chkSavePswd.AutoSize = true;
      this.m_chkSavePswd.Enabled = false;
      this.m_chkSavePswd.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_chkSavePswd.Location = new System.Drawing.Point( 104, 141 );
      this.m_chkSavePswd.Name = "m_chkSavePswd";
      this.m_chkSavePswd.Size = new System.Drawing.Size( 121, 18 );
      this.m_chkSavePswd.TabIndex = 6;
      this.m_chkSavePswd.Text = "Save my password";
      this.m_chkSavePswd.UseVisualStyleBackColor = true;
      // 
      // Prompt_Password
      // 
      this.Prompt_Password.AutoSize = true;
      this.Prompt_Password.Enabled = false;
      this.Prompt_Password.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Prompt_Password.Location = new System.Drawing.Point( 33, 111 );
      this.Prompt_Password.Name = "Prompt_Password";
      this.Prompt_Password.Size = new System.Drawing.Size( 56, 13 );
      this.Prompt_Password.TabIndex = 3;
      this.Prompt_Password.Text = "Password:";
      // 
      // Prompt_Username
      // 
      this.Prompt_Username.AutoSize = true;
      this.Prompt_Username.Enabled = false;
      this.Prompt_Username.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.Prompt_Username.Location = new System.Drawing.Point( 33, 86 );
      this.Prompt_Username.Name = "Prompt_Username";
      this.Prompt_Username.Size = new System.Drawing.Size( 61, 13 );
      this.Prompt_Username.TabIndex = 2;
      this.Prompt_Username.Text = "User name:";
      // 
      // m_rbSqlAuth
      // 
      this.m_rbSqlAuth.AutoSize = true;
      this.m_rbSqlAuth.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_rbSqlAuth.Location = new System.Drawing.Point( 12, 53 );
      this.m_rbSqlAuth.Name = "m_rbSqlAuth";
      this.m_rbSqlAuth.Size = new System.Drawing.Size( 179, 18 );
      this.m_rbSqlAuth.TabIndex = 1;
      this.m_rbSqlAuth.Text = "Use SQL Server Authentication";
      this.m_rbSqlAuth.UseVisualStyleBackColor = true;
      // 
      // m_rbWindowsAuth
      // 
      this.m_rbWindowsAuth.AutoSize = true;
      this.m_rbWindowsAuth.Checked = true;
      this.m_rbWindowsAuth.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.m_rbWindowsAuth.Location = new System.Drawing.Point( 12, 28 );
      this.m_rbWindowsAuth.Name = "m_rbWindowsAuth";
      this.m_rbWindowsAuth.Size = new System.Drawing.Size( 168, 18 );
      this.m_rbWindowsAuth.TabIndex = 0;
      this.m_rbWindowsAuth.TabStop = true;
      this.m_rbWindowsAuth.Text = "Use Windows Authentication";
      this.m_rbWindowsAuth.UseVisualStyleBackColor = true;
      // 
      // SqlServerLogOnView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add( this.m_grpLogOn );
      this.Name = "SqlServerLogOnView";
      this.Size = new System.Drawing.Size( 362, 174 );
      this.m_grpLogOn.ResumeLayout( false );
      this.m_grpLogOn.PerformLayout();
      this.ResumeLayout( false );

    }

    #endregion

    private System.Windows.Forms.GroupBox m_grpLogOn;
    internal System.Windows.Forms.RadioButton m_rbWindowsAuth;
    internal System.Windows.Forms.Label Prompt_Password;
    internal System.Windows.Forms.Label Prompt_Username;
    internal System.Windows.Forms.CheckBox m_chkSavePswd;
    internal System.Windows.Forms.RadioButton m_rbSqlAuth;
    internal System.Windows.Forms.TextBox m_txtUsername;
    internal System.Windows.Forms.TextBox m_txtPassword;
        
  }
}
