/*
 * Lists trip invoices in a grid, filtered by criteria gathered on the form, and opens, adds,
 * deletes or prints them. The lookup buttons and date pickers each show a modal dialog, then read
 * its result from a static holder (Helper.Obj or frmCalender) into the shared _search object.
 * refreshGrid copies the remaining text fields into _search, queries _fdm.GetBy, fills the grid
 * and writes counts and totals to the status bar. Toolbar clicks are dispatched by item name. The
 * property checklist is filled once, and refreshGrid sends the ids of its checked entries.
 */
namespace WinClient
{
    using AppCode;
    using BSE.Windows.Forms;
    using Common.Forms;
    using Common.VO;
    using Data.VO.Account;
    using Data.VO.Employee;
    using Data.VO.Trip;
    using FormData;
    using FormData.Trip;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WinClient.BaseForm;
    using WinClient.Reports;
    using XPControls;

    public class frmTripInvoiceIndex : AppFormBase
    {
        private IContainer components;
        /// <summary>
        /// Data access for this screen: the filtered query, the property list, single-invoice
        /// loading, the posted check and persisting deletes.
        /// </summary>
        private TripInvoiceFDM _fdm = new TripInvoiceFDM();
        /// <summary>
        /// Result of the last refreshGrid query; printing binds this whole list as report data.
        /// </summary>
        private IList<TripInvoiceVO> _list = new List<TripInvoiceVO>();
        private IList<PropInvoiceVO> _properties = new List<PropInvoiceVO>();
        /// <summary>
        /// Criteria shared by all handlers: lookup handlers set the entity fields, and refreshGrid
        /// overwrites dates, codes and property ids on each run.
        /// </summary>
        private TripFDM.Search _search = new TripFDM.Search();
        /// <summary>
        /// Holds the invoice last loaded by the delete or print actions.
        /// </summary>
        private TripInvoiceVO _tripInvoice = new TripInvoiceVO();
        private Button btnEmployee;
        private Button btnSelectCar;
        private Button btnSelectCustomer;
        private Button btnTrip;
        private CheckedListBox cbListProperties;
        private Common.Forms.XPGrid dgTripsInvoice;
        private Label label3;
        private Label lTrip;
        private Label label4;
        private Label label5;
        private XPanderPanel panelOption;
        private XPanderPanelList panelSlidBar;
        private XPanderPanel panelOptions;
        private XPanderPanel xpOptions3;
        private XPSelectionTextbox dtToDate;
        private XPSelectionTextbox dtbFrom;
        private TextBox tbCar;
        private TextBox tbCustomer;
        private TextBox tbEmployee;
        private TextBox tbTrip;
        private XpTextBox tbToCode;
        private XpTextBox tbFromCode;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsCount;
        private xpToolStripIndex tsTripInvoiceIndex;
        private ToolStripStatusLabel tsSumBill;
        private ToolStripStatusLabel tsSumTrip;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel tsSumDriverPrice;

        public frmTripInvoiceIndex()
        {
            this.InitializeComponent();
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            frmSelect select = new frmSelect(frmSelect.Kinds.Employee);
            select.ShowDialog();
            // The choice is read from Helper.Obj after the dialog closes; if it holds anything
            // other than an employee, the 'as' cast gives null and the text box is left unchanged.
            this._search.Employee = Helper.Obj as tblEmployeeVO;
            if (this._search.Employee != null)
            {
                this.tbEmployee.Text = this._search.Employee.Name;
            }
        }

        private void btnSelectCar_Click(object sender, EventArgs e)
        {
            frmSelect select = new frmSelect(frmSelect.Kinds.Car);
            select.ShowDialog();
            this._search.Car = Helper.Obj as tblCostsVO;
            if (this._search.Car != null)
            {
                this.tbCar.Text = this._search.Car.Name;
            }
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            frmSelect select = new frmSelect(frmSelect.Kinds.Customer);
            select.ShowDialog();
            this._search.Customer = Helper.Obj as tblCustSuppVO;
            if (this._search.Customer != null)
            {
                this.tbCustomer.Text = this._search.Customer.Name;
            }
        }

