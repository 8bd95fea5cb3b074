namespace WinClient.BaseForm
{
    partial class frmUserLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserLogin));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnLogin = new XPControls.XPButton();
            this.tbPassword = new XPControls.XpTextBox();
            this.tbUserName = new XPControls.XpTextBox();
            this.lNumber = new System.Windows.Forms.Label();
            this.btnCancel = new XPControls.XPButton();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.BackgroundImage = WinClient.Properties.Resources.Office2007BlueBackground;
            this.groupBox4.Controls.Add(this.btnCancel);
            this.groupBox4.Controls.Add(this.btnLogin);
            this.groupBox4.Controls.Add(this.tbPassword);
            this.groupBox4.Controls.Add(this.tbUserName);
            this.groupBox4.Controls.Add(this.lNumber);
            this.groupBox4.Location = new System.Drawing.Point(0, 1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(451, 118);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Login";
            // 
            // btnLogin
            // 
            this.btnLogin.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnLogin.BackColor = System.Drawing.Color.Chartreuse;
            this.btnLogin.BackColorLight = System.Drawing.Color.Honeydew;
            this.btnLogin.BtnShape = XPControls.emunType.BtnShape.Rectangle;
            this.btnLogin.BtnStyle = XPControls.emunType.XPStyle.Custom;
            this.btnLogin.Location = new System.Drawing.Point(90, 78);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(102, 26);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // tbPassword
            // 
            this.tbPassword.DecimalRound = 2;
            this.tbPassword.Label = "Password";
            this.tbPassword.LabelArabic = "كلمة السر";
            this.tbPassword.Location = new System.Drawing.Point(90, 52);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.Size = new System.Drawing.Size(208, 20);
            this.tbPassword.TabIndex = 1;
            this.tbPassword.UseSystemPasswordChar = true;
            // 
            // tbUserName
            // 
            this.tbUserName.DecimalRound = 2;
            this.tbUserName.Label = "UserName";
            this.tbUserName.LabelArabic = "اسم المستخدم";
            this.tbUserName.Location = new System.Drawing.Point(90, 26);
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(208, 20);
            this.tbUserName.TabIndex = 0;
            // 
            // lNumber
            // 
            this.lNumber.AutoSize = true;
            this.lNumber.Location = new System.Drawing.Point(656, 21);
            this.lNumber.Name = "lNumber";
            this.lNumber.Size = new System.Drawing.Size(0, 13);
            this.lNumber.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancel.BackColor = System.Drawing.Color.Red;
            this.btnCancel.BackColorLight = System.Drawing.Color.Honeydew;
            this.btnCancel.BtnShape = XPControls.emunType.BtnShape.Rectangle;
            this.btnCancel.BtnStyle = XPControls.emunType.XPStyle.Custom;
            this.btnCancel.Location = new System.Drawing.Point(198, 78);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmUserLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 118);
            this.Controls.Add(this.groupBox4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserLogin";
            this.Text = "frmUserLogin";
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private XPControls.XpTextBox tbPassword;
        private XPControls.XpTextBox tbUserName;
        private System.Windows.Forms.Label lNumber;
        private XPControls.XPButton btnLogin;
        private XPControls.XPButton btnCancel;
    }
}
