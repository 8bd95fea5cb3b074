namespace WinClient.Projects
{
    partial class frmAnalyisUnitItem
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
            this.tbAnalysItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.tbCode = new XPControls.XpTextBox();
            this.tbNote = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.stbProject = new XPControls.XPSelectionTextbox();
            this.xpGrouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbAnalysItem
            // 
            this.tbAnalysItem.Location = new System.Drawing.Point(0, 0);
            this.tbAnalysItem.Name = "tbAnalysItem";
            this.tbAnalysItem.Size = new System.Drawing.Size(593, 38);
            this.tbAnalysItem.TabIndex = 7;
            this.tbAnalysItem.Text = "toolStripItm1";
            this.tbAnalysItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbAnalysItem_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.tbCode);
            this.xpGrouper1.Controls.Add(this.tbNote);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.stbProject);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Analysis Unit";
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
            // stbProject
            // 
            this.stbProject.DecimalRound = 2;
            this.stbProject.Label = "Project";
            this.stbProject.LabelArabic = "المشروع";
            this.stbProject.Location = new System.Drawing.Point(111, 82);
            this.stbProject.Name = "stbProject";
            this.stbProject.Size = new System.Drawing.Size(145, 20);
            this.stbProject.TabIndex = 2;
            this.stbProject.SelectClick += new System.EventHandler(this.stbProject_SelectClick);
            // 
            // tbCode
            // 
            this.tbCode.BackColor = System.Drawing.SystemColors.Window;
            this.tbCode.DecimalRound = 2;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "الرقم";
            this.tbCode.Location = new System.Drawing.Point(371, 30);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(145, 20);
            this.tbCode.TabIndex = 3;
            // 
            // tbNote
            // 
            this.tbNote.DecimalRound = 2;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(371, 56);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(145, 20);
            this.tbNote.TabIndex = 4;
            // 
            // frmAnalyisUnitItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 173);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbAnalysItem);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnalyisUnitItem";
            this.Text = "Analysis Unit Item";
            this.Load += new System.EventHandler(this.frmAnalyisUnitItem_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.ToolStripItm tbAnalysItem;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XpTextBox tbCode;
        private XPControls.XpTextBox tbNote;
        private XPControls.XpTextBox tbLocalName;
        private XPControls.XpTextBox tbEnglishName;
        private XPControls.XPSelectionTextbox stbProject;
    }
}
