namespace WinClient.Trips
{
    partial class frmRegionItem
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
            this.tbRegionItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.tbNumber = new XPControls.XpTextBox();
            this.tbNote = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.lblProperties = new System.Windows.Forms.Label();
            this.clbProperties = new System.Windows.Forms.CheckedListBox();
            this.xpGrouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbRegionItem
            // 
            this.tbRegionItem.Location = new System.Drawing.Point(0, 0);
            this.tbRegionItem.Name = "tbRegionItem";
            this.tbRegionItem.Size = new System.Drawing.Size(593, 38);
            this.tbRegionItem.TabIndex = 7;
            this.tbRegionItem.Text = "toolStripItm1";
            this.tbRegionItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbRegionItem_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.tbNumber);
            this.xpGrouper1.Controls.Add(this.tbNote);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.lblProperties);
            this.xpGrouper1.Controls.Add(this.clbProperties);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Region";
            this.xpGrouper1.Location = new System.Drawing.Point(12, 41);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(576, 215);
            this.xpGrouper1.TabIndex = 0;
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
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.SystemColors.Window;
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(371, 30);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(145, 20);
            this.tbNumber.TabIndex = 5;
            this.tbNumber.TabStop = false;
            // 
            // tbNote
            // 
            this.tbNote.DecimalRound = 2;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(371, 56);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(145, 20);
            this.tbNote.TabIndex = 2;
            // 
            // lblProperties
            // 
            this.lblProperties.Location = new System.Drawing.Point(1, 84);
            this.lblProperties.Name = "lblProperties";
            this.lblProperties.Size = new System.Drawing.Size(106, 20);
            this.lblProperties.TabIndex = 6;
            this.lblProperties.Text = "Trip Types";
            this.lblProperties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clbProperties
            // 
            this.clbProperties.CheckOnClick = true;
            this.clbProperties.FormattingEnabled = true;
            this.clbProperties.Location = new System.Drawing.Point(111, 84);
            this.clbProperties.Name = "clbProperties";
            this.clbProperties.Size = new System.Drawing.Size(405, 109);
            this.clbProperties.TabIndex = 3;
            // 
            // frmRegionItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 267);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbRegionItem);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegionItem";
            this.Text = "Region Item";
            this.Load += new System.EventHandler(this.frmRegionItem_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.ToolStripItm tbRegionItem;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XpTextBox tbNumber;
        private XPControls.XpTextBox tbNote;
        private XPControls.XpTextBox tbLocalName;
        private XPControls.XpTextBox tbEnglishName;
        private System.Windows.Forms.Label lblProperties;
        private System.Windows.Forms.CheckedListBox clbProperties;
    }
}
