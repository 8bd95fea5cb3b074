namespace WinClient
{
    partial class frmTripItem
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbInvoiceNumber = new XPControls.XpTextBox();
            this.tbNumber = new XPControls.XpTextBox();
            this.tbTotalBillPrice = new XPControls.XpTextBox();
            this.tbDriverPrice = new XPControls.XpTextBox();
            this.stbRegionTo = new XPControls.XPSelectionTextbox();
            this.stbRegionFrom = new XPControls.XPSelectionTextbox();
            this.tbQuantity = new XPControls.XpTextBox();
            this.tbTripPrice = new XPControls.XpTextBox();
            this.dtbDateTrip = new XPControls.XPSelectionTextbox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbCode = new XPControls.XpTextBox();
            this.tbNote = new XPControls.XpTextBox();
            this.tbCar = new XPControls.XPSelectionTextbox();
            this.tbCustomer = new XPControls.XPSelectionTextbox();
            this.tbUnits = new XPControls.XPSelectionTextbox();
            this.tbEmployee = new XPControls.XPSelectionTextbox();
            this.tbTrip = new XPControls.XPSelectionTextbox();
            this.tbProject = new XPControls.XPSelectionTextbox();
            this.lNumber = new System.Windows.Forms.Label();
            this.tbTripItem = new XPControls.ToolStripItm(this.components);
            this.gVoucher = new XPControls.XPGrouper();
            this.cbWSal = new XPControls.XpCheckBox();
            this.cbWithVoucher = new XPControls.XpCheckBox();
            this.stbAccountCredit = new XPControls.XPSelectionTextbox();
            this.stbAcountDebit = new XPControls.XPSelectionTextbox();
            this.tbCredit = new XPControls.XpTextBox();
            this.tbDebit = new XPControls.XpTextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gVoucher.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbInvoiceNumber);
            this.groupBox2.Controls.Add(this.tbNumber);
            this.groupBox2.Controls.Add(this.tbTotalBillPrice);
            this.groupBox2.Controls.Add(this.tbDriverPrice);
            this.groupBox2.Controls.Add(this.stbRegionTo);
            this.groupBox2.Controls.Add(this.stbRegionFrom);
            this.groupBox2.Controls.Add(this.tbQuantity);
            this.groupBox2.Controls.Add(this.tbTripPrice);
            this.groupBox2.Location = new System.Drawing.Point(6, 208);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(715, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الرحلة";
            // 
            // tbInvoiceNumber
            // 
            this.tbInvoiceNumber.DecimalRound = 2;
            this.tbInvoiceNumber.Label = "Invoice No";
            this.tbInvoiceNumber.LabelArabic = "رقم الفاتورة";
            this.tbInvoiceNumber.Location = new System.Drawing.Point(88, 45);
            this.tbInvoiceNumber.Name = "tbInvoiceNumber";
            this.tbInvoiceNumber.Size = new System.Drawing.Size(208, 20);
            this.tbInvoiceNumber.TabIndex = 1;
            // 
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(89, 19);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(208, 20);
            this.tbNumber.TabIndex = 7;
            // 
            // tbTotalBillPrice
            // 
            this.tbTotalBillPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tbTotalBillPrice.DecimalRound = 2;
            this.tbTotalBillPrice.Label = "TotalBill Price";
            this.tbTotalBillPrice.LabelArabic = "المجموع";
            this.tbTotalBillPrice.Location = new System.Drawing.Point(447, 96);
            this.tbTotalBillPrice.Name = "tbTotalBillPrice";
            this.tbTotalBillPrice.ReadOnly = true;
            this.tbTotalBillPrice.Size = new System.Drawing.Size(208, 20);
            this.tbTotalBillPrice.TabIndex = 6;
            // 
            // tbDriverPrice
            // 
            this.tbDriverPrice.DecimalRound = 2;
            this.tbDriverPrice.Label = "DriverPrice";
            this.tbDriverPrice.LabelArabic = "نسبة السائق";
            this.tbDriverPrice.Location = new System.Drawing.Point(448, 70);
            this.tbDriverPrice.Name = "tbDriverPrice";
            this.tbDriverPrice.Size = new System.Drawing.Size(208, 20);
            this.tbDriverPrice.TabIndex = 4;
            this.tbDriverPrice.TextChanged += new System.EventHandler(this.tbDriverPrice_TextChanged);
            // 
            // stbRegionTo
            // 
            this.stbRegionTo.DecimalRound = 2;
            this.stbRegionTo.Label = "LoadTo";
            this.stbRegionTo.LabelArabic = "تحميل الى";
            this.stbRegionTo.Location = new System.Drawing.Point(87, 96);
            this.stbRegionTo.Name = "stbRegionTo";
            this.stbRegionTo.Size = new System.Drawing.Size(209, 20);
            this.stbRegionTo.TabIndex = 5;
            this.stbRegionTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stbRegionTo_KeyDown);
            this.stbRegionTo.SelectClick += new System.EventHandler(this.stbRegionTo_SelectClick);
            // 
            // stbRegionFrom
            // 
            this.stbRegionFrom.DecimalRound = 2;
            this.stbRegionFrom.Label = "Load From";
            this.stbRegionFrom.LabelArabic = "تحميل من";
            this.stbRegionFrom.Location = new System.Drawing.Point(87, 70);
            this.stbRegionFrom.Name = "stbRegionFrom";
            this.stbRegionFrom.Size = new System.Drawing.Size(209, 20);
            this.stbRegionFrom.TabIndex = 3;
            this.stbRegionFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stbRegionFrom_KeyDown);
            this.stbRegionFrom.SelectClick += new System.EventHandler(this.stbRegionFrom_SelectClick);
            // 
            // tbQuantity
            // 
            this.tbQuantity.DecimalRound = 3;
            this.tbQuantity.Label = "Quantity";
            this.tbQuantity.LabelArabic = "الكمية";
            this.tbQuantity.Location = new System.Drawing.Point(448, 44);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.Size = new System.Drawing.Size(208, 20);
            this.tbQuantity.TabIndex = 2;
            // 
            // tbTripPrice
            // 
            this.tbTripPrice.DecimalRound = 2;
            this.tbTripPrice.Label = "TripPrice";
            this.tbTripPrice.LabelArabic = "السعر";
            this.tbTripPrice.Location = new System.Drawing.Point(448, 18);
            this.tbTripPrice.Name = "tbTripPrice";
            this.tbTripPrice.Size = new System.Drawing.Size(208, 20);
            this.tbTripPrice.TabIndex = 0;
            // 
            // dtbDateTrip
            // 
            this.dtbDateTrip.DecimalRound = 2;
            this.dtbDateTrip.Label = "Date";
            this.dtbDateTrip.LabelArabic = "Date";
            this.dtbDateTrip.Location = new System.Drawing.Point(448, 23);
            this.dtbDateTrip.Name = "dtbDateTrip";
            this.dtbDateTrip.Size = new System.Drawing.Size(206, 20);
            this.dtbDateTrip.TabIndex = 1;
            this.dtbDateTrip.SelectClick += new System.EventHandler(this.dtbDateTrip_SelectClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.dtbDateTrip);
            this.groupBox4.Controls.Add(this.tbLocalName);
            this.groupBox4.Controls.Add(this.tbCode);
            this.groupBox4.Controls.Add(this.tbNote);
            this.groupBox4.Controls.Add(this.tbCar);
            this.groupBox4.Controls.Add(this.tbCustomer);
            this.groupBox4.Controls.Add(this.tbUnits);
            this.groupBox4.Controls.Add(this.tbEmployee);
            this.groupBox4.Controls.Add(this.tbTrip);
            this.groupBox4.Controls.Add(this.tbProject);
            this.groupBox4.Controls.Add(this.lNumber);
            this.groupBox4.Location = new System.Drawing.Point(6, 41);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(715, 161);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "بيانات الرحلة";
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecimalRound = 2;
            this.tbLocalName.Label = "LocalName";
            this.tbLocalName.LabelArabic = "الاسم";
            this.tbLocalName.Location = new System.Drawing.Point(87, 50);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(208, 20);
            this.tbLocalName.TabIndex = 2;
            // 
            // tbCode
            // 
            this.tbCode.DecimalRound = 2;
            this.tbCode.Label = "Time Sheet";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(89, 23);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(208, 20);
            this.tbCode.TabIndex = 0;
            this.tbCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCode_KeyDown);
            // 
            // tbNote
            // 
            this.tbNote.DecimalRound = 2;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(89, 132);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(208, 20);
            this.tbNote.TabIndex = 8;
            // 
            // tbCar
            // 
            this.tbCar.DecimalRound = 2;
            this.tbCar.Label = "Car";
            this.tbCar.LabelArabic = "السيارة";
            this.tbCar.Location = new System.Drawing.Point(87, 104);
            this.tbCar.Name = "tbCar";
            this.tbCar.Size = new System.Drawing.Size(209, 20);
            this.tbCar.TabIndex = 6;
            this.tbCar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCar_KeyDown);
            this.tbCar.SelectClick += new System.EventHandler(this.btnSelectCar_Click);
            // 
            // tbCustomer
            // 
            this.tbCustomer.DecimalRound = 2;
            this.tbCustomer.Label = "Customer";
            this.tbCustomer.LabelArabic = "الزبون";
            this.tbCustomer.Location = new System.Drawing.Point(87, 76);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.Size = new System.Drawing.Size(209, 20);
            this.tbCustomer.TabIndex = 4;
            this.tbCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCustomer_KeyDown);
            this.tbCustomer.SelectClick += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // tbUnits
            // 
            this.tbUnits.DecimalRound = 2;
            this.tbUnits.Label = "Units";
            this.tbUnits.LabelArabic = "الوحدة";
            this.tbUnits.Location = new System.Drawing.Point(447, 135);
            this.tbUnits.Name = "tbUnits";
            this.tbUnits.Size = new System.Drawing.Size(209, 20);
            this.tbUnits.TabIndex = 9;
            this.tbUnits.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbUnits_KeyDown);
            this.tbUnits.SelectClick += new System.EventHandler(this.btnUnit_Click);
            // 
            // tbEmployee
            // 
            this.tbEmployee.DecimalRound = 2;
            this.tbEmployee.Label = "Employee";
            this.tbEmployee.LabelArabic = "السائق";
            this.tbEmployee.Location = new System.Drawing.Point(447, 107);
            this.tbEmployee.Name = "tbEmployee";
            this.tbEmployee.Size = new System.Drawing.Size(209, 20);
            this.tbEmployee.TabIndex = 7;
            this.tbEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEmployee_KeyDown);
            this.tbEmployee.SelectClick += new System.EventHandler(this.btnEmployee_Click);
            // 
            // tbTrip
            // 
            this.tbTrip.DecimalRound = 2;
            this.tbTrip.Label = "Trip";
            this.tbTrip.LabelArabic = "الرحلة";
            this.tbTrip.Location = new System.Drawing.Point(447, 79);
            this.tbTrip.Name = "tbTrip";
            this.tbTrip.Size = new System.Drawing.Size(209, 20);
            this.tbTrip.TabIndex = 5;
            this.tbTrip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTrip_KeyDown);
            this.tbTrip.SelectClick += new System.EventHandler(this.btnTrip_Click);
            // 
            // tbProject
            // 
            this.tbProject.DecimalRound = 2;
            this.tbProject.Label = "Project";
            this.tbProject.LabelArabic = "المشروع";
            this.tbProject.Location = new System.Drawing.Point(447, 51);
            this.tbProject.Name = "tbProject";
            this.tbProject.Size = new System.Drawing.Size(209, 20);
            this.tbProject.TabIndex = 3;
            this.tbProject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbProject_KeyDown);
            this.tbProject.SelectClick += new System.EventHandler(this.tbProject_SelectClick);
            // 
            // lNumber
            // 
            this.lNumber.AutoSize = true;
            this.lNumber.Location = new System.Drawing.Point(656, 21);
            this.lNumber.Name = "lNumber";
            this.lNumber.Size = new System.Drawing.Size(0, 13);
            this.lNumber.TabIndex = 1;
            // 
            // tbTripItem
            // 
            this.tbTripItem.Location = new System.Drawing.Point(0, 0);
            this.tbTripItem.Name = "tbTripItem";
            this.tbTripItem.Size = new System.Drawing.Size(733, 38);
            this.tbTripItem.TabIndex = 6;
            this.tbTripItem.Text = "toolStripItm1";
            this.tbTripItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbTripItem_ItemClicked);
            // 
            // gVoucher
            // 
            this.gVoucher.BackgroundColor = System.Drawing.Color.White;
            this.gVoucher.BackgroundGradientColor = System.Drawing.Color.White;
            this.gVoucher.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.gVoucher.BorderColor = System.Drawing.Color.Black;
            this.gVoucher.BorderThickness = 1F;
            this.gVoucher.Controls.Add(this.cbWSal);
            this.gVoucher.Controls.Add(this.cbWithVoucher);
            this.gVoucher.Controls.Add(this.stbAccountCredit);
            this.gVoucher.Controls.Add(this.stbAcountDebit);
            this.gVoucher.Controls.Add(this.tbCredit);
            this.gVoucher.Controls.Add(this.tbDebit);
            this.gVoucher.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gVoucher.GroupImage = null;
            this.gVoucher.GroupTitle = "Voucher Details";
            this.gVoucher.Location = new System.Drawing.Point(6, 344);
            this.gVoucher.Name = "gVoucher";
            this.gVoucher.Padding = new System.Windows.Forms.Padding(20);
            this.gVoucher.PaintGroupBox = false;
            this.gVoucher.RoundCorners = 10;
            this.gVoucher.ShadowColor = System.Drawing.Color.DarkGray;
            this.gVoucher.ShadowControl = false;
            this.gVoucher.ShadowThickness = 3;
            this.gVoucher.Size = new System.Drawing.Size(725, 109);
            this.gVoucher.TabIndex = 2;
            // 
            // cbWSal
            // 
            this.cbWSal.AutoSize = true;
            this.cbWSal.Checked = true;
            this.cbWSal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWSal.Location = new System.Drawing.Point(15, 66);
            this.cbWSal.Name = "cbWSal";
            this.cbWSal.Size = new System.Drawing.Size(50, 17);
            this.cbWSal.TabIndex = 653;
            this.cbWSal.Text = "WSal";
            this.cbWSal.UseVisualStyleBackColor = true;
            // 
            // cbWithVoucher
            // 
            this.cbWithVoucher.AutoSize = true;
            this.cbWithVoucher.Checked = true;
            this.cbWithVoucher.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWithVoucher.Location = new System.Drawing.Point(15, 40);
            this.cbWithVoucher.Name = "cbWithVoucher";
            this.cbWithVoucher.Size = new System.Drawing.Size(90, 17);
            this.cbWithVoucher.TabIndex = 653;
            this.cbWithVoucher.Text = "With Voucher";
            this.cbWithVoucher.UseVisualStyleBackColor = true;
            // 
            // stbAccountCredit
            // 
            this.stbAccountCredit.DecimalRound = 2;
            this.stbAccountCredit.Label = "Acc Credit";
            this.stbAccountCredit.LabelArabic = "الدائن";
            this.stbAccountCredit.Location = new System.Drawing.Point(389, 66);
            this.stbAccountCredit.Name = "stbAccountCredit";
            this.stbAccountCredit.Size = new System.Drawing.Size(267, 20);
            this.stbAccountCredit.TabIndex = 3;
            this.stbAccountCredit.SelectClick += new System.EventHandler(this.stbAccountCredit_SelectClick);
            // 
            // stbAcountDebit
            // 
            this.stbAcountDebit.DecimalRound = 2;
            this.stbAcountDebit.Label = "Acc Debit";
            this.stbAcountDebit.LabelArabic = "المدين";
            this.stbAcountDebit.Location = new System.Drawing.Point(389, 40);
            this.stbAcountDebit.Name = "stbAcountDebit";
            this.stbAcountDebit.Size = new System.Drawing.Size(267, 20);
            this.stbAcountDebit.TabIndex = 0;
            this.stbAcountDebit.SelectClick += new System.EventHandler(this.stbAcountDebit_SelectClick);
            // 
            // tbCredit
            // 
            this.tbCredit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tbCredit.DecimalRound = 2;
            this.tbCredit.Label = "Credit";
            this.tbCredit.LabelArabic = "دائن";
            this.tbCredit.Location = new System.Drawing.Point(189, 66);
            this.tbCredit.Name = "tbCredit";
            this.tbCredit.ReadOnly = true;
            this.tbCredit.Size = new System.Drawing.Size(107, 20);
            this.tbCredit.TabIndex = 2;
            // 
            // tbDebit
            // 
            this.tbDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tbDebit.DecimalRound = 2;
            this.tbDebit.Label = "Debit";
            this.tbDebit.LabelArabic = "مدين";
            this.tbDebit.Location = new System.Drawing.Point(189, 40);
            this.tbDebit.Name = "tbDebit";
            this.tbDebit.ReadOnly = true;
            this.tbDebit.Size = new System.Drawing.Size(107, 20);
            this.tbDebit.TabIndex = 0;
            // 
            // frmTripItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 456);
            this.Controls.Add(this.gVoucher);
            this.Controls.Add(this.tbTripItem);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Name = "frmTripItem";
            this.Text = "الرحلة";
            this.Load += new System.EventHandler(this.frmTripItem_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTripItem_FormClosed);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.gVoucher.ResumeLayout(false);
            this.gVoucher.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lNumber;
        private XPControls.ToolStripItm tbTripItem;
        private XPControls.XPSelectionTextbox tbProject;
        private XPControls.XPSelectionTextbox tbTrip;
        private XPControls.XPSelectionTextbox tbCustomer;
        private XPControls.XPSelectionTextbox tbUnits;
        private XPControls.XPSelectionTextbox tbEmployee;
        private XPControls.XPSelectionTextbox tbCar;
        private XPControls.XpTextBox tbNote;
        private XPControls.XpTextBox tbNumber;
        private XPControls.XpTextBox tbLocalName;
        private XPControls.XpTextBox tbCode;
        private XPControls.XpTextBox tbTotalBillPrice;
        private XPControls.XpTextBox tbDriverPrice;
        private XPControls.XpTextBox tbQuantity;
        private XPControls.XpTextBox tbTripPrice;
        private XPControls.XpTextBox tbInvoiceNumber;
        private XPControls.XPGrouper gVoucher;
        private XPControls.XPSelectionTextbox stbAccountCredit;
        private XPControls.XPSelectionTextbox stbAcountDebit;
        private XPControls.XpTextBox tbCredit;
        private XPControls.XpTextBox tbDebit;
        private XPControls.XpCheckBox cbWithVoucher;
        private XPControls.XPSelectionTextbox stbRegionTo;
        private XPControls.XPSelectionTextbox stbRegionFrom;
        private XPControls.XPSelectionTextbox dtbDateTrip;
        private XPControls.XpCheckBox cbWSal;
    }
}
