namespace WinClient.BaseForm
{
    partial class frmTranslat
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
            this.dgControls = new Common.Forms.XPGrid();
            this.tbTranslat = new XPControls.ToolStripItm(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgControls)).BeginInit();
            this.SuspendLayout();
            // 
            // dgControls
            // 
            this.dgControls.AllowUserToAddRows = false;
            this.dgControls.AllowUserToDeleteRows = false;
            this.dgControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgControls.ButtonDelete = null;
            this.dgControls.ButtonEdit = null;
            this.dgControls.ButtonEnter = null;
            this.dgControls.ButtonFind = null;
            this.dgControls.ButtonFindNext = null;
            this.dgControls.ButtonInsert = null;
            this.dgControls.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgControls.Location = new System.Drawing.Point(12, 59);
            this.dgControls.Name = "dgControls";
            this.dgControls.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgControls.ShowIndexColumn = true;
            this.dgControls.ShowStateColumn = false;
            this.dgControls.Size = new System.Drawing.Size(695, 342);
            this.dgControls.TabIndex = 4;
            // 
            // tbTranslat
            // 
            this.tbTranslat.Location = new System.Drawing.Point(0, 0);
            this.tbTranslat.Name = "tbTranslat";
            this.tbTranslat.Size = new System.Drawing.Size(719, 38);
            this.tbTranslat.TabIndex = 7;
            this.tbTranslat.Text = "toolStripItm1";
            this.tbTranslat.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbTranslat_ItemClicked);
            // 
            // frmTranslat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 427);
            this.Controls.Add(this.tbTranslat);
            this.Controls.Add(this.dgControls);
            this.Name = "frmTranslat";
            this.Text = "frmTranslat";
            this.Load += new System.EventHandler(this.frmTranslat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgControls)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Common.Forms.XPGrid dgControls;
        private XPControls.ToolStripItm tbTranslat;
    }
}
