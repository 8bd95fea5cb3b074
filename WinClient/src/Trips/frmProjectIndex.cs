/*
 * Lists projects in a read-only grid, filters them and drives add, edit, delete and print from a
 * tool strip. All loading goes through refreshGrid, which asks the form-data manager for projects
 * matching _search and rebuilds the rows. The code and date filters are copied into _search only
 * when Refresh is clicked, while the customer filter is set as soon as a customer is picked. _list
 * keeps the last loaded result, and that list is what Print sends to the report.
 */
using System;
using System.Collections.Generic;
using WinClient.BaseForm;
using WinClient.AppCode;
using Common.Forms;
using System.Windows.Forms;
using Common;
using Common.VO;

namespace WinClient.Trips
{
    public class frmProjectIndex : AppFormBase
    {
        #region Attributes

        private System.ComponentModel.IContainer components;
        private XPControls.xpToolStripIndex tsProjects;
        private Common.Forms.XPGrid dgProjects;
        private BSE.Windows.Forms.XPanderPanelList panelSlidBar;
        private BSE.Windows.Forms.XPanderPanel panelOption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtbFrom;
        private XPControls.XPSelectionTextbox stbCustomer;

        private FormData.Trip.ProjectFDM _fdm = new FormData.Trip.ProjectFDM();
        private IList<Data.VO.Trip.ProjectVO> _list = new List<Data.VO.Trip.ProjectVO>();
        private Data.VO.Trip.ProjectVO _project = new Data.VO.Trip.ProjectVO();
        /// <summary>
        /// Holds the current filter; at the first load it has only the defaults of a new Search,
        /// because no control has been read into it yet.
        /// </summary>
        private FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();

        #endregion

        #region Constructors
        public frmProjectIndex()
        {
            InitializeComponent();
        }
        #endregion

        #region Private Methodes

        private void refreshGrid()
        {
            _list = _fdm.GetBy(_search);
            // Columns are added only while the grid has two or fewer, so they are built on the
            // first refresh and reused afterwards. Header text follows Helper.RightToLeft, and the
            // hidden id column carries each row's key for edit and delete.
            if (dgProjects.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgProjects.Columns.Add("id", "id");
                    dgProjects.Columns["id"].Visible = false;
                    dgProjects.Columns.Add("code", "كود");
                    dgProjects.Columns.Add("number", "رقم");
                    dgProjects.Columns.Add("Name", "الاسم");
                    dgProjects.Columns.Add("Address", "Address");
                    dgProjects.Columns.Add("RegistrationDate", "RegistrationDate");
                    dgProjects.Columns.Add("Customer", "Customer");
                }
                else
                {
                    dgProjects.Columns.Add("id", "id");
                    dgProjects.Columns["id"].Visible = false;
                    dgProjects.Columns.Add("code", "code");
                    dgProjects.Columns.Add("number", "number");
                    dgProjects.Columns.Add("Name", "Name");
                    dgProjects.Columns.Add("Address", "Address");
                    dgProjects.Columns.Add("RegistrationDate", "RegistrationDate");
                    dgProjects.Columns.Add("Customer", "Customer");
                }
            }
            // Rows are cleared before filling so the running index i matches the row just added:
            // with three projects, rows 0, 1 and 2 are written in list order.
            dgProjects.Rows.Clear();
            int i = 0;
            foreach (Data.VO.Trip.ProjectVO v in _list)
            {
                dgProjects.Rows.Add();
                dgProjects.Rows[i].Cells["id"].Value = v.Id;
                dgProjects.Rows[i].Cells["code"].Value = v.Code;
                dgProjects.Rows[i].Cells["number"].Value = v.Number;
                dgProjects.Rows[i].Cells["Name"].Value = v.Name;
                dgProjects.Rows[i].Cells["Address"].Value = v.Address;
                dgProjects.Rows[i].Cells["RegistrationDate"].Value = v.RegistrationDate;
                // A project without a customer leaves its Customer cell empty.
                if (v.Customer != null)
                {
                    dgProjects.Rows[i].Cells["Customer"].Value = v.Customer.Name;
                }
                i++;
            }
        }

        #endregion

        #region Public Methodes
        #endregion

