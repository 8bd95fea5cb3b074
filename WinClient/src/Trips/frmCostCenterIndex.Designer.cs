namespace WinClient.Trips
{
    partial class frmCostCenterIndex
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
            this.dgCosts = new Common.Forms.XPGrid();
            this.dgParent = new Common.Forms.XPGrid();
            this.tsMain = new XPControls.xpToolStripIndex(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsMainCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsregion1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSubCount = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgParent)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProjects
            // 
            this.tsProjects.Dock = System.Windows.Forms.DockStyle.None;
            this.tsProjects.Location = new System.Drawing.Point(270, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(474, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            // 
            // dgCosts
            // 
            this.dgCosts.ButtonDelete = null;
            this.dgCosts.ButtonEdit = null;
            this.dgCosts.ButtonEnter = null;
            this.dgCosts.ButtonFind = null;
            this.dgCosts.ButtonFindNext = null;
            this.dgCosts.ButtonInsert = null;
            this.dgCosts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCosts.Location = new System.Drawing.Point(270, 41);
            this.dgCosts.Name = "dgCosts";
            this.dgCosts.ReadOnly = true;
            this.dgCosts.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgCosts.ShowIndexColumn = true;
            this.dgCosts.ShowStateColumn = false;
            this.dgCosts.Size = new System.Drawing.Size(560, 376);
            this.dgCosts.TabIndex = 5;
            this.dgCosts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCosts_CellDoubleClick);
            // 
            // dgParent
            // 
            this.dgParent.ButtonDelete = null;
            this.dgParent.ButtonEdit = null;
            this.dgParent.ButtonEnter = null;
            this.dgParent.ButtonFind = null;
            this.dgParent.ButtonFindNext = null;
            this.dgParent.ButtonInsert = null;
            this.dgParent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgParent.Location = new System.Drawing.Point(0, 40);
            this.dgParent.Name = "dgParent";
            this.dgParent.ReadOnly = true;
            this.dgParent.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgParent.ShowIndexColumn = true;
            this.dgParent.ShowStateColumn = false;
            this.dgParent.Size = new System.Drawing.Size(264, 377);
            this.dgParent.TabIndex = 6;
            this.dgParent.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgParent_CellClick);
            this.dgParent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgParent_CellClick);
            // 
            // tsMain
            // 
            this.tsMain.AutoSize = false;
            this.tsMain.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(264, 38);
            this.tsMain.TabIndex = 7;
            this.tsMain.Text = "xpToolStripIndex1";
            this.tsMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMain_ItemClicked);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMainCount,
            this.tsregion1,
            this.tsSubCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 422);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(838, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsMainCount
            // 
            this.tsMainCount.Name = "tsMainCount";
            this.tsMainCount.Size = new System.Drawing.Size(118, 17);
            this.tsMainCount.Text = "toolStripStatusLabel1";
            // 
            // tsregion1
            // 
            this.tsregion1.Name = "tsregion1";
            this.tsregion1.Size = new System.Drawing.Size(13, 17);
            this.tsregion1.Text = "||";
            // 
            // tsSubCount
            // 
            this.tsSubCount.Name = "tsSubCount";
            this.tsSubCount.Size = new System.Drawing.Size(118, 17);
            this.tsSubCount.Text = "toolStripStatusLabel3";
            // 
            // frmCostCenterIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 444);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.dgParent);
            this.Controls.Add(this.dgCosts);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmCostCenterIndex";
            this.Text = "CostCenter Index";
            this.Load += new System.EventHandler(this.frmCostCenterIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgParent)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private XPControls.xpToolStripIndex tsProjects;
        private Common.Forms.XPGrid dgCosts;
        private Common.Forms.XPGrid dgParent;
        private XPControls.xpToolStripIndex tsMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsMainCount;
        private System.Windows.Forms.ToolStripStatusLabel tsregion1;
        private System.Windows.Forms.ToolStripStatusLabel tsSubCount;
    }
}
