namespace WinClient.Trips
{
    partial class frmEmployeeItem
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
            this.components = new System.ComponentModel.Container();
            this.tbProjectItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.stbAccount = new XPControls.XPSelectionTextbox();
            this.stbParent = new XPControls.XPSelectionTextbox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbHNames = new XPControls.XpTextBox();
            this.tbNumber = new XPControls.XpTextBox();
            this.xpGrouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbProjectItem
            // 
            this.tbProjectItem.Location = new System.Drawing.Point(0, 0);
            this.tbProjectItem.Name = "tbProjectItem";
            this.tbProjectItem.Size = new System.Drawing.Size(593, 38);
            this.tbProjectItem.TabIndex = 7;
            this.tbProjectItem.Text = "toolStripItm1";
            this.tbProjectItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbProjectItem_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.stbAccount);
            this.xpGrouper1.Controls.Add(this.stbParent);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbHNames);
            this.xpGrouper1.Controls.Add(this.tbNumber);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Project";
            this.xpGrouper1.Location = new System.Drawing.Point(12, 41);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(576, 121);
            this.xpGrouper1.TabIndex = 0;
            // 
            // stbAccount
            // 
            this.stbAccount.DecimalRound = 2;
            this.stbAccount.Label = "Account";
            this.stbAccount.LabelArabic = "الحساب";
            this.stbAccount.Location = new System.Drawing.Point(371, 82);
            this.stbAccount.Name = "stbAccount";
            this.stbAccount.Size = new System.Drawing.Size(145, 20);
            this.stbAccount.TabIndex = 7;
            this.stbAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // stbParent
            // 
            this.stbParent.DecimalRound = 2;
            this.stbParent.Label = "Parent";
            this.stbParent.LabelArabic = "الاصل";
            this.stbParent.Location = new System.Drawing.Point(111, 82);
            this.stbParent.Name = "stbParent";
            this.stbParent.Size = new System.Drawing.Size(145, 20);
            this.stbParent.TabIndex = 7;
            this.stbParent.SelectClick += new System.EventHandler(this.stbParent_SelectClick);
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecimalRound = 2;
            this.tbEnglishName.Label = "EnglishName";
            this.tbEnglishName.LabelArabic = "الاسم الانكليزي";
            this.tbEnglishName.Location = new System.Drawing.Point(111, 56);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(145, 20);
            this.tbEnglishName.TabIndex = 1;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecimalRound = 2;
            this.tbLocalName.Label = "LocalName";
            this.tbLocalName.LabelArabic = "الاسم العربي";
            this.tbLocalName.Location = new System.Drawing.Point(111, 30);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(145, 20);
            this.tbLocalName.TabIndex = 0;
            // 
            // tbHNames
            // 
            this.tbHNames.DecimalRound = 2;
            this.tbHNames.Label = "Special";
            this.tbHNames.LabelArabic = "الاختصاص";
            this.tbHNames.Location = new System.Drawing.Point(371, 56);
            this.tbHNames.Name = "tbHNames";
            this.tbHNames.Size = new System.Drawing.Size(145, 20);
            this.tbHNames.TabIndex = 6;
            // 
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.SystemColors.Window;
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(371, 30);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(145, 20);
            this.tbNumber.TabIndex = 5;
            // 
            // frmEmployeeItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 170);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbProjectItem);
            this.Name = "frmEmployeeItem";
            this.Text = "Employee Item";
            this.Load += new System.EventHandler(this.frmEmployeeItem_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private XPControls.ToolStripItm tbProjectItem;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XpTextBox tbNumber;
        private XPControls.XpTextBox tbEnglishName;
        private XPControls.XpTextBox tbLocalName;
        private XPControls.XpTextBox tbHNames;
        private XPControls.XPSelectionTextbox stbParent;
        private XPControls.XPSelectionTextbox stbAccount;
    }
}
