namespace WinClient
{
    partial class Setting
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbSettingItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.tbEmployeeSection = new XPControls.XpTextBox();
            this.stbCostParent = new XPControls.XPSelectionTextbox();
            this.stbMatCategory = new XPControls.XPSelectionTextbox();
            this.stbAccount = new XPControls.XPSelectionTextbox();
            this.xpGrouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSettingItem
            // 
            this.tbSettingItem.Location = new System.Drawing.Point(0, 0);
            this.tbSettingItem.Name = "tbSettingItem";
            this.tbSettingItem.Size = new System.Drawing.Size(593, 38);
            this.tbSettingItem.TabIndex = 7;
            this.tbSettingItem.Text = "toolStripItm1";
            this.tbSettingItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbSettingItem_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.tbEmployeeSection);
            this.xpGrouper1.Controls.Add(this.stbCostParent);
            this.xpGrouper1.Controls.Add(this.stbMatCategory);
            this.xpGrouper1.Controls.Add(this.stbAccount);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Setting";
            this.xpGrouper1.Location = new System.Drawing.Point(12, 41);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(576, 95);
            this.xpGrouper1.TabIndex = 0;
            // 
            // tbEmployeeSection
            // 
            this.tbEmployeeSection.DecimalRound = 2;
            this.tbEmployeeSection.Label = "Drivers Department";
            this.tbEmployeeSection.LabelArabic = "قسم السائقين";
            this.tbEmployeeSection.Location = new System.Drawing.Point(121, 30);
            this.tbEmployeeSection.Name = "tbEmployeeSection";
            this.tbEmployeeSection.Size = new System.Drawing.Size(145, 20);
            this.tbEmployeeSection.TabIndex = 0;
            // 
            // stbCostParent
            // 
            this.stbCostParent.DecimalRound = 2;
            this.stbCostParent.Label = "Cars Cost Centres";
            this.stbCostParent.LabelArabic = "مراكز كلفة السيارات";
            this.stbCostParent.Location = new System.Drawing.Point(121, 56);
            this.stbCostParent.Name = "stbCostParent";
            this.stbCostParent.Size = new System.Drawing.Size(145, 20);
            this.stbCostParent.TabIndex = 1;
            this.stbCostParent.SelectClick += new System.EventHandler(this.stbCostParent_SelectClick);
            // 
            // stbMatCategory
            // 
            this.stbMatCategory.DecimalRound = 2;
            this.stbMatCategory.Label = "Items Group";
            this.stbMatCategory.LabelArabic = "مجموعة المواد";
            this.stbMatCategory.Location = new System.Drawing.Point(411, 30);
            this.stbMatCategory.Name = "stbMatCategory";
            this.stbMatCategory.Size = new System.Drawing.Size(145, 20);
            this.stbMatCategory.TabIndex = 2;
            this.stbMatCategory.SelectClick += new System.EventHandler(this.stbMatCategory_SelectClick);
            // 
            // stbAccount
            // 
            this.stbAccount.DecimalRound = 2;
            this.stbAccount.Label = "Debit Account";
            this.stbAccount.LabelArabic = "الحساب المدين";
            this.stbAccount.Location = new System.Drawing.Point(411, 56);
            this.stbAccount.Name = "stbAccount";
            this.stbAccount.Size = new System.Drawing.Size(145, 20);
            this.stbAccount.TabIndex = 3;
            this.stbAccount.SelectClick += new System.EventHandler(this.stbAccount_SelectClick);
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 147);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbSettingItem);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setting";
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.Setting_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.ToolStripItm tbSettingItem;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XpTextBox tbEmployeeSection;
        private XPControls.XPSelectionTextbox stbCostParent;
        private XPControls.XPSelectionTextbox stbMatCategory;
        private XPControls.XPSelectionTextbox stbAccount;
    }
}
