namespace WinClient
{
    partial class frmTripInvoiceItem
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
            this.tbTripInvoiceItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.lInvoiceDate = new System.Windows.Forms.Label();
            this.dtInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.tbNumber = new XPControls.XpTextBox();
            this.tbMatMovesNote = new XPControls.XpTextBox();
            this.tbNote = new XPControls.XpTextBox();
            this.tbCustomer = new XPControls.XpTextBox();
            this.tbCode = new XPControls.XpTextBox();
            this.dgTripsInvoiceItem = new Common.Forms.XPGrid();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSumBill = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSumTrip = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSumDriverPrice = new System.Windows.Forms.ToolStripStatusLabel();
            this.xpGrouper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTripsInvoiceItem)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbTripInvoiceItem
            // 
            this.tbTripInvoiceItem.Location = new System.Drawing.Point(0, 0);
            this.tbTripInvoiceItem.Name = "tbTripInvoiceItem";
            this.tbTripInvoiceItem.Size = new System.Drawing.Size(749, 38);
            this.tbTripInvoiceItem.TabIndex = 0;
            this.tbTripInvoiceItem.Text = "toolStripItm1";
            this.tbTripInvoiceItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbTripInvoiceItem_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.lInvoiceDate);
            this.xpGrouper1.Controls.Add(this.dtInvoiceDate);
            this.xpGrouper1.Controls.Add(this.tbNumber);
            this.xpGrouper1.Controls.Add(this.tbMatMovesNote);
            this.xpGrouper1.Controls.Add(this.tbNote);
            this.xpGrouper1.Controls.Add(this.tbCustomer);
            this.xpGrouper1.Controls.Add(this.tbCode);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "بيانات الفاتورة";
            this.xpGrouper1.Location = new System.Drawing.Point(0, 41);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(749, 103);
            this.xpGrouper1.TabIndex = 1;
            // 
            // lInvoiceDate
            // 
            this.lInvoiceDate.AutoSize = true;
            this.lInvoiceDate.Location = new System.Drawing.Point(149, 27);
            this.lInvoiceDate.Name = "lInvoiceDate";
            this.lInvoiceDate.Size = new System.Drawing.Size(63, 13);
            this.lInvoiceDate.TabIndex = 1538;
            this.lInvoiceDate.Text = "تاريخ الفاتورة";
            // 
            // dtInvoiceDate
            // 
            this.dtInvoiceDate.Location = new System.Drawing.Point(31, 24);
            this.dtInvoiceDate.Name = "dtInvoiceDate";
            this.dtInvoiceDate.Size = new System.Drawing.Size(117, 20);
            this.dtInvoiceDate.TabIndex = 1005;
            // 
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(298, 24);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(128, 20);
            this.tbNumber.TabIndex = 0;
            // 
            // tbMatMovesNote
            // 
            this.tbMatMovesNote.DecimalRound = 2;
            this.tbMatMovesNote.Label = "Details Note";
            this.tbMatMovesNote.LabelArabic = "Details Note";
            this.tbMatMovesNote.Location = new System.Drawing.Point(90, 76);
            this.tbMatMovesNote.Name = "tbMatMovesNote";
            this.tbMatMovesNote.Size = new System.Drawing.Size(592, 20);
            this.tbMatMovesNote.TabIndex = 0;
            // 
            // tbNote
            // 
            this.tbNote.DecimalRound = 2;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(298, 50);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(128, 20);
            this.tbNote.TabIndex = 0;
            // 
            // tbCustomer
            // 
            this.tbCustomer.DecimalRound = 2;
            this.tbCustomer.Label = "Customer";
            this.tbCustomer.LabelArabic = "الزبون";
            this.tbCustomer.Location = new System.Drawing.Point(553, 50);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.Size = new System.Drawing.Size(129, 20);
            this.tbCustomer.TabIndex = 0;
            // 
            // tbCode
            // 
            this.tbCode.BackColor = System.Drawing.SystemColors.Window;
            this.tbCode.DecimalRound = 2;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(553, 23);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(129, 20);
            this.tbCode.TabIndex = 0;
            // 
            // dgTripsInvoiceItem
            // 
            this.dgTripsInvoiceItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgTripsInvoiceItem.ButtonDelete = null;
            this.dgTripsInvoiceItem.ButtonEdit = null;
            this.dgTripsInvoiceItem.ButtonEnter = null;
            this.dgTripsInvoiceItem.ButtonFind = null;
            this.dgTripsInvoiceItem.ButtonFindNext = null;
            this.dgTripsInvoiceItem.ButtonInsert = null;
            this.dgTripsInvoiceItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTripsInvoiceItem.Location = new System.Drawing.Point(12, 150);
            this.dgTripsInvoiceItem.Name = "dgTripsInvoiceItem";
            this.dgTripsInvoiceItem.ReadOnly = true;
            this.dgTripsInvoiceItem.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgTripsInvoiceItem.ShowIndexColumn = true;
            this.dgTripsInvoiceItem.ShowStateColumn = true;
            this.dgTripsInvoiceItem.Size = new System.Drawing.Size(725, 268);
            this.dgTripsInvoiceItem.TabIndex = 5;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCount,
            this.toolStripStatusLabel1,
            this.tsSumBill,
            this.toolStripStatusLabel2,
            this.tsSumTrip,
            this.toolStripStatusLabel4,
            this.tsSumDriverPrice});
            this.statusStrip1.Location = new System.Drawing.Point(0, 421);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(749, 22);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsCount
            // 
            this.tsCount.Name = "tsCount";
            this.tsCount.Size = new System.Drawing.Size(40, 17);
            this.tsCount.Text = "Count";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            // 
            // tsSumBill
            // 
            this.tsSumBill.Name = "tsSumBill";
            this.tsSumBill.Size = new System.Drawing.Size(47, 17);
            this.tsSumBill.Text = "SumBill";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // tsSumTrip
            // 
            this.tsSumTrip.Name = "tsSumTrip";
            this.tsSumTrip.Size = new System.Drawing.Size(52, 17);
            this.tsSumTrip.Text = "SumTrip";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel4.Text = "|";
            // 
            // tsSumDriverPrice
            // 
            this.tsSumDriverPrice.Name = "tsSumDriverPrice";
            this.tsSumDriverPrice.Size = new System.Drawing.Size(88, 17);
            this.tsSumDriverPrice.Text = "SumDriverPrice";
            // 
            // frmTripInvoiceItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 443);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dgTripsInvoiceItem);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbTripInvoiceItem);
            this.Name = "frmTripInvoiceItem";
            this.Text = "frmTripInvoiceItem";
            this.Load += new System.EventHandler(this.frmTripInvoiceItem_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTripsInvoiceItem)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private XPControls.ToolStripItm tbTripInvoiceItem;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XpTextBox tbCode;
        private Common.Forms.XPGrid dgTripsInvoiceItem;
        private XPControls.XpTextBox tbNumber;
        private System.Windows.Forms.DateTimePicker dtInvoiceDate;
        private System.Windows.Forms.Label lInvoiceDate;
        private XPControls.XpTextBox tbNote;
        private XPControls.XpTextBox tbCustomer;
        private XPControls.XpTextBox tbMatMovesNote;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsSumBill;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsSumTrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel tsSumDriverPrice;
    }
}
