namespace WinClient.frmProperties
{
    partial class frmTripPropertyItem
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
            this.tbItem = new XPControls.ToolStripItm(this.components);
            this.xpTabStrip1 = new XPControls.XpTabStrip();
            this.tabInfo = new XPControls.FATabStripItem();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbWSal = new XPControls.XpCheckBox();
            this.chWithVoucher = new XPControls.XpCheckBox();
            this.stbPropEntry = new XPControls.XPSelectionTextbox();
            this.stbAccountDebit = new XPControls.XPSelectionTextbox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbCode = new XPControls.XpTextBox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.lNumber = new System.Windows.Forms.Label();
            this.tabUsers = new XPControls.FATabStripItem();
            this.dgUsers = new Common.Forms.XPGrid();
            this.tsUsers = new XPControls.xpToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xpTabStrip1)).BeginInit();
            this.xpTabStrip1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // tbItem
            // 
            this.tbItem.Location = new System.Drawing.Point(0, 0);
            this.tbItem.Name = "tbItem";
            this.tbItem.Size = new System.Drawing.Size(498, 38);
            this.tbItem.TabIndex = 7;
            this.tbItem.Text = "toolStripItm1";
            this.tbItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbItem_ItemClicked);
            // 
            // xpTabStrip1
            // 
            this.xpTabStrip1.AlwaysShowClose = false;
            this.xpTabStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xpTabStrip1.Items.AddRange(new XPControls.FATabStripItem[] {
            this.tabInfo,
            this.tabUsers});
            this.xpTabStrip1.Location = new System.Drawing.Point(12, 41);
            this.xpTabStrip1.Name = "xpTabStrip1";
            this.xpTabStrip1.SelectedItem = this.tabUsers;
            this.xpTabStrip1.Size = new System.Drawing.Size(477, 312);
            this.xpTabStrip1.TabIndex = 8;
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.groupBox4);
            this.tabInfo.IsDrawn = true;
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.TabIndex = 1;
            this.tabInfo.Title = "General Info";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbWSal);
            this.groupBox4.Controls.Add(this.chWithVoucher);
            this.groupBox4.Controls.Add(this.stbPropEntry);
            this.groupBox4.Controls.Add(this.stbAccountDebit);
            this.groupBox4.Controls.Add(this.tbLocalName);
            this.groupBox4.Controls.Add(this.tbCode);
            this.groupBox4.Controls.Add(this.tbEnglishName);
            this.groupBox4.Controls.Add(this.lNumber);
            this.groupBox4.Location = new System.Drawing.Point(7, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(455, 272);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Property";
            // 
            // cbWSal
            // 
            this.cbWSal.AutoSize = true;
            this.cbWSal.Checked = true;
            this.cbWSal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWSal.Location = new System.Drawing.Point(206, 176);
            this.cbWSal.Name = "cbWSal";
            this.cbWSal.Size = new System.Drawing.Size(50, 17);
            this.cbWSal.TabIndex = 654;
            this.cbWSal.Text = "WSal";
            this.cbWSal.UseVisualStyleBackColor = true;
            // 
            // chWithVoucher
            // 
            this.chWithVoucher.AutoSize = true;
            this.chWithVoucher.Checked = true;
            this.chWithVoucher.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chWithVoucher.Location = new System.Drawing.Point(110, 176);
            this.chWithVoucher.Name = "chWithVoucher";
            this.chWithVoucher.Size = new System.Drawing.Size(90, 17);
            this.chWithVoucher.TabIndex = 654;
            this.chWithVoucher.Text = "With Voucher";
            this.chWithVoucher.UseVisualStyleBackColor = true;
            // 
            // stbPropEntry
            // 
            this.stbPropEntry.DecimalRound = 2;
            this.stbPropEntry.Label = "PropEntry";
            this.stbPropEntry.LabelArabic = "السند";
            this.stbPropEntry.Location = new System.Drawing.Point(89, 131);
            this.stbPropEntry.Name = "stbPropEntry";
            this.stbPropEntry.Size = new System.Drawing.Size(209, 21);
            this.stbPropEntry.TabIndex = 283;
            this.stbPropEntry.SelectClick += new System.EventHandler(this.stbPropEntry_SelectClick);
            // 
            // stbAccountDebit
            // 
            this.stbAccountDebit.DecimalRound = 2;
            this.stbAccountDebit.Label = "Acc.Debit";
            this.stbAccountDebit.LabelArabic = "المدين";
            this.stbAccountDebit.Location = new System.Drawing.Point(89, 105);
            this.stbAccountDebit.Name = "stbAccountDebit";
            this.stbAccountDebit.Size = new System.Drawing.Size(209, 21);
            this.stbAccountDebit.TabIndex = 283;
            this.stbAccountDebit.SelectClick += new System.EventHandler(this.stbAccountDebit_SelectClick);
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecimalRound = 2;
            this.tbLocalName.Label = "LocalName";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(90, 52);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(208, 21);
            this.tbLocalName.TabIndex = 1;
            // 
            // tbCode
            // 
            this.tbCode.DecimalRound = 2;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(90, 26);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(208, 21);
            this.tbCode.TabIndex = 0;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecimalRound = 2;
            this.tbEnglishName.Label = "EnglishName";
            this.tbEnglishName.LabelArabic = "الاسم الاجنبي";
            this.tbEnglishName.Location = new System.Drawing.Point(90, 79);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(208, 21);
            this.tbEnglishName.TabIndex = 2;
            // 
            // lNumber
            // 
            this.lNumber.AutoSize = true;
            this.lNumber.Location = new System.Drawing.Point(656, 21);
            this.lNumber.Name = "lNumber";
            this.lNumber.Size = new System.Drawing.Size(0, 13);
            this.lNumber.TabIndex = 1;
            // 
            // tabUsers
            // 
            this.tabUsers.Controls.Add(this.dgUsers);
            this.tabUsers.Controls.Add(this.tsUsers);
            this.tabUsers.IsDrawn = true;
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.Selected = true;
            this.tabUsers.TabIndex = 2;
            this.tabUsers.Title = "Users";
            // 
            // dgUsers
            // 
            this.dgUsers.ButtonDelete = null;
            this.dgUsers.ButtonEdit = null;
            this.dgUsers.ButtonEnter = null;
            this.dgUsers.ButtonFind = null;
            this.dgUsers.ButtonFindNext = null;
            this.dgUsers.ButtonInsert = null;
            this.dgUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUsers.Location = new System.Drawing.Point(0, 38);
            this.dgUsers.Name = "dgUsers";
            this.dgUsers.ReadOnly = true;
            this.dgUsers.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgUsers.ShowIndexColumn = true;
            this.dgUsers.ShowStateColumn = false;
            this.dgUsers.Size = new System.Drawing.Size(475, 253);
            this.dgUsers.TabIndex = 8;
            // 
            // tsUsers
            // 
            this.tsUsers.Location = new System.Drawing.Point(0, 0);
            this.tsUsers.Name = "tsUsers";
            this.tsUsers.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsUsers.Size = new System.Drawing.Size(475, 38);
            this.tsUsers.TabIndex = 7;
            this.tsUsers.Text = "xpToolStripIndex1";
            this.tsUsers.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsUsers_ItemClicked);
            // 
            // frmTripPropertyItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 358);
            this.Controls.Add(this.xpTabStrip1);
            this.Controls.Add(this.tbItem);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTripPropertyItem";
            this.Text = "frmTripPropertyItem";
            this.Load += new System.EventHandler(this.frmTripPropertyItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xpTabStrip1)).EndInit();
            this.xpTabStrip1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabUsers.ResumeLayout(false);
            this.tabUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private XPControls.ToolStripItm tbItem;
        private XPControls.XpTabStrip xpTabStrip1;
        private XPControls.FATabStripItem tabUsers;
        private XPControls.FATabStripItem tabInfo;
        private System.Windows.Forms.GroupBox groupBox4;
        private XPControls.XpCheckBox cbWSal;
        private XPControls.XpCheckBox chWithVoucher;
        private XPControls.XPSelectionTextbox stbPropEntry;
        private XPControls.XPSelectionTextbox stbAccountDebit;
        private XPControls.XpTextBox tbLocalName;
        private XPControls.XpTextBox tbCode;
        private XPControls.XpTextBox tbEnglishName;
        private System.Windows.Forms.Label lNumber;
        private XPControls.xpToolStripIndex tsUsers;
        private Common.Forms.XPGrid dgUsers;
    }
}
