namespace WinClient.Trips
{
    partial class frmBranchtIndex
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
            this.tsProjects = new XPControls.xpToolStripIndex(this.components);
            this.dgProjects = new Common.Forms.XPGrid();
            this.tsInfo = new System.Windows.Forms.StatusStrip();
            this.tsItemTotal = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgProjects)).BeginInit();
            this.tsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProjects
            // 
            this.tsProjects.Location = new System.Drawing.Point(0, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(565, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            // 
            // dgProjects
            // 
            this.dgProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgProjects.ButtonDelete = null;
            this.dgProjects.ButtonEdit = null;
            this.dgProjects.ButtonEnter = null;
            this.dgProjects.ButtonFind = null;
            this.dgProjects.ButtonFindNext = null;
            this.dgProjects.ButtonInsert = null;
            this.dgProjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProjects.Location = new System.Drawing.Point(0, 41);
            this.dgProjects.Name = "dgProjects";
            this.dgProjects.ReadOnly = true;
            this.dgProjects.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgProjects.ShowIndexColumn = true;
            this.dgProjects.ShowStateColumn = false;
            this.dgProjects.Size = new System.Drawing.Size(560, 378);
            this.dgProjects.TabIndex = 5;
            this.dgProjects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProjects_CellDoubleClick);
            // 
            // tsInfo
            // 
            this.tsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsItemTotal});
            this.tsInfo.Location = new System.Drawing.Point(0, 422);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(565, 22);
            this.tsInfo.TabIndex = 7;
            this.tsInfo.Text = "statusStrip1";
            // 
            // tsItemTotal
            // 
            this.tsItemTotal.Name = "tsItemTotal";
            this.tsItemTotal.Size = new System.Drawing.Size(118, 17);
            this.tsItemTotal.Text = "toolStripStatusLabel1";
            // 
            // frmBranchtIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 444);
            this.Controls.Add(this.tsInfo);
            this.Controls.Add(this.dgProjects);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmBranchtIndex";
            this.Text = "Branch index";
            this.Load += new System.EventHandler(this.frmBranchtIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProjects)).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.tsInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private XPControls.xpToolStripIndex tsProjects;
        private Common.Forms.XPGrid dgProjects;
        private System.Windows.Forms.StatusStrip tsInfo;
        private System.Windows.Forms.ToolStripStatusLabel tsItemTotal;
    }
}