        private void btnTrip_Click(object sender, EventArgs e)
        {
            frmSelect select = new frmSelect(frmSelect.Kinds.Mat);
            select.ShowDialog();
            // The trip criterion is filled from the Mat lookup kind and stored as a tblMatsVO.
            this._search.Trip = Helper.Obj as tblMatsVO;
            if (this._search.Trip != null)
            {
                this.tbTrip.Text = this._search.Trip.Name;
            }
        }

        private void dgTripsInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.tripInvoiceEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dtbFrom_SelectClick(object sender, EventArgs e)
        {
            // The picked date goes into _search.From here, but refreshGrid re-parses dtbFrom.Text
            // and overwrites it anyway.
            base.ShowFormDialog<frmCalender>();
            this.dtbFrom.Text = frmCalender.ShortDate;
            this._search.From = frmCalender.SelectedDate;
        }

        private void dtToDate_SelectClick(object sender, EventArgs e)
        {
            base.ShowFormDialog<frmCalender>();
            this.dtToDate.Text = frmCalender.ShortDate;
            this._search.To = frmCalender.SelectedDate;
        }

        private void frmTripInvoiceIndex_Load(object sender, EventArgs e)
        {
            // Calls the handler directly with null arguments, which it ignores, so the property
            // checklist is filled at startup.
            this.xpOptions3_Click(null, null);
            // Defaults to the last seven days; the grid stays empty until Refresh or Add runs
            // refreshGrid.
            this.dtbFrom.Text = DateTime.Now.AddDays(-7.0).ToShortDateString();
            this.dtToDate.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Builds and lays out the controls, and wires the toolbar, grid double-click, lookup
        /// buttons, date pickers, the third panel's click and the form Load event.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tsTripInvoiceIndex = new xpToolStripIndex(this.components);
            this.dgTripsInvoice = new Common.Forms.XPGrid();
            this.panelSlidBar = new XPanderPanelList();
            this.panelOption = new XPanderPanel();
            this.dtToDate = new XPSelectionTextbox();
            this.dtbFrom = new XPSelectionTextbox();
            this.tbToCode = new XpTextBox();
            this.tbFromCode = new XpTextBox();
            this.panelOptions = new XPanderPanel();
            this.btnSelectCar = new Button();
            this.tbCar = new TextBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.btnSelectCustomer = new Button();
            this.tbCustomer = new TextBox();
            this.btnEmployee = new Button();
            this.label3 = new Label();
            this.tbEmployee = new TextBox();
            this.btnTrip = new Button();
            this.tbTrip = new TextBox();
            this.lTrip = new Label();
            this.xpOptions3 = new XPanderPanel();
            this.cbListProperties = new CheckedListBox();
            this.statusStrip1 = new StatusStrip();
            this.tsCount = new ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.tsSumBill = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tsSumTrip = new ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new ToolStripStatusLabel();
            this.tsSumDriverPrice = new ToolStripStatusLabel();
            ((ISupportInitialize) this.dgTripsInvoice).BeginInit();
            this.panelSlidBar.SuspendLayout();
            this.panelOption.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.xpOptions3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            base.SuspendLayout();
            this.tsTripInvoiceIndex.Location = new Point(0, 0);
            this.tsTripInvoiceIndex.Name = "tsTripInvoiceIndex";
            this.tsTripInvoiceIndex.Size = new Size(997, 38);
            this.tsTripInvoiceIndex.TabIndex = 0;
            this.tsTripInvoiceIndex.Text = "xpToolStripIndex1";
            this.tsTripInvoiceIndex.ItemClicked += new ToolStripItemClickedEventHandler(this.tsTripInvoiceIndex_ItemClicked);
            this.dgTripsInvoice.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgTripsInvoice.ButtonDelete = null;
            this.dgTripsInvoice.ButtonEdit = null;
            this.dgTripsInvoice.ButtonEnter = null;
            this.dgTripsInvoice.ButtonFind = null;
            this.dgTripsInvoice.ButtonFindNext = null;
            this.dgTripsInvoice.ButtonInsert = null;
            this.dgTripsInvoice.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTripsInvoice.Location = new Point(0x110, 38);
            this.dgTripsInvoice.Name = "dgTripsInvoice";
            this.dgTripsInvoice.ReadOnly = true;
            this.dgTripsInvoice.SelectedRowColor = Color.LightYellow;
            this.dgTripsInvoice.ShowIndexColumn = false;
            this.dgTripsInvoice.ShowStateColumn = false;
            this.dgTripsInvoice.Size = new Size(713, 385);
            this.dgTripsInvoice.TabIndex = 4;
            this.dgTripsInvoice.CellDoubleClick += new DataGridViewCellEventHandler(this.dgTripsInvoice_CellDoubleClick);
            this.panelSlidBar.CaptionStyle = CaptionStyle.Normal;
            this.panelSlidBar.Controls.Add(this.panelOption);
            this.panelSlidBar.Controls.Add(this.panelOptions);
            this.panelSlidBar.Controls.Add(this.xpOptions3);
            this.panelSlidBar.GradientBackground = Color.Empty;
            this.panelSlidBar.Location = new Point(5, 0x29);
            this.panelSlidBar.Name = "panelSlidBar";
            this.panelSlidBar.PanelColors = null;
            this.panelSlidBar.PanelStyle = PanelStyle.Office2007;
            this.panelSlidBar.Size = new Size(0x105, 385);
            this.panelSlidBar.TabIndex = 0x1b;
            this.panelOption.CaptionFont = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.panelOption.Controls.Add(this.dtToDate);
            this.panelOption.Controls.Add(this.dtbFrom);
            this.panelOption.Controls.Add(this.tbToCode);
            this.panelOption.Controls.Add(this.tbFromCode);
            this.panelOption.CustomColors.BackColor = SystemColors.Control;
            this.panelOption.CustomColors.BorderColor = Color.FromArgb(0xb8, 0xb8, 0xb8);
            this.panelOption.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.panelOption.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.panelOption.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.panelOption.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.panelOption.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.panelOption.CustomColors.CaptionGradientBegin = Color.FromArgb(0xfc, 0xfc, 0xfc);
            this.panelOption.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.panelOption.CustomColors.CaptionGradientMiddle = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.panelOption.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(0x99, 0xcc, 0xff);
            this.panelOption.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(0x99, 0xcc, 0xff);
            this.panelOption.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(0x99, 0xcc, 0xff);
            this.panelOption.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.panelOption.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.panelOption.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.panelOption.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.panelOption.CustomColors.CaptionText = SystemColors.ControlText;
            this.panelOption.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.panelOption.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(0xfc, 0xfc, 0xfc);
            this.panelOption.CustomColors.InnerBorderColor = SystemColors.Window;
            this.panelOption.Expand = true;
            this.panelOption.ForeColor = SystemColors.ControlText;
            this.panelOption.Image = null;
            this.panelOption.Name = "panelOption";
            this.panelOption.PanelStyle = PanelStyle.Office2007;
            this.panelOption.Size = new Size(261, 335);
            this.panelOption.TabIndex = 0;
            this.panelOption.Text = "Option 1";
            this.panelOption.ToolTipTextCloseIcon = null;
            this.panelOption.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelOption.ToolTipTextExpandIconPanelExpanded = null;
            this.dtToDate.DecimalRound = 2;
            this.dtToDate.Label = "to Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new Point(0x49, 0x40);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new Size(120, 20);
            this.dtToDate.TabIndex = 672;
            this.dtToDate.SelectClick += new EventHandler(this.dtToDate_SelectClick);
            this.dtbFrom.DecimalRound = 2;
            this.dtbFrom.Label = "from Date";
            this.dtbFrom.LabelArabic = "من تاريخ";
            this.dtbFrom.Location = new Point(0x49, 0x26);
            this.dtbFrom.Name = "dtbFrom";
            this.dtbFrom.Size = new Size(120, 20);
            this.dtbFrom.TabIndex = 671;
            this.dtbFrom.SelectClick += new EventHandler(this.dtbFrom_SelectClick);
            this.tbToCode.DecimalRound = 2;
            this.tbToCode.Label = "To T.S";
            this.tbToCode.LabelArabic = "الى رقم";
            this.tbToCode.Location = new Point(0x49, 0x72);
            this.tbToCode.Name = "tbToCode";
            this.tbToCode.Size = new Size(120, 20);
            this.tbToCode.TabIndex = 0x278;
            this.tbFromCode.DecimalRound = 2;
            this.tbFromCode.Label = "From T.S";
            this.tbFromCode.LabelArabic = "من رقم";
            this.tbFromCode.Location = new Point(0x49, 88);
            this.tbFromCode.Name = "tbFromCode";
            this.tbFromCode.Size = new Size(120, 20);
            this.tbFromCode.TabIndex = 0x277;
            this.panelOptions.CaptionFont = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.panelOptions.Controls.Add(this.btnSelectCar);
            this.panelOptions.Controls.Add(this.tbCar);
            this.panelOptions.Controls.Add(this.label5);
            this.panelOptions.Controls.Add(this.label4);
            this.panelOptions.Controls.Add(this.btnSelectCustomer);
            this.panelOptions.Controls.Add(this.tbCustomer);
            this.panelOptions.Controls.Add(this.btnEmployee);
            this.panelOptions.Controls.Add(this.label3);
            this.panelOptions.Controls.Add(this.tbEmployee);
            this.panelOptions.Controls.Add(this.btnTrip);
            this.panelOptions.Controls.Add(this.tbTrip);
            this.panelOptions.Controls.Add(this.lTrip);
            this.panelOptions.CustomColors.BackColor = SystemColors.Control;
            this.panelOptions.CustomColors.BorderColor = Color.FromArgb(0xb8, 0xb8, 0xb8);
            this.panelOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.panelOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.panelOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.panelOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(0xfc, 0xfc, 0xfc);
            this.panelOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.panelOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.panelOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(0x99, 0xcc, 0xff);
            this.panelOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(0x99, 0xcc, 0xff);
            this.panelOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(0x99, 0xcc, 0xff);
            this.panelOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.panelOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.panelOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.panelOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionText = SystemColors.ControlText;
            this.panelOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.panelOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(0xfc, 0xfc, 0xfc);
            this.panelOptions.CustomColors.InnerBorderColor = SystemColors.Window;
            this.panelOptions.ForeColor = SystemColors.ControlText;
            this.panelOptions.Image = null;
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.PanelStyle = PanelStyle.Office2007;
            this.panelOptions.Size = new Size(261, 25);
            this.panelOptions.TabIndex = 1;
            this.panelOptions.Text = "options 2";
            this.panelOptions.ToolTipTextCloseIcon = null;
            this.panelOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelOptions.ToolTipTextExpandIconPanelExpanded = null;
            this.btnSelectCar.Location = new Point(3, 0x6a);
            this.btnSelectCar.Name = "btnSelectCar";
            this.btnSelectCar.Size = new Size(0x1b, 0x17);
            this.btnSelectCar.TabIndex = 13;
            this.btnSelectCar.Text = "...";
            this.btnSelectCar.UseVisualStyleBackColor = true;
            this.btnSelectCar.Click += new EventHandler(this.btnSelectCar_Click);
            this.tbCar.Location = new Point(0x21, 0x6a);
            this.tbCar.Name = "tbCar";
            this.tbCar.Size = new Size(120, 20);
            this.tbCar.TabIndex = 12;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x9b, 110);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x29, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "السيارة";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x9b, 0x53);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x26, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "العميل";
            this.btnSelectCustomer.Location = new Point(3, 80);
            this.btnSelectCustomer.Name = "btnSelectCustomer";
            this.btnSelectCustomer.Size = new Size(0x1b, 0x17);
            this.btnSelectCustomer.TabIndex = 9;
            this.btnSelectCustomer.Text = "...";
            this.btnSelectCustomer.UseVisualStyleBackColor = true;
            this.btnSelectCustomer.Click += new EventHandler(this.btnSelectCustomer_Click);
            this.tbCustomer.Location = new Point(0x21, 80);
            this.tbCustomer.Name = "tbCustomer";
            this.tbCustomer.Size = new Size(120, 20);
            this.tbCustomer.TabIndex = 8;
            this.btnEmployee.Location = new Point(3, 0x36);
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new Size(0x1b, 0x17);
            this.btnEmployee.TabIndex = 7;
            this.btnEmployee.Text = "...";
            this.btnEmployee.UseVisualStyleBackColor = true;
            this.btnEmployee.Click += new EventHandler(this.btnEmployee_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x9b, 0x38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x29, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "السائق";
            this.tbEmployee.Location = new Point(0x21, 0x36);
            this.tbEmployee.Name = "tbEmployee";
            this.tbEmployee.Size = new Size(120, 20);
            this.tbEmployee.TabIndex = 5;
            this.btnTrip.Location = new Point(3, 0x1d);
            this.btnTrip.Name = "btnTrip";
            this.btnTrip.Size = new Size(0x1b, 0x17);
            this.btnTrip.TabIndex = 4;
            this.btnTrip.Text = "...";
            this.btnTrip.UseVisualStyleBackColor = true;
            this.btnTrip.Click += new EventHandler(this.btnTrip_Click);
            this.tbTrip.Location = new Point(0x21, 0x1c);
            this.tbTrip.Name = "tbTrip";
            this.tbTrip.Size = new Size(120, 20);
            this.tbTrip.TabIndex = 3;
            this.lTrip.AutoSize = true;
            this.lTrip.Location = new Point(0xa1, 0x22);
            this.lTrip.Name = "lTrip";
            this.lTrip.Size = new Size(0x23, 13);
            this.lTrip.TabIndex = 2;
            this.lTrip.Text = "الرحلة";
            this.xpOptions3.CaptionFont = new Font("Segoe UI", 8f, FontStyle.Bold);
            this.xpOptions3.Controls.Add(this.cbListProperties);
            this.xpOptions3.CustomColors.BackColor = SystemColors.Control;
            this.xpOptions3.CustomColors.BorderColor = Color.FromArgb(0xb8, 0xb8, 0xb8);
            this.xpOptions3.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.xpOptions3.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.xpOptions3.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.xpOptions3.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.xpOptions3.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.xpOptions3.CustomColors.CaptionGradientBegin = Color.FromArgb(0xfc, 0xfc, 0xfc);
            this.xpOptions3.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.xpOptions3.CustomColors.CaptionGradientMiddle = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.xpOptions3.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(0x99, 0xcc, 0xff);
            this.xpOptions3.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(0x99, 0xcc, 0xff);
            this.xpOptions3.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(0x99, 0xcc, 0xff);
            this.xpOptions3.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.xpOptions3.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.xpOptions3.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(0xc2, 0xe0, 0xff);
            this.xpOptions3.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.xpOptions3.CustomColors.CaptionText = SystemColors.ControlText;
            this.xpOptions3.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.xpOptions3.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(0xfc, 0xfc, 0xfc);
            this.xpOptions3.CustomColors.InnerBorderColor = SystemColors.Window;
            this.xpOptions3.ForeColor = SystemColors.ControlText;
            this.xpOptions3.Image = null;
            this.xpOptions3.Name = "xpOptions3";
            this.xpOptions3.PanelStyle = PanelStyle.Office2007;
            this.xpOptions3.Size = new Size(261, 25);
            this.xpOptions3.TabIndex = 2;
            this.xpOptions3.Text = "Options 3";
            this.xpOptions3.ToolTipTextCloseIcon = null;
            this.xpOptions3.ToolTipTextExpandIconPanelCollapsed = null;
            this.xpOptions3.ToolTipTextExpandIconPanelExpanded = null;
            this.xpOptions3.Click += new EventHandler(this.xpOptions3_Click);
            this.cbListProperties.CheckOnClick = true;
            this.cbListProperties.FormattingEnabled = true;
            this.cbListProperties.Location = new Point(0, 0x17);
            this.cbListProperties.Name = "cbListProperties";
            this.cbListProperties.Size = new Size(0xc5, 0x130);
            this.cbListProperties.Sorted = true;
            this.cbListProperties.TabIndex = 1;
            this.cbListProperties.ThreeDCheckBoxes = true;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.tsCount, this.toolStripStatusLabel1, this.tsSumBill, this.toolStripStatusLabel2, this.tsSumTrip, this.toolStripStatusLabel4, this.tsSumDriverPrice });
            this.statusStrip1.Location = new Point(0, 429);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(997, 0x16);
            this.statusStrip1.TabIndex = 28;
            this.statusStrip1.Text = "statusStrip1";
            this.tsCount.Name = "tsCount";
            this.tsCount.Size = new Size(40, 17);
            this.tsCount.Text = "Count";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(10, 17);
            this.toolStripStatusLabel1.Text = "|";
            this.tsSumBill.Name = "tsSumBill";
            this.tsSumBill.Size = new Size(0x2f, 17);
            this.tsSumBill.Text = "SumBill";
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(10, 17);
            this.toolStripStatusLabel2.Text = "|";
            this.tsSumTrip.Name = "tsSumTrip";
            this.tsSumTrip.Size = new Size(0x34, 17);
            this.tsSumTrip.Text = "SumTrip";
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new Size(10, 17);
            this.toolStripStatusLabel4.Text = "|";
            this.tsSumDriverPrice.Name = "tsSumDriverPrice";
            this.tsSumDriverPrice.Size = new Size(0x58, 17);
            this.tsSumDriverPrice.Text = "SumDriverPrice";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(997, 451);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.panelSlidBar);
            base.Controls.Add(this.dgTripsInvoice);
            base.Controls.Add(this.tsTripInvoiceIndex);
            base.Name = "frmTripInvoiceIndex";
            this.Text = "frmTripInvoiceIndex";
            base.Load += new EventHandler(this.frmTripInvoiceIndex_Load);
            ((ISupportInitialize) this.dgTripsInvoice).EndInit();
            this.panelSlidBar.ResumeLayout(false);
            this.panelOption.ResumeLayout(false);
            this.panelOption.PerformLayout();
            this.panelOptions.ResumeLayout(false);
            this.panelOptions.PerformLayout();
            this.xpOptions3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Rebuilds the criteria from the form, runs the query and repaints the grid and status-bar
        /// totals.
        /// </summary>
        private void refreshGrid()
        {
            this._search.Code = this.tsTripInvoiceIndex.Items["tbSearch"].Text;
            // Empty text falls back to today or now; other text goes through Convert.ToDateTime in
            // the current culture, which throws on text it can't parse.
            this._search.From = (this.dtbFrom.Text == "") ? DateTime.Today : Convert.ToDateTime(this.dtbFrom.Text);
            this._search.To = (this.dtToDate.Text == "") ? DateTime.Now : Convert.ToDateTime(this.dtToDate.Text);
            if (this.tbFromCode.Text != "")
            {
                // Text that isn't an integer is treated like an empty box, for example "12a" gives
                // 0.
                this._search.FromCode = int.TryParse(this.tbFromCode.Text, out int fromCode) ? fromCode : 0;
            }
            else
            {
                this._search.FromCode = 0;
            }
            if (this.tbToCode.Text != "")
            {
                this._search.ToCode = int.TryParse(this.tbToCode.Text, out int toCode) ? toCode : 0;
            }
            else
            {
                this._search.ToCode = 0;
            }
            // A lookup criterion is dropped only when its box is emptied; text typed by hand
            // leaves the previously selected entity in place.
            if (this.tbCustomer.Text == "")
            {
                this._search.Customer = null;
            }
            if (this.tbCar.Text == "")
            {
                this._search.Car = null;
            }
            if (this.tbEmployee.Text == "")
            {
                this._search.Employee = null;
            }
            if (this.tbTrip.Text == "")
            {
                this._search.Trip = null;
            }
            // Cleared first so ids from earlier refreshes don't pile up; each item is a CheckBox
            // whose Name holds a property id.
            this._search.PropertiesID.Clear();
            foreach (CheckBox box in this.cbListProperties.CheckedItems)
            {
                this._search.PropertiesID.Add(Convert.ToInt32(box.Name));
            }
            this._list = this._fdm.GetBy(this._search);
            // The five columns are added only while the grid has at most two, so repeated
            // refreshes don't add them again.
            if (this.dgTripsInvoice.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    this.dgTripsInvoice.Columns.Add("id", "id");
                    this.dgTripsInvoice.Columns["id"].Visible = false;
                    this.dgTripsInvoice.Columns.Add("code", "كود");
                    this.dgTripsInvoice.Columns.Add("number", "رقم");
                    this.dgTripsInvoice.Columns.Add("customer", "الزبون");
                    this.dgTripsInvoice.Columns.Add("InvoiceDate", "تاريخ الفاتورة");
                }
                else
                {
                    this.dgTripsInvoice.Columns.Add("id", "id");
                    this.dgTripsInvoice.Columns["id"].Visible = false;
                    this.dgTripsInvoice.Columns.Add("code", "code");
                    this.dgTripsInvoice.Columns.Add("number", "number");
                    this.dgTripsInvoice.Columns.Add("customer", "customer");
                    this.dgTripsInvoice.Columns.Add("InvoiceDate", "InvoiceDate");
                }
            }
            // After clearing, rows start at index 0, so rowIndex always points at the row just
            // added.
            this.dgTripsInvoice.Rows.Clear();
            decimal billSum = 0M;
            decimal tripSum = 0M;
            decimal driverSum = 0M;
            int rowIndex = 0;
            foreach (TripInvoiceVO invoice in this._list)
            {
                this.dgTripsInvoice.Rows.Add();
                this.dgTripsInvoice.Rows[rowIndex].Cells["id"].Value = invoice.Id;
                // The code column shows the linked sale invoice's INum, not the trip invoice's own
                // number.
                this.dgTripsInvoice.Rows[rowIndex].Cells["code"].Value = invoice.SaleInvoice.INum;
                this.dgTripsInvoice.Rows[rowIndex].Cells["number"].Value = invoice.Number;
                this.dgTripsInvoice.Rows[rowIndex].Cells["InvoiceDate"].Value = invoice.InvoiceDate;
                this.dgTripsInvoice.Rows[rowIndex].Cells["customer"].Value = invoice.Customer.Name;
                rowIndex++;
                // Totals come from each invoice's precomputed sums, not from the grid cells.
                tripSum += invoice.TripPriceSum;
                driverSum += invoice.DriverPriceSum;
                billSum += invoice.BillPriceSum;
            }
            // decimal.Round rounds to even at the midpoint, so a bill total of 15.005 shows as
            // "SumBill : 15.00".
            this.tsSumBill.Text = "SumBill : " + decimal.Round(billSum, 2);
            this.tsSumTrip.Text = "SumTrip : " + decimal.Round(tripSum, 2);
            this.tsSumDriverPrice.Text = "DriverSum : " + decimal.Round(driverSum, 2);
            // rowIndex ends equal to the number of invoices listed.
            this.tsCount.Text = "Count : " + rowIndex;
        }

        /// <summary>
        /// Hands the selected id to frmTripInvoiceItem through Helper.Id; the grid is not refreshed
        /// afterwards.
        /// </summary>
        private void tripInvoiceEdit()
        {
            if ((this.dgTripsInvoice.CurrentRow != null) && (this.dgTripsInvoice.CurrentRow.Cells["id"].Value != null))
            {
                Helper.Id = Convert.ToInt32(this.dgTripsInvoice.CurrentRow.Cells["id"].Value);
                base.ShowFormDialog<frmTripInvoiceItem>();
            }
        }

        private void xpOptions3_Click(object sender, EventArgs e)
        {
            // Loads only while the list is empty, so later clicks keep the user's checks; every
            // property starts checked.
            if (this.cbListProperties.Items.Count == 0)
            {
                this._properties = this._fdm.GetInvoicesProperties();
                CheckBox item;
                foreach (PropInvoiceVO vo in this._properties)
                {
                    item = new CheckBox {
                        Name = vo.ZPRID.ToString(),
                        Text = vo.Name
                    };
                    this.cbListProperties.Items.Add(item, true);
                }
                // Makes the list show each CheckBox's Text rather than its ToString.
                this.cbListProperties.DisplayMember = "Text";
            }
        }

        /// <summary>
        /// Dispatches on the clicked toolbar item's Name, so renaming a toolbar item silently
        /// disables its action here.
        /// </summary>
        private void tsTripInvoiceIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    base.Close();
                    break;

                case "btnAdd":
                    // Clears Helper.Obj before opening the item form for a new invoice, then
                    // reloads the grid when the dialog closes.
                    Helper.Obj = null;
                    base.ShowFormDialog<frmTripInvoiceItem>();
                    this.refreshGrid();
                    break;

                case "btnEdit":
                    this.tripInvoiceEdit();
                    break;

                case "btnDelete":
                    // The && short-circuits, so the confirmation appears only when a row carrying
                    // an id is selected.
                    if ((this.dgTripsInvoice.CurrentRow != null) && (this.dgTripsInvoice.CurrentRow.Cells["id"].Value != null) && (DialogResult.No != MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)))
                    {
                        int id = Convert.ToInt32(this.dgTripsInvoice.CurrentRow.Cells["id"].Value);
                        this._tripInvoice = this._fdm.GetById(id);
                        // An invoice whose sale is posted can't be deleted here; otherwise it is
                        // marked Delete, persisted, and the grid reloaded.
                        if (this._fdm.CheckInvoicePost(this._tripInvoice))
                        {
                            MessageBox.Show("Firstly Unpost Sale");
                        }
                        else if (this._tripInvoice != null)
                        {
                            this._tripInvoice.SetState(VOState.Delete);
                            this._fdm.Persist(this._tripInvoice, null);
                            this.refreshGrid();
                        }
                    }
                    break;

                case "btnPrint":
                    {
                        AppCode.ReportsData data = new AppCode.ReportsData();
                        // Binds the whole current list plus the details of the selected invoice;
                        // with no current row the id is 0, and a null load falls back to a new
                        // TripInvoiceVO.
                        ReporterBase.SetData(this._list, data.TripInvoiceVO);
                        int printId = (this.dgTripsInvoice.CurrentRow == null) ? 0 : Convert.ToInt32(this.dgTripsInvoice.CurrentRow.Cells["id"].Value);
                        this._tripInvoice = this._fdm.GetById(printId) ?? new TripInvoiceVO();
                        ReporterBase.SetData(this._tripInvoice.TripInvoiceDetails, data.TripInvoiceDetailsVO);
                        base.ShowPrintDialog<frmReportSelect>(data);
                        break;
                    }

                case "btnRefresh":
                    this.refreshGrid();
                    break;
            }
        }
    }
}
