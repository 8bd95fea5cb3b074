namespace WinClient.BaseForm
{
	partial class frmRemoveExistingDatabase
	{
		private System.ComponentModel.IContainer components;
		private XPControls.xpToolStripIndex xpToolStripIndex1;
		private System.Windows.Forms.DataGridView dgConnection;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.xpToolStripIndex1 = new XPControls.xpToolStripIndex(this.components);
			this.dgConnection = new System.Windows.Forms.DataGridView();
			((System.ComponentModel.ISupportInitialize)(this.dgConnection)).BeginInit();
			this.SuspendLayout();
			// 
			// xpToolStripIndex1
			// 
			this.xpToolStripIndex1.Location = new System.Drawing.Point(0, 0);
			this.xpToolStripIndex1.Name = "xpToolStripIndex1";
			this.xpToolStripIndex1.Size = new System.Drawing.Size(434, 38);
			this.xpToolStripIndex1.TabIndex = 1;
			this.xpToolStripIndex1.Text = "xpToolStripIndex1";
			this.xpToolStripIndex1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.xpToolStripIndex1_ItemClicked);
			// 
			// dgConnection
			// 
			this.dgConnection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgConnection.Location = new System.Drawing.Point(0, 41);
			this.dgConnection.Name = "dgConnection";
			this.dgConnection.Size = new System.Drawing.Size(434, 303);
			this.dgConnection.TabIndex = 2;
			// 
			// frmRemoveExistingDatabase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(434, 340);
			this.Controls.Add(this.dgConnection);
			this.Controls.Add(this.xpToolStripIndex1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "frmRemoveExistingDatabase";
			this.Text = "frmRemoveExistingDatabase";
			this.Load += new System.EventHandler(this.frmRemoveExistingDatabase_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgConnection)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
