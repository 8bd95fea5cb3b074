namespace WinClient.Projects
{
    partial class frmAnalyisUnitIndex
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
            this.tsProjects = new XPControls.xpToolStripIndex(this.components);
            this.dgAnalys = new Common.Forms.XPGrid();
            this.tsInfo = new System.Windows.Forms.StatusStrip();
            this.tsItemTotal = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgAnalys)).BeginInit();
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
            // dgAnalys
            // 
            this.dgAnalys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAnalys.ButtonDelete = null;
            this.dgAnalys.ButtonEdit = null;
            this.dgAnalys.ButtonEnter = null;
            this.dgAnalys.ButtonFind = null;
            this.dgAnalys.ButtonFindNext = null;
            this.dgAnalys.ButtonInsert = null;
            this.dgAnalys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAnalys.Location = new System.Drawing.Point(0, 41);
            this.dgAnalys.Name = "dgAnalys";
            this.dgAnalys.ReadOnly = true;
            this.dgAnalys.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgAnalys.ShowIndexColumn = true;
            this.dgAnalys.ShowStateColumn = false;
            this.dgAnalys.Size = new System.Drawing.Size(560, 377);
            this.dgAnalys.TabIndex = 5;
            this.dgAnalys.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAnalys_CellDoubleClick);
            // 
            // tsInfo
            // 
            this.tsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsItemTotal});
            this.tsInfo.Location = new System.Drawing.Point(0, 422);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(565, 22);
            this.tsInfo.TabIndex = 6;
            this.tsInfo.Text = "statusStrip1";
            // 
            // tsItemTotal
            // 
            this.tsItemTotal.Name = "tsItemTotal";
            this.tsItemTotal.Size = new System.Drawing.Size(118, 17);
            this.tsItemTotal.Text = "toolStripStatusLabel1";
            // 
            // frmAnalyisUnitIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 444);
            this.Controls.Add(this.tsInfo);
            this.Controls.Add(this.dgAnalys);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmAnalyisUnitIndex";
            this.Text = "Analys index";
            this.Load += new System.EventHandler(this.frmAnalyisUnitIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgAnalys)).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.tsInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private XPControls.xpToolStripIndex tsProjects;
        private Common.Forms.XPGrid dgAnalys;
        private System.Windows.Forms.StatusStrip tsInfo;
        private System.Windows.Forms.ToolStripStatusLabel tsItemTotal;


    }
}
