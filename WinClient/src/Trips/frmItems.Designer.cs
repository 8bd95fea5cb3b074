namespace WinClient.Trips
{
    partial class frmItems
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            this.tbProjectItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.stbParent = new XPControls.XPSelectionTextbox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbCode = new XPControls.XpTextBox();
            this.tbNumber = new XPControls.XpTextBox();
            this.stbUnit = new XPControls.XPSelectionTextbox();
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
            this.xpGrouper1.Controls.Add(this.stbUnit);
            this.xpGrouper1.Controls.Add(this.stbParent);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbCode);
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
            // tbCode
            // 
            this.tbCode.DecimalRound = 2;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(371, 56);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(145, 20);
            this.tbCode.TabIndex = 6;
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
            // stbUnit
            // 
            this.stbUnit.DecimalRound = 2;
            this.stbUnit.Label = "Unit";
            this.stbUnit.LabelArabic = "الوحدة";
            this.stbUnit.Location = new System.Drawing.Point(371, 82);
            this.stbUnit.Name = "stbUnit";
            this.stbUnit.Size = new System.Drawing.Size(145, 20);
            this.stbUnit.TabIndex = 7;
            this.stbUnit.SelectClick += new System.EventHandler(this.stbUnit_SelectClick);
            // 
            // frmItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 170);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbProjectItem);
            this.Name = "frmItems";
            this.Text = "Mat Item";
            this.Load += new System.EventHandler(this.frmItems_Load);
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
        private XPControls.XpTextBox tbCode;
        private XPControls.XPSelectionTextbox stbParent;
        private XPControls.XPSelectionTextbox stbUnit;
    }
}
