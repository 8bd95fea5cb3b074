namespace WinClient.Trips
{
    partial class frmProjectItem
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
            this.tsProjectItem = new XPControls.XpTabStrip();
            this.tdGeneral = new XPControls.FATabStripItem();
            this.xpGrouper2 = new XPControls.XPGrouper();
            this.cbStatus = new XPControls.XpComboBox();
            this.tbContractConditions = new XPControls.XpTextBox();
            this.gbConsultant = new XPControls.XPGrouper();
            this.tbConsultantMobile = new XPControls.XpTextBox();
            this.tbConsultantPhone = new XPControls.XpTextBox();
            this.tbConsultantEmail = new XPControls.XpTextBox();
            this.tbConsultantName = new XPControls.XpTextBox();
            this.gbAssistant = new XPControls.XPGrouper();
            this.tbAssistantMobile = new XPControls.XpTextBox();
            this.tbAssistantPhone = new XPControls.XpTextBox();
            this.tbAssistantEmail = new XPControls.XpTextBox();
            this.tbAssistantName = new XPControls.XpTextBox();
            this.gbOwnerName = new XPControls.XPGrouper();
            this.tbOwnerMobile = new XPControls.XpTextBox();
            this.tbOwnerPhone = new XPControls.XpTextBox();
            this.tbOwnerEmail = new XPControls.XpTextBox();
            this.tbOwnerName = new XPControls.XpTextBox();
            this.gbManager = new XPControls.XPGrouper();
            this.tbManagerMobile = new XPControls.XpTextBox();
            this.tbManagerPhone = new XPControls.XpTextBox();
            this.tbManagerEmail = new XPControls.XpTextBox();
            this.tbManagerName = new XPControls.XpTextBox();
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.stbFinishDate = new XPControls.XPSelectionTextbox();
            this.stbStartDate = new XPControls.XPSelectionTextbox();
            this.tbCustomer = new XPControls.XPSelectionTextbox();
            this.tbAddress = new XPControls.XpTextBox();
            this.tbNote = new XPControls.XpTextBox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbPhone = new XPControls.XpTextBox();
            this.tbNumber = new XPControls.XpTextBox();
            this.tbFax = new XPControls.XpTextBox();
            this.tbCode = new XPControls.XpTextBox();
            this.tsAccounts = new XPControls.FATabStripItem();
            this.cbWithAccounts = new XPControls.XpCheckBox();
            this.gbacc2 = new XPControls.XPGrouper();
            this.tbContractValue = new XPControls.XpTextBox();
            this.tbAdvancePercent = new XPControls.XpTextBox();
            this.tbAdvisoryDesignPercent = new XPControls.XpTextBox();
            this.tbReservationMaintenance = new XPControls.XpTextBox();
            this.tbAdvisoryOverSeePercent = new XPControls.XpTextBox();
            this.tbBudget = new XPControls.XpTextBox();
            this.gbAccounts = new XPControls.XPGrouper();
            this.stbRetention = new XPControls.XPSelectionTextbox();
            this.stbCustomerAccount = new XPControls.XPSelectionTextbox();
            this.stbPrepayments = new XPControls.XPSelectionTextbox();
            this.stbRevenues = new XPControls.XPSelectionTextbox();
            this.stbExpenses = new XPControls.XPSelectionTextbox();
            this.tabProjectAnalys = new XPControls.FATabStripItem();
            this.gbCosts = new XPControls.XpGroupBox();
            this.tsAnalysCosts = new XPControls.xpToolStripIndex(this.components);
            this.dgAnalysCosts = new Common.Forms.XPGrid();
            this.gbCostMaterial = new XPControls.XpGroupBox();
            this.dgMaterials = new Common.Forms.XPGrid();
            this.tsMaterials = new XPControls.xpToolStripIndex(this.components);
            this.gbAnalysUnit = new XPControls.XpGroupBox();
            this.dgProjectsAnalys = new Common.Forms.XPGrid();
            this.tsProjectAnalys = new XPControls.xpToolStripIndex(this.components);
            this.tabPayments = new XPControls.FATabStripItem();
            this.gbPayment = new XPControls.XpGroupBox();
            this.dgEntry = new Common.Forms.XPGrid();
            this.tsPayments = new XPControls.xpToolStripIndex(this.components);
            this.tabUsers = new XPControls.FATabStripItem();
            this.tsUsers = new XPControls.xpToolStripIndex(this.components);
            this.dgUsers = new Common.Forms.XPGrid();
            ((System.ComponentModel.ISupportInitialize)(this.tsProjectItem)).BeginInit();
            this.tsProjectItem.SuspendLayout();
            this.tdGeneral.SuspendLayout();
            this.xpGrouper2.SuspendLayout();
            this.gbConsultant.SuspendLayout();
            this.gbAssistant.SuspendLayout();
            this.gbOwnerName.SuspendLayout();
            this.gbManager.SuspendLayout();
            this.xpGrouper1.SuspendLayout();
            this.tsAccounts.SuspendLayout();
            this.gbacc2.SuspendLayout();
            this.gbAccounts.SuspendLayout();
            this.tabProjectAnalys.SuspendLayout();
            this.gbCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAnalysCosts)).BeginInit();
            this.gbCostMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMaterials)).BeginInit();
            this.gbAnalysUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProjectsAnalys)).BeginInit();
            this.tabPayments.SuspendLayout();
            this.gbPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEntry)).BeginInit();
            this.tabUsers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // tbProjectItem
            // 
            this.tbProjectItem.Location = new System.Drawing.Point(0, 0);
            this.tbProjectItem.Name = "tbProjectItem";
            this.tbProjectItem.Size = new System.Drawing.Size(974, 38);
            this.tbProjectItem.TabIndex = 7;
            this.tbProjectItem.Text = "toolStripItm1";
            this.tbProjectItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbProjectItem_ItemClicked);
            // 
            // tsProjectItem
            // 
            this.tsProjectItem.AlwaysShowClose = false;
            this.tsProjectItem.AlwaysShowMenuGlyph = false;
            this.tsProjectItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tsProjectItem.Items.AddRange(new XPControls.FATabStripItem[] {
            this.tdGeneral,
            this.tsAccounts,
            this.tabProjectAnalys,
            this.tabPayments,
            this.tabUsers});
            this.tsProjectItem.Location = new System.Drawing.Point(0, 41);
            this.tsProjectItem.Name = "tsProjectItem";
            this.tsProjectItem.SelectedItem = this.tdGeneral;
            this.tsProjectItem.Size = new System.Drawing.Size(890, 456);
            this.tsProjectItem.TabIndex = 8;
            this.tsProjectItem.TabStripItemSelectionChanged += new XPControls.TabStripItemChangedHandler(this.tsProjectItem_TabStripItemSelectionChanged);
            // 
            // tdGeneral
            // 
            this.tdGeneral.CanClose = false;
            this.tdGeneral.Controls.Add(this.xpGrouper2);
            this.tdGeneral.Controls.Add(this.gbConsultant);
            this.tdGeneral.Controls.Add(this.gbAssistant);
            this.tdGeneral.Controls.Add(this.gbOwnerName);
            this.tdGeneral.Controls.Add(this.gbManager);
            this.tdGeneral.Controls.Add(this.xpGrouper1);
            this.tdGeneral.IsDrawn = true;
            this.tdGeneral.Name = "tdGeneral";
            this.tdGeneral.Selected = true;
            this.tdGeneral.TabIndex = 1;
            this.tdGeneral.Title = "General";
            // 
            // xpGrouper2
            // 
            this.xpGrouper2.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper2.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper2.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper2.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper2.BorderThickness = 1F;
            this.xpGrouper2.Controls.Add(this.cbStatus);
            this.xpGrouper2.Controls.Add(this.tbContractConditions);
            this.xpGrouper2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper2.GroupImage = null;
            this.xpGrouper2.GroupTitle = "other";
            this.xpGrouper2.Location = new System.Drawing.Point(289, 288);
            this.xpGrouper2.Name = "xpGrouper2";
            this.xpGrouper2.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper2.PaintGroupBox = false;
            this.xpGrouper2.RoundCorners = 10;
            this.xpGrouper2.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper2.ShadowControl = false;
            this.xpGrouper2.ShadowThickness = 3;
            this.xpGrouper2.Size = new System.Drawing.Size(576, 142);
            this.xpGrouper2.TabIndex = 2;
            // 
            // cbStatus
            // 
            this.cbStatus.CheckForItemExists = false;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Label = "Status";
            this.cbStatus.LabelArabic = "الحالة";
            this.cbStatus.Location = new System.Drawing.Point(78, 25);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(145, 21);
            this.cbStatus.TabIndex = 157;
            // 
            // tbContractConditions
            // 
            this.tbContractConditions.DecimalRound = 2;
            this.tbContractConditions.Label = "Con.Conditions";
            this.tbContractConditions.LabelArabic = "شروط التعاقد";
            this.tbContractConditions.Location = new System.Drawing.Point(78, 52);
            this.tbContractConditions.Multiline = true;
            this.tbContractConditions.Name = "tbContractConditions";
            this.tbContractConditions.Size = new System.Drawing.Size(433, 79);
            this.tbContractConditions.TabIndex = 1;
            // 
            // gbConsultant
            // 
            this.gbConsultant.BackgroundColor = System.Drawing.Color.White;
            this.gbConsultant.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbConsultant.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.gbConsultant.BorderColor = System.Drawing.Color.Black;
            this.gbConsultant.BorderThickness = 1F;
            this.gbConsultant.Controls.Add(this.tbConsultantMobile);
            this.gbConsultant.Controls.Add(this.tbConsultantPhone);
            this.gbConsultant.Controls.Add(this.tbConsultantEmail);
            this.gbConsultant.Controls.Add(this.tbConsultantName);
            this.gbConsultant.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbConsultant.GroupImage = null;
            this.gbConsultant.GroupTitle = "Consultant";
            this.gbConsultant.Location = new System.Drawing.Point(3, 288);
            this.gbConsultant.Name = "gbConsultant";
            this.gbConsultant.Padding = new System.Windows.Forms.Padding(20);
            this.gbConsultant.PaintGroupBox = false;
            this.gbConsultant.RoundCorners = 10;
            this.gbConsultant.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbConsultant.ShadowControl = false;
            this.gbConsultant.ShadowThickness = 3;
            this.gbConsultant.Size = new System.Drawing.Size(288, 142);
            this.gbConsultant.TabIndex = 2;
            // 
            // tbConsultantMobile
            // 
            this.tbConsultantMobile.DecimalRound = 2;
            this.tbConsultantMobile.Label = "Mobile";
            this.tbConsultantMobile.LabelArabic = "موبايل";
            this.tbConsultantMobile.Location = new System.Drawing.Point(78, 81);
            this.tbConsultantMobile.Name = "tbConsultantMobile";
            this.tbConsultantMobile.Size = new System.Drawing.Size(145, 21);
            this.tbConsultantMobile.TabIndex = 3;
            // 
            // tbConsultantPhone
            // 
            this.tbConsultantPhone.DecimalRound = 2;
            this.tbConsultantPhone.Label = "Phone";
            this.tbConsultantPhone.LabelArabic = "هاتف";
            this.tbConsultantPhone.Location = new System.Drawing.Point(78, 52);
            this.tbConsultantPhone.Name = "tbConsultantPhone";
            this.tbConsultantPhone.Size = new System.Drawing.Size(145, 21);
            this.tbConsultantPhone.TabIndex = 1;
            // 
            // tbConsultantEmail
            // 
            this.tbConsultantEmail.DecimalRound = 2;
            this.tbConsultantEmail.Label = "Email";
            this.tbConsultantEmail.LabelArabic = "Email";
            this.tbConsultantEmail.Location = new System.Drawing.Point(78, 110);
            this.tbConsultantEmail.Name = "tbConsultantEmail";
            this.tbConsultantEmail.Size = new System.Drawing.Size(145, 21);
            this.tbConsultantEmail.TabIndex = 6;
            // 
            // tbConsultantName
            // 
            this.tbConsultantName.DecimalRound = 2;
            this.tbConsultantName.Label = "Name";
            this.tbConsultantName.LabelArabic = "الاسم";
            this.tbConsultantName.Location = new System.Drawing.Point(78, 23);
            this.tbConsultantName.Name = "tbConsultantName";
            this.tbConsultantName.Size = new System.Drawing.Size(145, 21);
            this.tbConsultantName.TabIndex = 4;
            // 
            // gbAssistant
            // 
            this.gbAssistant.BackgroundColor = System.Drawing.Color.White;
            this.gbAssistant.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbAssistant.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.gbAssistant.BorderColor = System.Drawing.Color.Black;
            this.gbAssistant.BorderThickness = 1F;
            this.gbAssistant.Controls.Add(this.tbAssistantMobile);
            this.gbAssistant.Controls.Add(this.tbAssistantPhone);
            this.gbAssistant.Controls.Add(this.tbAssistantEmail);
            this.gbAssistant.Controls.Add(this.tbAssistantName);
            this.gbAssistant.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbAssistant.GroupImage = null;
            this.gbAssistant.GroupTitle = "Assistant";
            this.gbAssistant.Location = new System.Drawing.Point(577, 146);
            this.gbAssistant.Name = "gbAssistant";
            this.gbAssistant.Padding = new System.Windows.Forms.Padding(20);
            this.gbAssistant.PaintGroupBox = false;
            this.gbAssistant.RoundCorners = 10;
            this.gbAssistant.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbAssistant.ShadowControl = false;
            this.gbAssistant.ShadowThickness = 3;
            this.gbAssistant.Size = new System.Drawing.Size(288, 142);
            this.gbAssistant.TabIndex = 1;
            // 
            // tbAssistantMobile
            // 
            this.tbAssistantMobile.DecimalRound = 2;
            this.tbAssistantMobile.Label = "Mobile";
            this.tbAssistantMobile.LabelArabic = "موبايل";
            this.tbAssistantMobile.Location = new System.Drawing.Point(78, 81);
            this.tbAssistantMobile.Name = "tbAssistantMobile";
            this.tbAssistantMobile.Size = new System.Drawing.Size(145, 21);
            this.tbAssistantMobile.TabIndex = 3;
            // 
            // tbAssistantPhone
            // 
            this.tbAssistantPhone.DecimalRound = 2;
            this.tbAssistantPhone.Label = "Phone";
            this.tbAssistantPhone.LabelArabic = "هاتف";
            this.tbAssistantPhone.Location = new System.Drawing.Point(78, 52);
            this.tbAssistantPhone.Name = "tbAssistantPhone";
            this.tbAssistantPhone.Size = new System.Drawing.Size(145, 21);
            this.tbAssistantPhone.TabIndex = 1;
            // 
            // tbAssistantEmail
            // 
            this.tbAssistantEmail.DecimalRound = 2;
            this.tbAssistantEmail.Label = "Email";
            this.tbAssistantEmail.LabelArabic = "Email";
            this.tbAssistantEmail.Location = new System.Drawing.Point(78, 110);
            this.tbAssistantEmail.Name = "tbAssistantEmail";
            this.tbAssistantEmail.Size = new System.Drawing.Size(145, 21);
            this.tbAssistantEmail.TabIndex = 6;
            // 
            // tbAssistantName
            // 
            this.tbAssistantName.DecimalRound = 2;
            this.tbAssistantName.Label = "Name";
            this.tbAssistantName.LabelArabic = "الاسم";
            this.tbAssistantName.Location = new System.Drawing.Point(78, 23);
            this.tbAssistantName.Name = "tbAssistantName";
            this.tbAssistantName.Size = new System.Drawing.Size(145, 21);
            this.tbAssistantName.TabIndex = 4;
            // 
            // gbOwnerName
            // 
            this.gbOwnerName.BackgroundColor = System.Drawing.Color.White;
            this.gbOwnerName.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbOwnerName.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.gbOwnerName.BorderColor = System.Drawing.Color.Black;
            this.gbOwnerName.BorderThickness = 1F;
            this.gbOwnerName.Controls.Add(this.tbOwnerMobile);
            this.gbOwnerName.Controls.Add(this.tbOwnerPhone);
            this.gbOwnerName.Controls.Add(this.tbOwnerEmail);
            this.gbOwnerName.Controls.Add(this.tbOwnerName);
            this.gbOwnerName.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbOwnerName.GroupImage = null;
            this.gbOwnerName.GroupTitle = "Owner";
            this.gbOwnerName.Location = new System.Drawing.Point(289, 146);
            this.gbOwnerName.Name = "gbOwnerName";
            this.gbOwnerName.Padding = new System.Windows.Forms.Padding(20);
            this.gbOwnerName.PaintGroupBox = false;
            this.gbOwnerName.RoundCorners = 10;
            this.gbOwnerName.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbOwnerName.ShadowControl = false;
            this.gbOwnerName.ShadowThickness = 3;
            this.gbOwnerName.Size = new System.Drawing.Size(288, 142);
            this.gbOwnerName.TabIndex = 1;
            // 
            // tbOwnerMobile
            // 
            this.tbOwnerMobile.DecimalRound = 2;
            this.tbOwnerMobile.Label = "Mobile";
            this.tbOwnerMobile.LabelArabic = "موبايل";
            this.tbOwnerMobile.Location = new System.Drawing.Point(78, 81);
            this.tbOwnerMobile.Name = "tbOwnerMobile";
            this.tbOwnerMobile.Size = new System.Drawing.Size(145, 21);
            this.tbOwnerMobile.TabIndex = 3;
            // 
            // tbOwnerPhone
            // 
            this.tbOwnerPhone.DecimalRound = 2;
            this.tbOwnerPhone.Label = "Phone";
            this.tbOwnerPhone.LabelArabic = "هاتف";
            this.tbOwnerPhone.Location = new System.Drawing.Point(78, 52);
            this.tbOwnerPhone.Name = "tbOwnerPhone";
            this.tbOwnerPhone.Size = new System.Drawing.Size(145, 21);
            this.tbOwnerPhone.TabIndex = 1;
            // 
            // tbOwnerEmail
            // 
            this.tbOwnerEmail.DecimalRound = 2;
            this.tbOwnerEmail.Label = "Email";
            this.tbOwnerEmail.LabelArabic = "Email";
            this.tbOwnerEmail.Location = new System.Drawing.Point(78, 110);
            this.tbOwnerEmail.Name = "tbOwnerEmail";
            this.tbOwnerEmail.Size = new System.Drawing.Size(145, 21);
            this.tbOwnerEmail.TabIndex = 6;
            // 
            // tbOwnerName
            // 
            this.tbOwnerName.DecimalRound = 2;
            this.tbOwnerName.Label = "Name";
            this.tbOwnerName.LabelArabic = "الاسم";
            this.tbOwnerName.Location = new System.Drawing.Point(78, 23);
            this.tbOwnerName.Name = "tbOwnerName";
            this.tbOwnerName.Size = new System.Drawing.Size(145, 21);
            this.tbOwnerName.TabIndex = 4;
            // 
            // gbManager
            // 
            this.gbManager.BackgroundColor = System.Drawing.Color.White;
            this.gbManager.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbManager.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.gbManager.BorderColor = System.Drawing.Color.Black;
            this.gbManager.BorderThickness = 1F;
            this.gbManager.Controls.Add(this.tbManagerMobile);
            this.gbManager.Controls.Add(this.tbManagerPhone);
            this.gbManager.Controls.Add(this.tbManagerEmail);
            this.gbManager.Controls.Add(this.tbManagerName);
            this.gbManager.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbManager.GroupImage = null;
            this.gbManager.GroupTitle = "Manager";
            this.gbManager.Location = new System.Drawing.Point(3, 146);
            this.gbManager.Name = "gbManager";
            this.gbManager.Padding = new System.Windows.Forms.Padding(20);
            this.gbManager.PaintGroupBox = false;
            this.gbManager.RoundCorners = 10;
            this.gbManager.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbManager.ShadowControl = false;
            this.gbManager.ShadowThickness = 3;
            this.gbManager.Size = new System.Drawing.Size(288, 142);
            this.gbManager.TabIndex = 1;
            // 
            // tbManagerMobile
            // 
            this.tbManagerMobile.DecimalRound = 2;
            this.tbManagerMobile.Label = "Mobile";
            this.tbManagerMobile.LabelArabic = "موبايل";
            this.tbManagerMobile.Location = new System.Drawing.Point(78, 81);
            this.tbManagerMobile.Name = "tbManagerMobile";
            this.tbManagerMobile.Size = new System.Drawing.Size(145, 21);
            this.tbManagerMobile.TabIndex = 3;
            // 
            // tbManagerPhone
            // 
            this.tbManagerPhone.DecimalRound = 2;
            this.tbManagerPhone.Label = "Phone";
            this.tbManagerPhone.LabelArabic = "هاتف";
            this.tbManagerPhone.Location = new System.Drawing.Point(78, 52);
            this.tbManagerPhone.Name = "tbManagerPhone";
            this.tbManagerPhone.Size = new System.Drawing.Size(145, 21);
            this.tbManagerPhone.TabIndex = 1;
            // 
            // tbManagerEmail
            // 
            this.tbManagerEmail.DecimalRound = 2;
            this.tbManagerEmail.Label = "Email";
            this.tbManagerEmail.LabelArabic = "Email";
            this.tbManagerEmail.Location = new System.Drawing.Point(78, 110);
            this.tbManagerEmail.Name = "tbManagerEmail";
            this.tbManagerEmail.Size = new System.Drawing.Size(145, 21);
            this.tbManagerEmail.TabIndex = 6;
            // 
            // tbManagerName
            // 
            this.tbManagerName.DecimalRound = 2;
            this.tbManagerName.Label = "Name";
            this.tbManagerName.LabelArabic = "المدير";
            this.tbManagerName.Location = new System.Drawing.Point(78, 23);
            this.tbManagerName.Name = "tbManagerName";
            this.tbManagerName.Size = new System.Drawing.Size(145, 21);
            this.tbManagerName.TabIndex = 4;
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.stbFinishDate);
            this.xpGrouper1.Controls.Add(this.stbStartDate);
            this.xpGrouper1.Controls.Add(this.tbCustomer);
            this.xpGrouper1.Controls.Add(this.tbAddress);
            this.xpGrouper1.Controls.Add(this.tbNote);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbPhone);
            this.xpGrouper1.Controls.Add(this.tbNumber);
            this.xpGrouper1.Controls.Add(this.tbFax);
            this.xpGrouper1.Controls.Add(this.tbCode);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Project";
            this.xpGrouper1.Location = new System.Drawing.Point(3, 3);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(862, 142);
            this.xpGrouper1.TabIndex = 1;
            // 
            // stbFinishDate
            // 
            this.stbFinishDate.DecimalRound = 2;
            this.stbFinishDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stbFinishDate.Label = "FinishDate";
            this.stbFinishDate.LabelArabic = "النهاية";
            this.stbFinishDate.Location = new System.Drawing.Point(560, 50);
            this.stbFinishDate.Name = "stbFinishDate";
            this.stbFinishDate.Size = new System.Drawing.Size(145, 21);
            this.stbFinishDate.TabIndex = 7;
            this.stbFinishDate.SelectClick += new System.EventHandler(this.stbFinishDate_SelectClick);
            // 
            // stbStartDate
            // 
            this.stbStartDate.DecimalRound = 2;
            this.stbStartDate.Label = "StartDate";
            this.stbStartDate.LabelArabic = "البداية";
            this.stbStartDate.Location = new System.Drawing.Point(560, 23);
            this.stbStartDate.Name = "stbStartDate";
            this.stbStartDate.Size = new System.Drawing.Size(145, 21);
            this.stbStartDate.TabIndex = 7;
            this.stbStartDate.SelectClick += new System.EventHandler(this.stbStartDate_SelectClick);
            // 
            // tbCustomer
            // 
            this.tbCustomer.DecimalRound = 2;
            this.tbCustomer.Label = "Customer";
            this.tbCustomer.LabelArabic = "الزبون";
            this.tbCustomer.Location = new System.Drawing.Point(338, 83);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.Size = new System.Drawing.Size(145, 21);
            this.tbCustomer.TabIndex = 7;
            this.tbCustomer.SelectClick += new System.EventHandler(this.tbCustomer_SelectClick);
            // 
            // tbAddress
            // 
            this.tbAddress.DecimalRound = 2;
            this.tbAddress.Label = "Address";
            this.tbAddress.LabelArabic = "العنوان";
            this.tbAddress.Location = new System.Drawing.Point(78, 83);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(145, 21);
            this.tbAddress.TabIndex = 3;
            // 
            // tbNote
            // 
            this.tbNote.DecimalRound = 2;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(560, 81);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(145, 21);
            this.tbNote.TabIndex = 2;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecimalRound = 2;
            this.tbEnglishName.Label = "EnglishName";
            this.tbEnglishName.LabelArabic = "الاسم الانكليزي";
            this.tbEnglishName.Location = new System.Drawing.Point(78, 56);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(145, 21);
            this.tbEnglishName.TabIndex = 1;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecimalRound = 2;
            this.tbLocalName.Label = "LocalName";
            this.tbLocalName.LabelArabic = "الاسم العربي";
            this.tbLocalName.Location = new System.Drawing.Point(78, 30);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(145, 21);
            this.tbLocalName.TabIndex = 0;
            // 
            // tbPhone
            // 
            this.tbPhone.DecimalRound = 2;
            this.tbPhone.Label = "Phone";
            this.tbPhone.LabelArabic = "هاتف";
            this.tbPhone.Location = new System.Drawing.Point(78, 110);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(145, 21);
            this.tbPhone.TabIndex = 6;
            // 
            // tbNumber
            // 
            this.tbNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(338, 56);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(145, 21);
            this.tbNumber.TabIndex = 5;
            // 
            // tbFax
            // 
            this.tbFax.DecimalRound = 2;
            this.tbFax.Label = "Fax";
            this.tbFax.LabelArabic = "فاكس";
            this.tbFax.Location = new System.Drawing.Point(338, 110);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(145, 21);
            this.tbFax.TabIndex = 4;
            // 
            // tbCode
            // 
            this.tbCode.DecimalRound = 2;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(338, 30);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(145, 21);
            this.tbCode.TabIndex = 4;
            // 
            // tsAccounts
            // 
            this.tsAccounts.CanClose = false;
            this.tsAccounts.Controls.Add(this.cbWithAccounts);
            this.tsAccounts.Controls.Add(this.gbacc2);
            this.tsAccounts.Controls.Add(this.gbAccounts);
            this.tsAccounts.IsDrawn = true;
            this.tsAccounts.Name = "tsAccounts";
            this.tsAccounts.TabIndex = 2;
            this.tsAccounts.Title = "Accounts";
            // 
            // cbWithAccounts
            // 
            this.cbWithAccounts.AutoSize = true;
            this.cbWithAccounts.Checked = true;
            this.cbWithAccounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWithAccounts.Location = new System.Drawing.Point(87, 5);
            this.cbWithAccounts.Name = "cbWithAccounts";
            this.cbWithAccounts.Size = new System.Drawing.Size(93, 17);
            this.cbWithAccounts.TabIndex = 4;
            this.cbWithAccounts.Text = "with Accounts";
            this.cbWithAccounts.UseVisualStyleBackColor = true;
            // 
            // gbacc2
            // 
            this.gbacc2.BackgroundColor = System.Drawing.Color.White;
            this.gbacc2.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbacc2.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.gbacc2.BorderColor = System.Drawing.Color.Black;
            this.gbacc2.BorderThickness = 1F;
            this.gbacc2.Controls.Add(this.tbContractValue);
            this.gbacc2.Controls.Add(this.tbAdvancePercent);
            this.gbacc2.Controls.Add(this.tbAdvisoryDesignPercent);
            this.gbacc2.Controls.Add(this.tbReservationMaintenance);
            this.gbacc2.Controls.Add(this.tbAdvisoryOverSeePercent);
            this.gbacc2.Controls.Add(this.tbBudget);
            this.gbacc2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbacc2.GroupImage = null;
            this.gbacc2.GroupTitle = "account 2";
            this.gbacc2.Location = new System.Drawing.Point(3, 116);
            this.gbacc2.Name = "gbacc2";
            this.gbacc2.Padding = new System.Windows.Forms.Padding(20);
            this.gbacc2.PaintGroupBox = false;
            this.gbacc2.RoundCorners = 10;
            this.gbacc2.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbacc2.ShadowControl = false;
            this.gbacc2.ShadowThickness = 3;
            this.gbacc2.Size = new System.Drawing.Size(856, 83);
            this.gbacc2.TabIndex = 3;
            // 
            // tbContractValue
            // 
            this.tbContractValue.DecimalRound = 2;
            this.tbContractValue.Label = "Con.Value";
            this.tbContractValue.LabelArabic = "موبايل";
            this.tbContractValue.Location = new System.Drawing.Point(78, 50);
            this.tbContractValue.Name = "tbContractValue";
            this.tbContractValue.Size = new System.Drawing.Size(145, 21);
            this.tbContractValue.TabIndex = 3;
            // 
            // tbAdvancePercent
            // 
            this.tbAdvancePercent.DecimalRound = 2;
            this.tbAdvancePercent.Label = "AdvancePercent";
            this.tbAdvancePercent.LabelArabic = "نسبة الدفعة مقدما";
            this.tbAdvancePercent.Location = new System.Drawing.Point(575, 23);
            this.tbAdvancePercent.Name = "tbAdvancePercent";
            this.tbAdvancePercent.Size = new System.Drawing.Size(145, 21);
            this.tbAdvancePercent.TabIndex = 1;
            // 
            // tbAdvisoryDesignPercent
            // 
            this.tbAdvisoryDesignPercent.DecimalRound = 2;
            this.tbAdvisoryDesignPercent.Label = "Advisory Design Percent";
            this.tbAdvisoryDesignPercent.LabelArabic = "نسبة الاستشاري للتصميم";
            this.tbAdvisoryDesignPercent.Location = new System.Drawing.Point(319, 23);
            this.tbAdvisoryDesignPercent.Name = "tbAdvisoryDesignPercent";
            this.tbAdvisoryDesignPercent.Size = new System.Drawing.Size(145, 21);
            this.tbAdvisoryDesignPercent.TabIndex = 1;
            // 
            // tbReservationMaintenance
            // 
            this.tbReservationMaintenance.DecimalRound = 2;
            this.tbReservationMaintenance.Label = "ReservationMaintenance";
            this.tbReservationMaintenance.LabelArabic = "نسبة حجوزات الصيانة";
            this.tbReservationMaintenance.Location = new System.Drawing.Point(575, 50);
            this.tbReservationMaintenance.Name = "tbReservationMaintenance";
            this.tbReservationMaintenance.Size = new System.Drawing.Size(145, 21);
            this.tbReservationMaintenance.TabIndex = 6;
            // 
            // tbAdvisoryOverSeePercent
            // 
            this.tbAdvisoryOverSeePercent.DecimalRound = 2;
            this.tbAdvisoryOverSeePercent.Label = "AdvisoryOverSeePercent";
            this.tbAdvisoryOverSeePercent.LabelArabic = "نيبة الاستشاري للاشراف";
            this.tbAdvisoryOverSeePercent.Location = new System.Drawing.Point(319, 50);
            this.tbAdvisoryOverSeePercent.Name = "tbAdvisoryOverSeePercent";
            this.tbAdvisoryOverSeePercent.Size = new System.Drawing.Size(145, 21);
            this.tbAdvisoryOverSeePercent.TabIndex = 6;
            // 
            // tbBudget
            // 
            this.tbBudget.DecimalRound = 2;
            this.tbBudget.Label = "Budget";
            this.tbBudget.LabelArabic = "الميزانية";
            this.tbBudget.Location = new System.Drawing.Point(78, 23);
            this.tbBudget.Name = "tbBudget";
            this.tbBudget.Size = new System.Drawing.Size(145, 21);
            this.tbBudget.TabIndex = 4;
            // 
            // gbAccounts
            // 
            this.gbAccounts.BackgroundColor = System.Drawing.Color.White;
            this.gbAccounts.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbAccounts.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.gbAccounts.BorderColor = System.Drawing.Color.Black;
            this.gbAccounts.BorderThickness = 1F;
            this.gbAccounts.Controls.Add(this.stbRetention);
            this.gbAccounts.Controls.Add(this.stbCustomerAccount);
            this.gbAccounts.Controls.Add(this.stbPrepayments);
            this.gbAccounts.Controls.Add(this.stbRevenues);
            this.gbAccounts.Controls.Add(this.stbExpenses);
            this.gbAccounts.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbAccounts.GroupImage = null;
            this.gbAccounts.GroupTitle = "Account";
            this.gbAccounts.Location = new System.Drawing.Point(3, 28);
            this.gbAccounts.Name = "gbAccounts";
            this.gbAccounts.Padding = new System.Windows.Forms.Padding(20);
            this.gbAccounts.PaintGroupBox = false;
            this.gbAccounts.RoundCorners = 10;
            this.gbAccounts.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbAccounts.ShadowControl = false;
            this.gbAccounts.ShadowThickness = 3;
            this.gbAccounts.Size = new System.Drawing.Size(856, 86);
            this.gbAccounts.TabIndex = 2;
            // 
            // stbRetention
            // 
            this.stbRetention.DecimalRound = 2;
            this.stbRetention.Label = "Retention";
            this.stbRetention.LabelArabic = "احتجاز";
            this.stbRetention.Location = new System.Drawing.Point(575, 23);
            this.stbRetention.Name = "stbRetention";
            this.stbRetention.Size = new System.Drawing.Size(145, 21);
            this.stbRetention.TabIndex = 2;
            this.stbRetention.SelectClick += new System.EventHandler(this.stbRetention_SelectClick);
            // 
            // stbCustomerAccount
            // 
            this.stbCustomerAccount.DecimalRound = 2;
            this.stbCustomerAccount.Label = "CustomerAccount";
            this.stbCustomerAccount.LabelArabic = "العميل";
            this.stbCustomerAccount.Location = new System.Drawing.Point(319, 50);
            this.stbCustomerAccount.Name = "stbCustomerAccount";
            this.stbCustomerAccount.Size = new System.Drawing.Size(145, 21);
            this.stbCustomerAccount.TabIndex = 4;
            this.stbCustomerAccount.SelectClick += new System.EventHandler(this.stbCustomerAccount_SelectClick);
            // 
            // stbPrepayments
            // 
            this.stbPrepayments.DecimalRound = 2;
            this.stbPrepayments.Label = "Prepayments";
            this.stbPrepayments.LabelArabic = "مدفوعات";
            this.stbPrepayments.Location = new System.Drawing.Point(319, 23);
            this.stbPrepayments.Name = "stbPrepayments";
            this.stbPrepayments.Size = new System.Drawing.Size(145, 21);
            this.stbPrepayments.TabIndex = 3;
            this.stbPrepayments.SelectClick += new System.EventHandler(this.stbPrepayments_SelectClick);
            // 
            // stbRevenues
            // 
            this.stbRevenues.DecimalRound = 2;
            this.stbRevenues.Label = "Revenues";
            this.stbRevenues.LabelArabic = "الإيرادات";
            this.stbRevenues.Location = new System.Drawing.Point(84, 50);
            this.stbRevenues.Name = "stbRevenues";
            this.stbRevenues.Size = new System.Drawing.Size(145, 21);
            this.stbRevenues.TabIndex = 1;
            this.stbRevenues.SelectClick += new System.EventHandler(this.stbRevenues_SelectClick);
            // 
            // stbExpenses
            // 
            this.stbExpenses.DecimalRound = 2;
            this.stbExpenses.Label = "Expenses";
            this.stbExpenses.LabelArabic = "المصروفات";
            this.stbExpenses.Location = new System.Drawing.Point(84, 23);
            this.stbExpenses.Name = "stbExpenses";
            this.stbExpenses.Size = new System.Drawing.Size(145, 21);
            this.stbExpenses.TabIndex = 0;
            this.stbExpenses.SelectClick += new System.EventHandler(this.stbExpenses_SelectClick);
            // 
            // tabProjectAnalys
            // 
            this.tabProjectAnalys.CanClose = false;
            this.tabProjectAnalys.Controls.Add(this.gbCosts);
            this.tabProjectAnalys.Controls.Add(this.gbCostMaterial);
            this.tabProjectAnalys.Controls.Add(this.gbAnalysUnit);
            this.tabProjectAnalys.IsDrawn = true;
            this.tabProjectAnalys.Name = "tabProjectAnalys";
            this.tabProjectAnalys.TabIndex = 4;
            this.tabProjectAnalys.Title = "Project Analys";
            // 
            // gbCosts
            // 
            this.gbCosts.ClrBorder = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(91)))));
            this.gbCosts.Controls.Add(this.tsAnalysCosts);
            this.gbCosts.Controls.Add(this.dgAnalysCosts);
            this.gbCosts.Location = new System.Drawing.Point(445, 3);
            this.gbCosts.Name = "gbCosts";
            this.gbCosts.Size = new System.Drawing.Size(440, 187);
            this.gbCosts.TabIndex = 17;
            this.gbCosts.TabStop = false;
            this.gbCosts.Text = "Cost";
            // 
            // tsAnalysCosts
            // 
            this.tsAnalysCosts.AutoSize = false;
            this.tsAnalysCosts.Dock = System.Windows.Forms.DockStyle.None;
            this.tsAnalysCosts.Location = new System.Drawing.Point(5, 10);
            this.tsAnalysCosts.Name = "tsAnalysCosts";
            this.tsAnalysCosts.Size = new System.Drawing.Size(410, 38);
            this.tsAnalysCosts.TabIndex = 17;
            this.tsAnalysCosts.Text = "xpToolStripIndex1";
            this.tsAnalysCosts.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsAnalysCosts_ItemClicked);
            // 
            // dgAnalysCosts
            // 
            this.dgAnalysCosts.ButtonDelete = null;
            this.dgAnalysCosts.ButtonEdit = null;
            this.dgAnalysCosts.ButtonEnter = null;
            this.dgAnalysCosts.ButtonFind = null;
            this.dgAnalysCosts.ButtonFindNext = null;
            this.dgAnalysCosts.ButtonInsert = null;
            this.dgAnalysCosts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAnalysCosts.Location = new System.Drawing.Point(6, 45);
            this.dgAnalysCosts.Name = "dgAnalysCosts";
            this.dgAnalysCosts.ReadOnly = true;
            this.dgAnalysCosts.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgAnalysCosts.ShowIndexColumn = true;
            this.dgAnalysCosts.ShowStateColumn = false;
            this.dgAnalysCosts.Size = new System.Drawing.Size(429, 135);
            this.dgAnalysCosts.TabIndex = 16;
            this.dgAnalysCosts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAnalysCosts_CellClick);
            // 
            // gbCostMaterial
            // 
            this.gbCostMaterial.ClrBorder = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(91)))));
            this.gbCostMaterial.Controls.Add(this.dgMaterials);
            this.gbCostMaterial.Controls.Add(this.tsMaterials);
            this.gbCostMaterial.Location = new System.Drawing.Point(3, 197);
            this.gbCostMaterial.Name = "gbCostMaterial";
            this.gbCostMaterial.Size = new System.Drawing.Size(440, 194);
            this.gbCostMaterial.TabIndex = 17;
            this.gbCostMaterial.TabStop = false;
            this.gbCostMaterial.Text = "Materials";
            // 
            // dgMaterials
            // 
            this.dgMaterials.ButtonDelete = null;
            this.dgMaterials.ButtonEdit = null;
            this.dgMaterials.ButtonEnter = null;
            this.dgMaterials.ButtonFind = null;
            this.dgMaterials.ButtonFindNext = null;
            this.dgMaterials.ButtonInsert = null;
            this.dgMaterials.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMaterials.Location = new System.Drawing.Point(6, 51);
            this.dgMaterials.Name = "dgMaterials";
            this.dgMaterials.ReadOnly = true;
            this.dgMaterials.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgMaterials.ShowIndexColumn = true;
            this.dgMaterials.ShowStateColumn = false;
            this.dgMaterials.Size = new System.Drawing.Size(429, 135);
            this.dgMaterials.TabIndex = 16;
            // 
            // tsMaterials
            // 
            this.tsMaterials.AutoSize = false;
            this.tsMaterials.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMaterials.Location = new System.Drawing.Point(5, 13);
            this.tsMaterials.Name = "tsMaterials";
            this.tsMaterials.Size = new System.Drawing.Size(410, 38);
            this.tsMaterials.TabIndex = 15;
            this.tsMaterials.Text = "xpToolStripIndex1";
            this.tsMaterials.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMaterials_ItemClicked);
            // 
            // gbAnalysUnit
            // 
            this.gbAnalysUnit.ClrBorder = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(91)))));
            this.gbAnalysUnit.Controls.Add(this.dgProjectsAnalys);
            this.gbAnalysUnit.Controls.Add(this.tsProjectAnalys);
            this.gbAnalysUnit.Location = new System.Drawing.Point(3, 0);
            this.gbAnalysUnit.Name = "gbAnalysUnit";
            this.gbAnalysUnit.Size = new System.Drawing.Size(440, 194);
            this.gbAnalysUnit.TabIndex = 17;
            this.gbAnalysUnit.TabStop = false;
            this.gbAnalysUnit.Text = "Analys Unit";
            // 
            // dgProjectsAnalys
            // 
            this.dgProjectsAnalys.ButtonDelete = null;
            this.dgProjectsAnalys.ButtonEdit = null;
            this.dgProjectsAnalys.ButtonEnter = null;
            this.dgProjectsAnalys.ButtonFind = null;
            this.dgProjectsAnalys.ButtonFindNext = null;
            this.dgProjectsAnalys.ButtonInsert = null;
            this.dgProjectsAnalys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProjectsAnalys.Location = new System.Drawing.Point(6, 51);
            this.dgProjectsAnalys.Name = "dgProjectsAnalys";
            this.dgProjectsAnalys.ReadOnly = true;
            this.dgProjectsAnalys.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgProjectsAnalys.ShowIndexColumn = true;
            this.dgProjectsAnalys.ShowStateColumn = false;
            this.dgProjectsAnalys.Size = new System.Drawing.Size(429, 135);
            this.dgProjectsAnalys.TabIndex = 16;
            this.dgProjectsAnalys.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProjectsAnalys_CellClick);
            // 
            // tsProjectAnalys
            // 
            this.tsProjectAnalys.AutoSize = false;
            this.tsProjectAnalys.Dock = System.Windows.Forms.DockStyle.None;
            this.tsProjectAnalys.Location = new System.Drawing.Point(5, 13);
            this.tsProjectAnalys.Name = "tsProjectAnalys";
            this.tsProjectAnalys.Size = new System.Drawing.Size(410, 38);
            this.tsProjectAnalys.TabIndex = 15;
            this.tsProjectAnalys.Text = "xpToolStripIndex1";
            this.tsProjectAnalys.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjectAnalys_ItemClicked);
            // 
            // tabPayments
            // 
            this.tabPayments.Controls.Add(this.gbPayment);
            this.tabPayments.IsDrawn = true;
            this.tabPayments.Name = "tabPayments";
            this.tabPayments.TabIndex = 5;
            this.tabPayments.Title = "Payment";
            // 
            // gbPayment
            // 
            this.gbPayment.ClrBorder = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(91)))));
            this.gbPayment.Controls.Add(this.dgEntry);
            this.gbPayment.Controls.Add(this.tsPayments);
            this.gbPayment.Location = new System.Drawing.Point(3, 3);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(882, 418);
            this.gbPayment.TabIndex = 18;
            this.gbPayment.TabStop = false;
            this.gbPayment.Text = "Payment";
            // 
            // dgEntry
            // 
            this.dgEntry.ButtonDelete = null;
            this.dgEntry.ButtonEdit = null;
            this.dgEntry.ButtonEnter = null;
            this.dgEntry.ButtonFind = null;
            this.dgEntry.ButtonFindNext = null;
            this.dgEntry.ButtonInsert = null;
            this.dgEntry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEntry.Location = new System.Drawing.Point(6, 58);
            this.dgEntry.Name = "dgEntry";
            this.dgEntry.ReadOnly = true;
            this.dgEntry.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgEntry.ShowIndexColumn = true;
            this.dgEntry.ShowStateColumn = false;
            this.dgEntry.Size = new System.Drawing.Size(870, 354);
            this.dgEntry.TabIndex = 16;
            // 
            // tsPayments
            // 
            this.tsPayments.AutoSize = false;
            this.tsPayments.Location = new System.Drawing.Point(3, 17);
            this.tsPayments.Name = "tsPayments";
            this.tsPayments.Size = new System.Drawing.Size(876, 38);
            this.tsPayments.TabIndex = 15;
            this.tsPayments.Text = "xpToolStripIndex1";
            this.tsPayments.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsPayments_ItemClicked);
            // 
            // tabUsers
            // 
            this.tabUsers.Controls.Add(this.tsUsers);
            this.tabUsers.Controls.Add(this.dgUsers);
            this.tabUsers.IsDrawn = true;
            this.tabUsers.Name = "tabUsers";
            this.tabUsers.TabIndex = 6;
            this.tabUsers.Title = "Users";
            // 
            // tsUsers
            // 
            this.tsUsers.Location = new System.Drawing.Point(0, 0);
            this.tsUsers.Name = "tsUsers";
            this.tsUsers.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsUsers.Size = new System.Drawing.Size(200, 25);
            this.tsUsers.TabIndex = 10;
            this.tsUsers.Text = "xpToolStripIndex1";
            this.tsUsers.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsUsers_ItemClicked);
            // 
            // dgUsers
            // 
            this.dgUsers.ButtonDelete = null;
            this.dgUsers.ButtonEdit = null;
            this.dgUsers.ButtonEnter = null;
            this.dgUsers.ButtonFind = null;
            this.dgUsers.ButtonFindNext = null;
            this.dgUsers.ButtonInsert = null;
            this.dgUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUsers.Location = new System.Drawing.Point(3, 41);
            this.dgUsers.Name = "dgUsers";
            this.dgUsers.ReadOnly = true;
            this.dgUsers.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgUsers.ShowIndexColumn = true;
            this.dgUsers.ShowStateColumn = false;
            this.dgUsers.Size = new System.Drawing.Size(882, 380);
            this.dgUsers.TabIndex = 9;
            // 
            // frmProjectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 562);
            this.Controls.Add(this.tsProjectItem);
            this.Controls.Add(this.tbProjectItem);
            this.Name = "frmProjectItem";
            this.Text = "frmProjectItem";
            this.Load += new System.EventHandler(this.frmProjectItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tsProjectItem)).EndInit();
            this.tsProjectItem.ResumeLayout(false);
            this.tdGeneral.ResumeLayout(false);
            this.xpGrouper2.ResumeLayout(false);
            this.xpGrouper2.PerformLayout();
            this.gbConsultant.ResumeLayout(false);
            this.gbConsultant.PerformLayout();
            this.gbAssistant.ResumeLayout(false);
            this.gbAssistant.PerformLayout();
            this.gbOwnerName.ResumeLayout(false);
            this.gbOwnerName.PerformLayout();
            this.gbManager.ResumeLayout(false);
            this.gbManager.PerformLayout();
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.tsAccounts.ResumeLayout(false);
            this.tsAccounts.PerformLayout();
            this.gbacc2.ResumeLayout(false);
            this.gbacc2.PerformLayout();
            this.gbAccounts.ResumeLayout(false);
            this.gbAccounts.PerformLayout();
            this.tabProjectAnalys.ResumeLayout(false);
            this.gbCosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAnalysCosts)).EndInit();
            this.gbCostMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgMaterials)).EndInit();
            this.gbAnalysUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgProjectsAnalys)).EndInit();
            this.tabPayments.ResumeLayout(false);
            this.gbPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEntry)).EndInit();
            this.tabUsers.ResumeLayout(false);
            this.tabUsers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgUsers)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private XPControls.ToolStripItm tbProjectItem;
        private XPControls.XpTabStrip tsProjectItem;
        private XPControls.FATabStripItem tdGeneral;
        private XPControls.FATabStripItem tsAccounts;
        private XPControls.FATabStripItem tabProjectAnalys;
        private XPControls.XPGrouper xpGrouper1;
        private XPControls.XPSelectionTextbox tbCustomer;
        private XPControls.XpTextBox tbAddress;
        private XPControls.XpTextBox tbNote;
        private XPControls.XpTextBox tbEnglishName;
        private XPControls.XpTextBox tbLocalName;
        private XPControls.XpTextBox tbPhone;
        private XPControls.XpTextBox tbNumber;
        private XPControls.XpTextBox tbCode;
        private XPControls.XpTextBox tbFax;
        private XPControls.XPSelectionTextbox stbFinishDate;
        private XPControls.XPSelectionTextbox stbStartDate;
        private XPControls.XpTextBox tbManagerName;
        private XPControls.XPGrouper gbManager;
        private XPControls.XpTextBox tbManagerMobile;
        private XPControls.XpTextBox tbManagerPhone;
        private XPControls.XpTextBox tbManagerEmail;
        private XPControls.XPGrouper gbOwnerName;
        private XPControls.XpTextBox tbOwnerMobile;
        private XPControls.XpTextBox tbOwnerPhone;
        private XPControls.XpTextBox tbOwnerEmail;
        private XPControls.XpTextBox tbOwnerName;
        private XPControls.XPGrouper gbAssistant;
        private XPControls.XpTextBox tbAssistantMobile;
        private XPControls.XpTextBox tbAssistantPhone;
        private XPControls.XpTextBox tbAssistantEmail;
        private XPControls.XpTextBox tbAssistantName;
        private XPControls.XPGrouper gbConsultant;
        private XPControls.XpTextBox tbConsultantMobile;
        private XPControls.XpTextBox tbConsultantPhone;
        private XPControls.XpTextBox tbConsultantEmail;
        private XPControls.XpTextBox tbConsultantName;
        private XPControls.XPGrouper xpGrouper2;
        private XPControls.XpTextBox tbContractConditions;
        private XPControls.XpComboBox cbStatus;
        private XPControls.XPGrouper gbAccounts;
        private XPControls.XPSelectionTextbox stbExpenses;
        private XPControls.XPSelectionTextbox stbRetention;
        private XPControls.XPSelectionTextbox stbCustomerAccount;
        private XPControls.XPSelectionTextbox stbPrepayments;
        private XPControls.XPSelectionTextbox stbRevenues;
        private XPControls.XPGrouper gbacc2;
        private XPControls.XpTextBox tbContractValue;
        private XPControls.XpTextBox tbAdvisoryDesignPercent;
        private XPControls.XpTextBox tbAdvisoryOverSeePercent;
        private XPControls.XpTextBox tbBudget;
        private XPControls.XpTextBox tbAdvancePercent;
        private XPControls.XpTextBox tbReservationMaintenance;
        private XPControls.xpToolStripIndex tsProjectAnalys;
        private Common.Forms.XPGrid dgProjectsAnalys;
        private XPControls.XpGroupBox gbAnalysUnit;
        private XPControls.XpGroupBox gbCosts;
        private Common.Forms.XPGrid dgAnalysCosts;
        private XPControls.xpToolStripIndex tsAnalysCosts;
        private XPControls.XpGroupBox gbCostMaterial;
        private Common.Forms.XPGrid dgMaterials;
        private XPControls.xpToolStripIndex tsMaterials;
        private XPControls.FATabStripItem tabPayments;
        private XPControls.XpGroupBox gbPayment;
        private Common.Forms.XPGrid dgEntry;
        private XPControls.xpToolStripIndex tsPayments;
        private XPControls.FATabStripItem tabUsers;
        private Common.Forms.XPGrid dgUsers;
        private XPControls.xpToolStripIndex tsUsers;
        private XPControls.XpCheckBox cbWithAccounts;
    }
}