        #region Form Events

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    this.ShowFormDialog<frmProjectItem>();
                    // The grid reloads after the modal add dialog returns, so the list reflects
                    // what is stored by then.
                    refreshGrid();
                    break;
                case "btnEdit":
                    projectEdit();
                    break;
                case "btnDelete":
                    // Nothing happens unless a selected row carries an id, and nothing happens if
                    // the user answers No to the confirmation.
                    if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
                    {
                        break;
                    }
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                    {
                        break;
                    }
                    int id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
                    // The project is fetched again by id rather than built from the row. If the
                    // fetch returns null the delete is dropped; otherwise the project is marked
                    // Deleted, persisted and the grid reloaded.
                    _project = _fdm.GetById(id);
                    if (_project == null)
                    {
                        break;
                    }
                    _project.SetState(VOState.Deleted);
                    _fdm.Persist(_project);
                    refreshGrid();
                    break;
                case "btnPrint":
                    AppCode.ReportsData rd = new AppCode.ReportsData();
                    // Prints the list from the last refresh, so the report matches the grid rather
                    // than any filter values not yet applied.
                    AppCode.ReporterBase.SetData(_list, rd.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(rd);
                    break;
                case "btnRefresh":
                    // This is the only place these filters are read: the code comes from the tool
                    // strip's tbSearch box, and both dates are parsed from the pickers' short-date
                    // text, which gives midnight on each day.
                    _search.Code = tsProjects.Items["tbSearch"].Text;
                    _search.From = Convert.ToDateTime(dtbFrom.Text);
                    _search.To = Convert.ToDateTime(dtToDate.Text);
                    refreshGrid();
                    break;
                default:
                    break;
            }
        }

        private void projectEdit()
        {
            if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
            {
                return;
            }
            // The selected id is placed in the shared Helper.Id before the item dialog opens.
            WinClient.AppCode.Helper.Id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmProjectItem>();
            refreshGrid();
        }

        private void frmProjectIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            projectEdit();
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            frmSelect frm = new frmSelect(frmSelect.Kinds.Customer);
            frm.ShowDialog();
            // Helper.Obj is read once the select dialog closes. Anything that isn't a
            // tblCustSuppVO casts to null, which clears the customer filter and returns without
            // changing the text box.
            _search.Customer = Helper.Obj as Data.VO.Trip.tblCustSuppVO;
            if (_search.Customer == null)
            {
                return;
            }
            stbCustomer.Text = _search.Customer.Name;
         }  

        #endregion

        #region Overriden Methods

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
            this.dgProjects = new Common.Forms.XPGrid();
            this.panelSlidBar = new BSE.Windows.Forms.XPanderPanelList();
            this.panelOption = new BSE.Windows.Forms.XPanderPanel();
            this.stbCustomer = new XPControls.XPSelectionTextbox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtbFrom = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.dgProjects)).BeginInit();
            this.panelSlidBar.SuspendLayout();
            this.panelOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProjects
            // 
            this.tsProjects.Location = new System.Drawing.Point(0, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(838, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            // 
            // dgProjects
            // 
            this.dgProjects.ButtonDelete = null;
            this.dgProjects.ButtonEdit = null;
            this.dgProjects.ButtonEnter = null;
            this.dgProjects.ButtonFind = null;
            this.dgProjects.ButtonFindNext = null;
            this.dgProjects.ButtonInsert = null;
            this.dgProjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProjects.Location = new System.Drawing.Point(270, 41);
            this.dgProjects.Name = "dgProjects";
            this.dgProjects.ReadOnly = true;
            this.dgProjects.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgProjects.ShowIndexColumn = true;
            this.dgProjects.ShowStateColumn = true;
            this.dgProjects.Size = new System.Drawing.Size(560, 398);
            this.dgProjects.TabIndex = 5;
            this.dgProjects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProjects_CellDoubleClick);
            // 
            // panelSlidBar
            // 
            this.panelSlidBar.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.panelSlidBar.Controls.Add(this.panelOption);
            this.panelSlidBar.GradientBackground = System.Drawing.Color.Empty;
            this.panelSlidBar.Location = new System.Drawing.Point(4, 41);
            this.panelSlidBar.Name = "panelSlidBar";
            this.panelSlidBar.PanelColors = null;
            this.panelSlidBar.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelSlidBar.Size = new System.Drawing.Size(260, 398);
            this.panelSlidBar.TabIndex = 28;
            // 
            // panelOption
            // 
            this.panelOption.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.panelOption.Controls.Add(this.stbCustomer);
            this.panelOption.Controls.Add(this.label2);
            this.panelOption.Controls.Add(this.dtToDate);
            this.panelOption.Controls.Add(this.label1);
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
            this.panelOption.Size = new System.Drawing.Size(260, 398);
            this.panelOption.TabIndex = 0;
            this.panelOption.Text = "Option 1";
            this.panelOption.ToolTipTextCloseIcon = null;
            this.panelOption.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelOption.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Customer";
            this.stbCustomer.LabelArabic = "العميل";
            this.stbCustomer.Location = new System.Drawing.Point(75, 92);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Size = new System.Drawing.Size(120, 20);
            this.stbCustomer.TabIndex = 14;
            this.stbCustomer.SelectClick += new System.EventHandler(this.btnSelectCustomer_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(216, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "الى تاريخ";
            // 
            // dtToDate
            // 
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtToDate.Location = new System.Drawing.Point(68, 66);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(128, 20);
            this.dtToDate.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(216, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "من تاريخ";
            // 
            // dtbFrom
            // 
            this.dtbFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtbFrom.Location = new System.Drawing.Point(68, 42);
            this.dtbFrom.Name = "dtbFrom";
            this.dtbFrom.Size = new System.Drawing.Size(128, 20);
            this.dtbFrom.TabIndex = 4;
            // 
            // frmProjectIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 444);
            this.Controls.Add(this.panelSlidBar);
            this.Controls.Add(this.dgProjects);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmProjectIndex";
            this.Text = "frmProjectIndex";
            this.Load += new System.EventHandler(this.frmProjectIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProjects)).EndInit();
            this.panelSlidBar.ResumeLayout(false);
            this.panelOption.ResumeLayout(false);
            this.panelOption.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
