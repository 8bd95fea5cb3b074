namespace WinClient
{
    partial class frmTrip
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
            this.dgTrips = new Common.Forms.XPGrid();
            this.panelSlidBar = new BSE.Windows.Forms.XPanderPanelList();
            this.panelOption = new BSE.Windows.Forms.XPanderPanel();
            this.cbAccountPosted = new XPControls.XpComboBox();
            this.cbInvoicePosted = new XPControls.XpComboBox();
            this.tbToCode = new XPControls.XpTextBox();
            this.tbFromCode = new XPControls.XpTextBox();
            this.dtToDate = new XPControls.XPSelectionTextbox();
            this.dtbFrom = new XPControls.XPSelectionTextbox();
            this.panelOptions = new BSE.Windows.Forms.XPanderPanel();
            this.tbTrip = new XPControls.XPSelectionTextbox();
            this.tbEmployee = new XPControls.XPSelectionTextbox();
            this.tbCustomer = new XPControls.XPSelectionTextbox();
            this.tbCar = new XPControls.XPSelectionTextbox();
            this.stbProperty = new XPControls.XPSelectionTextbox();
            this.tbLoadTo = new XPControls.XPSelectionTextbox();
            this.tbLoadFrom = new XPControls.XPSelectionTextbox();
            this.tbProject = new XPControls.XPSelectionTextbox();
            this.xpaneloption3 = new BSE.Windows.Forms.XPanderPanel();
            this.cbListProperties = new System.Windows.Forms.CheckedListBox();
            this.xpOptions4 = new BSE.Windows.Forms.XPanderPanel();
            this.tsTripIndex = new XPControls.xpToolStripIndex(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsBillTotal = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsTripPrice = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsDriverPrice = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgTrips)).BeginInit();
            this.panelSlidBar.SuspendLayout();
            this.panelOption.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.xpaneloption3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgTrips
            // 
            this.dgTrips.AllowUserToAddRows = false;
            this.dgTrips.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgTrips.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgTrips.ButtonDelete = null;
            this.dgTrips.ButtonEdit = null;
            this.dgTrips.ButtonEnter = null;
            this.dgTrips.ButtonFind = null;
            this.dgTrips.ButtonFindNext = null;
            this.dgTrips.ButtonInsert = null;
            this.dgTrips.Location = new System.Drawing.Point(274, 40);
            this.dgTrips.Name = "dgTrips";
            this.dgTrips.ReadOnly = true;
            this.dgTrips.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgTrips.ShowIndexColumn = true;
            this.dgTrips.ShowStateColumn = false;
            this.dgTrips.Size = new System.Drawing.Size(615, 342);
            this.dgTrips.TabIndex = 3;
            this.dgTrips.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgTrips_CellDoubleClick);
            // 
            // panelSlidBar
            // 
            this.panelSlidBar.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.panelSlidBar.Controls.Add(this.panelOption);
            this.panelSlidBar.Controls.Add(this.panelOptions);
            this.panelSlidBar.Controls.Add(this.xpaneloption3);
            this.panelSlidBar.Controls.Add(this.xpOptions4);
            this.panelSlidBar.GradientBackground = System.Drawing.Color.Empty;
            this.panelSlidBar.Location = new System.Drawing.Point(4, 40);
            this.panelSlidBar.Name = "panelSlidBar";
            this.panelSlidBar.PanelColors = null;
            this.panelSlidBar.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelSlidBar.Size = new System.Drawing.Size(270, 344);
            this.panelSlidBar.TabIndex = 26;
            // 
            // panelOption
            // 
            this.panelOption.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.panelOption.Controls.Add(this.cbAccountPosted);
            this.panelOption.Controls.Add(this.cbInvoicePosted);
            this.panelOption.Controls.Add(this.tbToCode);
            this.panelOption.Controls.Add(this.tbFromCode);
            this.panelOption.Controls.Add(this.dtToDate);
            this.panelOption.Controls.Add(this.dtbFrom);
            this.panelOption.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panelOption.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.panelOption.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.panelOption.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.panelOption.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.panelOption.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panelOption.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panelOption.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panelOption.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.panelOption.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panelOption.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOption.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOption.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOption.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOption.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOption.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOption.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panelOption.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panelOption.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panelOption.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panelOption.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.panelOption.Expand = true;
            this.panelOption.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelOption.Image = null;
            this.panelOption.Name = "panelOption";
            this.panelOption.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelOption.Size = new System.Drawing.Size(270, 269);
            this.panelOption.TabIndex = 0;
            this.panelOption.Text = "Option 1";
            this.panelOption.ToolTipTextCloseIcon = null;
            this.panelOption.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelOption.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // cbAccountPosted
            // 
            this.cbAccountPosted.CheckForItemExists = false;
            this.cbAccountPosted.FormattingEnabled = true;
            this.cbAccountPosted.Label = "Acc. Posted";
            this.cbAccountPosted.LabelArabic = "Acc Posted";
            this.cbAccountPosted.Location = new System.Drawing.Point(75, 176);
            this.cbAccountPosted.Name = "cbAccountPosted";
            this.cbAccountPosted.Size = new System.Drawing.Size(121, 21);
            this.cbAccountPosted.TabIndex = 1364;
            // 
            // cbInvoicePosted
            // 
            this.cbInvoicePosted.CheckForItemExists = false;
            this.cbInvoicePosted.FormattingEnabled = true;
            this.cbInvoicePosted.Label = "Invoice Posted";
            this.cbInvoicePosted.LabelArabic = "Invoice Posted";
            this.cbInvoicePosted.Location = new System.Drawing.Point(75, 149);
            this.cbInvoicePosted.Name = "cbInvoicePosted";
            this.cbInvoicePosted.Size = new System.Drawing.Size(121, 21);
            this.cbInvoicePosted.TabIndex = 1364;
            // 
            // tbToCode
            // 
            this.tbToCode.DecimalRound = 2;
            this.tbToCode.Label = "To T.S";
            this.tbToCode.LabelArabic = "To T.S";
            this.tbToCode.Location = new System.Drawing.Point(76, 123);
            this.tbToCode.Name = "tbToCode";
            this.tbToCode.Size = new System.Drawing.Size(120, 20);
            this.tbToCode.TabIndex = 624;
            // 
            // tbFromCode
            // 
            this.tbFromCode.DecimalRound = 2;
            this.tbFromCode.Label = "From T.S";
            this.tbFromCode.LabelArabic = "From T.S";
            this.tbFromCode.Location = new System.Drawing.Point(76, 97);
            this.tbFromCode.Name = "tbFromCode";
            this.tbFromCode.Size = new System.Drawing.Size(120, 20);
            this.tbFromCode.TabIndex = 624;
            // 
            // dtToDate
            // 
            this.dtToDate.DecimalRound = 2;
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(76, 71);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(120, 20);
            this.dtToDate.TabIndex = 23;
            this.dtToDate.SelectClick += new System.EventHandler(this.dtToDate_SelectClick);
            // 
            // dtbFrom
            // 
            this.dtbFrom.DecimalRound = 2;
            this.dtbFrom.Label = "FromDate";
            this.dtbFrom.LabelArabic = "من تاريخ";
            this.dtbFrom.Location = new System.Drawing.Point(76, 45);
            this.dtbFrom.Name = "dtbFrom";
            this.dtbFrom.Size = new System.Drawing.Size(120, 20);
            this.dtbFrom.TabIndex = 9;
            this.dtbFrom.SelectClick += new System.EventHandler(this.dtbFrom_SelectClick);
            // 
            // panelOptions
            // 
            this.panelOptions.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.panelOptions.Controls.Add(this.tbTrip);
            this.panelOptions.Controls.Add(this.tbEmployee);
            this.panelOptions.Controls.Add(this.tbCustomer);
            this.panelOptions.Controls.Add(this.tbCar);
            this.panelOptions.Controls.Add(this.stbProperty);
            this.panelOptions.Controls.Add(this.tbLoadTo);
            this.panelOptions.Controls.Add(this.tbLoadFrom);
            this.panelOptions.Controls.Add(this.tbProject);
            this.panelOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panelOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.panelOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panelOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.panelOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panelOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.panelOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.panelOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.panelOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.panelOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.panelOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelOptions.Image = null;
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelOptions.Size = new System.Drawing.Size(270, 25);
            this.panelOptions.TabIndex = 1;
            this.panelOptions.Text = "options 2";
            this.panelOptions.ToolTipTextCloseIcon = null;
            this.panelOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelOptions.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // tbTrip
            // 
            this.tbTrip.DecimalRound = 2;
            this.tbTrip.Label = "Trip";
            this.tbTrip.LabelArabic = "الرحلة";
            this.tbTrip.Location = new System.Drawing.Point(76, 31);
            this.tbTrip.Name = "tbTrip";
            this.tbTrip.Size = new System.Drawing.Size(120, 20);
            this.tbTrip.TabIndex = 0;
            this.tbTrip.SelectClick += new System.EventHandler(this.btnTrip_Click);
            // 
            // tbEmployee
            // 
            this.tbEmployee.DecimalRound = 2;
            this.tbEmployee.Label = "Employee";
            this.tbEmployee.LabelArabic = "السائق";
            this.tbEmployee.Location = new System.Drawing.Point(76, 58);
            this.tbEmployee.Name = "tbEmployee";
            this.tbEmployee.Size = new System.Drawing.Size(120, 20);
            this.tbEmployee.TabIndex = 1;
            this.tbEmployee.SelectClick += new System.EventHandler(this.btnEmployee_Click);
            // 
            // tbCustomer
            // 
            this.tbCustomer.DecimalRound = 2;
            this.tbCustomer.Label = "Customer";
            this.tbCustomer.LabelArabic = "العميل";
            this.tbCustomer.Location = new System.Drawing.Point(76, 84);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.Size = new System.Drawing.Size(120, 20);
            this.tbCustomer.TabIndex = 2;
            this.tbCustomer.SelectClick += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // tbCar
            // 
            this.tbCar.DecimalRound = 2;
            this.tbCar.Label = "Car";
            this.tbCar.LabelArabic = "السيارة";
            this.tbCar.Location = new System.Drawing.Point(76, 110);
            this.tbCar.Name = "tbCar";
            this.tbCar.Size = new System.Drawing.Size(120, 20);
            this.tbCar.TabIndex = 3;
            this.tbCar.SelectClick += new System.EventHandler(this.btnSelectCar_Click);
            // 
            // stbProperty
            // 
            this.stbProperty.DecimalRound = 2;
            this.stbProperty.Label = "Property";
            this.stbProperty.LabelArabic = "خصائص";
            this.stbProperty.Location = new System.Drawing.Point(76, 214);
            this.stbProperty.Name = "stbProperty";
            this.stbProperty.Size = new System.Drawing.Size(120, 20);
            this.stbProperty.TabIndex = 6;
            this.stbProperty.SelectClick += new System.EventHandler(this.stbProperty_SelectClick);
            // 
            // tbLoadTo
            // 
            this.tbLoadTo.DecimalRound = 2;
            this.tbLoadTo.Label = "Loadto";
            this.tbLoadTo.LabelArabic = "الى موقع";
            this.tbLoadTo.Location = new System.Drawing.Point(76, 188);
            this.tbLoadTo.Name = "tbLoadTo";
            this.tbLoadTo.Size = new System.Drawing.Size(120, 20);
            this.tbLoadTo.TabIndex = 6;
            this.tbLoadTo.SelectClick += new System.EventHandler(this.tbLoadTo_SelectClick);
            // 
            // tbLoadFrom
            // 
            this.tbLoadFrom.DecimalRound = 2;
            this.tbLoadFrom.Label = "LoadFrom";
            this.tbLoadFrom.LabelArabic = "من موقع";
            this.tbLoadFrom.Location = new System.Drawing.Point(76, 162);
            this.tbLoadFrom.Name = "tbLoadFrom";
            this.tbLoadFrom.Size = new System.Drawing.Size(120, 20);
            this.tbLoadFrom.TabIndex = 5;
            this.tbLoadFrom.SelectClick += new System.EventHandler(this.tbLoadFrom_SelectClick);
            // 
            // tbProject
            // 
            this.tbProject.DecimalRound = 2;
            this.tbProject.Label = "Project";
            this.tbProject.LabelArabic = "المشروع";
            this.tbProject.Location = new System.Drawing.Point(76, 136);
            this.tbProject.Name = "tbProject";
            this.tbProject.Size = new System.Drawing.Size(120, 20);
            this.tbProject.TabIndex = 4;
            this.tbProject.SelectClick += new System.EventHandler(this.tbProject_SelectClick);
            // 
            // xpaneloption3
            // 
            this.xpaneloption3.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.xpaneloption3.Controls.Add(this.cbListProperties);
            this.xpaneloption3.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xpaneloption3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.xpaneloption3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xpaneloption3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xpaneloption3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xpaneloption3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xpaneloption3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xpaneloption3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xpaneloption3.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xpaneloption3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xpaneloption3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xpaneloption3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xpaneloption3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xpaneloption3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xpaneloption3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xpaneloption3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xpaneloption3.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xpaneloption3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xpaneloption3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xpaneloption3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xpaneloption3.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xpaneloption3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpaneloption3.Image = null;
            this.xpaneloption3.Name = "xpaneloption3";
            this.xpaneloption3.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xpaneloption3.Size = new System.Drawing.Size(270, 25);
            this.xpaneloption3.TabIndex = 2;
            this.xpaneloption3.Text = "Option 3";
            this.xpaneloption3.ToolTipTextCloseIcon = null;
            this.xpaneloption3.ToolTipTextExpandIconPanelCollapsed = null;
            this.xpaneloption3.ToolTipTextExpandIconPanelExpanded = null;
            this.xpaneloption3.Click += new System.EventHandler(this.xpaneloption3_Click);
            // 
            // cbListProperties
            // 
            this.cbListProperties.CheckOnClick = true;
            this.cbListProperties.FormattingEnabled = true;
            this.cbListProperties.Location = new System.Drawing.Point(9, 29);
            this.cbListProperties.Name = "cbListProperties";
            this.cbListProperties.Size = new System.Drawing.Size(255, 259);
            this.cbListProperties.Sorted = true;
            this.cbListProperties.TabIndex = 0;
            this.cbListProperties.ThreeDCheckBoxes = true;
            // 
            // xpOptions4
            // 
            this.xpOptions4.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.xpOptions4.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xpOptions4.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.xpOptions4.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xpOptions4.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xpOptions4.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xpOptions4.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xpOptions4.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xpOptions4.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xpOptions4.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xpOptions4.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xpOptions4.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xpOptions4.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xpOptions4.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xpOptions4.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xpOptions4.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xpOptions4.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xpOptions4.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xpOptions4.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xpOptions4.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xpOptions4.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xpOptions4.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xpOptions4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xpOptions4.Image = null;
            this.xpOptions4.Name = "xpOptions4";
            this.xpOptions4.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xpOptions4.Size = new System.Drawing.Size(270, 25);
            this.xpOptions4.TabIndex = 3;
            this.xpOptions4.Text = "Option 4";
            this.xpOptions4.ToolTipTextCloseIcon = null;
            this.xpOptions4.ToolTipTextExpandIconPanelCollapsed = null;
            this.xpOptions4.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // tsTripIndex
            // 
            this.tsTripIndex.Location = new System.Drawing.Point(0, 0);
            this.tsTripIndex.Name = "tsTripIndex";
            this.tsTripIndex.Size = new System.Drawing.Size(893, 38);
            this.tsTripIndex.TabIndex = 52;
            this.tsTripIndex.Text = "xpToolStripIndex1";
            this.tsTripIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTripIndex_ItemClicked);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCount,
            this.toolStripStatusLabel3,
            this.tsBillTotal,
            this.toolStripStatusLabel1,
            this.tsTripPrice,
            this.toolStripStatusLabel2,
            this.tsDriverPrice});
            this.statusStrip1.Location = new System.Drawing.Point(0, 387);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(893, 22);
            this.statusStrip1.TabIndex = 53;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsCount
            // 
            this.tsCount.Name = "tsCount";
            this.tsCount.Size = new System.Drawing.Size(40, 17);
            this.tsCount.Text = "Count";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel3.Text = "|";
            // 
            // tsBillTotal
            // 
            this.tsBillTotal.Name = "tsBillTotal";
            this.tsBillTotal.Size = new System.Drawing.Size(50, 17);
            this.tsBillTotal.Text = "BillTotal";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel1.Text = "||";
            // 
            // tsTripPrice
            // 
            this.tsTripPrice.Name = "tsTripPrice";
            this.tsTripPrice.Size = new System.Drawing.Size(54, 17);
            this.tsTripPrice.Text = "TripPrice";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusLabel2.Text = "||";
            // 
            // tsDriverPrice
            // 
            this.tsDriverPrice.Name = "tsDriverPrice";
            this.tsDriverPrice.Size = new System.Drawing.Size(64, 17);
            this.tsDriverPrice.Text = "DriverPrice";
            // 
            // frmTrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 409);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tsTripIndex);
            this.Controls.Add(this.panelSlidBar);
            this.Controls.Add(this.dgTrips);
            this.Name = "frmTrip";
            this.Text = "فهرس الرحلات";
            this.Load += new System.EventHandler(this.frmTrip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgTrips)).EndInit();
            this.panelSlidBar.ResumeLayout(false);
            this.panelOption.ResumeLayout(false);
            this.panelOption.PerformLayout();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.xpaneloption3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Common.Forms.XPGrid dgTrips;
        private BSE.Windows.Forms.XPanderPanelList panelSlidBar;
        private BSE.Windows.Forms.XPanderPanel panelOption;
        private BSE.Windows.Forms.XPanderPanel panelOptions;
        private XPControls.xpToolStripIndex tsTripIndex;
        private XPControls.XPSelectionTextbox tbProject;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsBillTotal;
        private System.Windows.Forms.ToolStripStatusLabel tsTripPrice;
        private System.Windows.Forms.ToolStripStatusLabel tsDriverPrice;
        private XPControls.XPSelectionTextbox tbCustomer;
        private XPControls.XPSelectionTextbox tbCar;
        private XPControls.XPSelectionTextbox tbTrip;
        private XPControls.XPSelectionTextbox tbEmployee;
        private XPControls.XPSelectionTextbox tbLoadTo;
        private XPControls.XPSelectionTextbox tbLoadFrom;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private XPControls.XPSelectionTextbox dtToDate;
        private XPControls.XPSelectionTextbox dtbFrom;
        private XPControls.XPSelectionTextbox stbProperty;
        private XPControls.XpTextBox tbToCode;
        private XPControls.XpTextBox tbFromCode;
        private BSE.Windows.Forms.XPanderPanel xpaneloption3;
        private System.Windows.Forms.CheckedListBox cbListProperties;
        private System.Windows.Forms.ToolStripStatusLabel tsCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private BSE.Windows.Forms.XPanderPanel xpOptions4;
        private XPControls.XpComboBox cbInvoicePosted;
        private XPControls.XpComboBox cbAccountPosted;
    }
}
