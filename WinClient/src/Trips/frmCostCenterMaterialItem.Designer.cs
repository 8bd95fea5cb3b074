namespace WinClient.Trips
{
    partial class frmCostCenterMaterialItem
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
            this.tbProjectItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.stbMaterial = new XPControls.XPSelectionTextbox();
            this.tbEstimatedCost = new XPControls.XpTextBox();
            this.tbQuantity = new XPControls.XpTextBox();
            this.tbCompletionCost = new XPControls.XpTextBox();
            this.tbEstimatedCostPercent = new XPControls.XpTextBox();
            this.tbCompletionCostPercent = new XPControls.XpTextBox();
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
            this.xpGrouper1.Controls.Add(this.stbMaterial);
            this.xpGrouper1.Controls.Add(this.tbEstimatedCost);
            this.xpGrouper1.Controls.Add(this.tbQuantity);
            this.xpGrouper1.Controls.Add(this.tbCompletionCostPercent);
            this.xpGrouper1.Controls.Add(this.tbCompletionCost);
            this.xpGrouper1.Controls.Add(this.tbEstimatedCostPercent);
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
            // stbMaterial
            // 
            this.stbMaterial.DecimalRound = 2;
            this.stbMaterial.Label = "Material";
            this.stbMaterial.LabelArabic = "مادة";
            this.stbMaterial.Location = new System.Drawing.Point(111, 82);
            this.stbMaterial.Name = "stbMaterial";
            this.stbMaterial.Size = new System.Drawing.Size(145, 20);
            this.stbMaterial.TabIndex = 7;
            this.stbMaterial.SelectClick += new System.EventHandler(this.stbMaterial_SelectClick);
            // 
            // tbEstimatedCost
            // 
            this.tbEstimatedCost.DecimalRound = 2;
            this.tbEstimatedCost.Label = "EstimatedCost";
            this.tbEstimatedCost.LabelArabic = "كلفة تقديرية";
            this.tbEstimatedCost.Location = new System.Drawing.Point(111, 56);
            this.tbEstimatedCost.Name = "tbEstimatedCost";
            this.tbEstimatedCost.Size = new System.Drawing.Size(145, 20);
            this.tbEstimatedCost.TabIndex = 1;
            // 
            // tbQuantity
            // 
            this.tbQuantity.DecimalRound = 2;
            this.tbQuantity.Label = "Quantity";
            this.tbQuantity.LabelArabic = "الكمية";
            this.tbQuantity.Location = new System.Drawing.Point(111, 30);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.Size = new System.Drawing.Size(145, 20);
            this.tbQuantity.TabIndex = 0;
            // 
            // tbCompletionCost
            // 
            this.tbCompletionCost.DecimalRound = 2;
            this.tbCompletionCost.Label = "CompletionCost";
            this.tbCompletionCost.LabelArabic = "كلفة الانجاز";
            this.tbCompletionCost.Location = new System.Drawing.Point(371, 56);
            this.tbCompletionCost.Name = "tbCompletionCost";
            this.tbCompletionCost.Size = new System.Drawing.Size(145, 20);
            this.tbCompletionCost.TabIndex = 6;
            // 
            // tbEstimatedCostPercent
            // 
            this.tbEstimatedCostPercent.BackColor = System.Drawing.SystemColors.Window;
            this.tbEstimatedCostPercent.DecimalRound = 2;
            this.tbEstimatedCostPercent.Label = "EstimatedCostPercent";
            this.tbEstimatedCostPercent.LabelArabic = "نسبة كلفة الانجاز";
            this.tbEstimatedCostPercent.Location = new System.Drawing.Point(371, 30);
            this.tbEstimatedCostPercent.Name = "tbEstimatedCostPercent";
            this.tbEstimatedCostPercent.Size = new System.Drawing.Size(145, 20);
            this.tbEstimatedCostPercent.TabIndex = 5;
            // 
            // tbCompletionCostPercent
            // 
            this.tbCompletionCostPercent.DecimalRound = 2;
            this.tbCompletionCostPercent.Label = "CompletionCostPercent";
            this.tbCompletionCostPercent.LabelArabic = "نسبة كلفة الانجاز";
            this.tbCompletionCostPercent.Location = new System.Drawing.Point(371, 82);
            this.tbCompletionCostPercent.Name = "tbCompletionCostPercent";
            this.tbCompletionCostPercent.Size = new System.Drawing.Size(145, 20);
            this.tbCompletionCostPercent.TabIndex = 6;
            // 
            // frmCostCenterMaterialItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 170);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbProjectItem);
            this.Name = "frmCostCenterMaterialItem";
            this.Text = "Cost Center / Material";
            this.Load += new System.EventHandler(this.frmCostCenterMaterialItem_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private XPControls.ToolStripItm tbProjectItem;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XpTextBox tbEstimatedCostPercent;
        private XPControls.XpTextBox tbEstimatedCost;
        private XPControls.XpTextBox tbQuantity;
        private XPControls.XpTextBox tbCompletionCost;
        private XPControls.XPSelectionTextbox stbMaterial;
        private XPControls.XpTextBox tbCompletionCostPercent;
    }
}
