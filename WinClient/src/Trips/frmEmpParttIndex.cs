/*
 * Lists employee parts in a read-only grid and runs add, edit, delete, print and refresh from one
 * toolstrip. Each action that can change data ends in refreshGrid, which reloads _list through
 * EmployeePartFDM using the toolstrip's search text and rebuilds every row from it. Because the
 * grid is always rebuilt from _list, printing hands the reporter the same records the grid shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Data.VO.Employee;
using Data.DAO.Employee;
using Common.VO;
using Common.Forms;
using WinClient.AppCode;
using XPControls;
using WinClient.BaseForm;
using FormData;
using FormData.Employee;
using FormData.Trip;

namespace WinClient.Trips
{
    public class frmEmpParttIndex : AppFormBase
    {
        IContainer components;
        private xpToolStripIndex tsProjects;
        private XPGrid dgDepartement;
        private StatusStrip tsInfo;
        private ToolStripStatusLabel tsItemTotal;
        private EmployeePartFDM _fdm = new EmployeePartFDM();
        IList<tblEmpPartsVO> _list = new List<tblEmpPartsVO>();
        tblEmpPartsVO _department = new tblEmpPartsVO();
        /// <summary>
        /// Search criteria reused across refreshes; only Code is set here, taken fresh from the
        /// tbSearch box on each refresh.
        /// </summary>
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();
        public frmEmpParttIndex()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Reloads and redraws the whole grid; a list of three parts fills rows 0 to 2 and sets the
        /// status to "Item Total = 3".
        /// </summary>
        private void refreshGrid()
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search);
            // Columns are added only while the grid has at most two, so the three added on the
            // first call are reused afterwards instead of duplicated; the hidden id column holds
            // the key that edit and delete read back.
            if (dgDepartement.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgDepartement.Columns.Add("id", "id");
                    dgDepartement.Columns["id"].Visible = false;
                    dgDepartement.Columns.Add("number", "رقم");
                    dgDepartement.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgDepartement.Columns.Add("id", "id");
                    dgDepartement.Columns["id"].Visible = false;
                    dgDepartement.Columns.Add("number", "number");
                    dgDepartement.Columns.Add("Name", "Name");
                }
            }
            // Clearing first keeps the counter i equal to the index of the row just added.
            dgDepartement.Rows.Clear();
            int i = 0;
            foreach (tblEmpPartsVO obj in _list)
            {
                dgDepartement.Rows.Add();
                dgDepartement.Rows[i].Cells["id"].Value = obj.Id;
                dgDepartement.Rows[i].Cells["number"].Value = obj.Num;
                dgDepartement.Rows[i].Cells["Name"].Value = obj.Name;


                i++;
            }
            tsItemTotal.Text = "Item Total = " + _list.Count.ToString();
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, so toolbar buttons must keep these exact names to
        /// be handled.
        /// </summary>
        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    this.ShowFormDialog<frmEmployeePartItem>();

                    refreshGrid();
                    break;

                case "btnEdit":
                    departmentEdit();

                    break;
                case "btnDelete":
                    {
                        // Return leaves the handler unchanged when no row is current, the row has
                        // no id, or the user answers No.
                        if (dgDepartement.CurrentRow == null || dgDepartement.CurrentRow.Cells["id"].Value == null)
                            return;
                        if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm"
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            return;
                        int id = Convert.ToInt32(dgDepartement.CurrentRow.Cells["id"].Value);
                        // The record is fetched again by id, marked Deleted and persisted; a null
                        // lookup ends the delete silently.
                        _department = _fdm.GetById(id);
                        if (_department == null)
                            return;
                        _department.SetState(Common.VO.VOState.Deleted);

                        _fdm.Persist(_department);
                        refreshGrid();
                    }
                    break;

                case "btnPrint":
                    ReportsData objReporter = new ReportsData();
                    ReporterBase.SetData(_list, objReporter.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(objReporter);
                   
                    break;


                case "btnRefresh":

                    refreshGrid();
                    break;


            }



        }

        /// <summary>
        /// Shared by the Edit button and double-click; the id reaches the dialog only through the
        /// static Helper.Id, and the grid reloads after the dialog closes.
        /// </summary>
        private void departmentEdit()
        {
            if (dgDepartement.CurrentRow == null || dgDepartement.CurrentRow.Cells["id"].Value == null)
                return;

            Helper.Id = Convert.ToInt32(dgDepartement.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmEmployeePartItem>();

            refreshGrid();
        }

        private void frmEmpParttIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgDepartement_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            departmentEdit();
        }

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
            this.components = new Container();
            this.tsProjects = new xpToolStripIndex(this.components);
            this.dgDepartement = new XPGrid();
            this.tsInfo = new StatusStrip();
            this.tsItemTotal = new ToolStripStatusLabel();
            ((ISupportInitialize)this.dgDepartement).BeginInit();
            this.tsInfo.SuspendLayout();
            base.SuspendLayout();
            this.tsProjects.Location = new Point(0, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new Size(565, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            this.dgDepartement.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.dgDepartement.ButtonDelete = null;
            this.dgDepartement.ButtonEdit = null;
            this.dgDepartement.ButtonEnter = null;
            this.dgDepartement.ButtonFind = null;
            this.dgDepartement.ButtonFindNext = null;
            this.dgDepartement.ButtonInsert = null;
            this.dgDepartement.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDepartement.Location = new Point(0, 0x29);
            this.dgDepartement.Name = "dgDepartement";
            this.dgDepartement.ReadOnly = true;
            this.dgDepartement.SelectedRowColor = Color.LightYellow;
            this.dgDepartement.ShowIndexColumn = true;
            this.dgDepartement.ShowStateColumn = false;
            this.dgDepartement.Size = new Size(560, 0x179);
            this.dgDepartement.TabIndex = 5;
            this.dgDepartement.CellDoubleClick += new DataGridViewCellEventHandler(this.dgDepartement_CellDoubleClick);
            this.tsInfo.Items.AddRange(new ToolStripItem[] { this.tsItemTotal });
            this.tsInfo.Location = new Point(0, 0x1a6);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new Size(0x235, 0x16);
            this.tsInfo.TabIndex = 6;
            this.tsInfo.Text = "statusStrip1";
            this.tsItemTotal.Name = "tsItemTotal";
            this.tsItemTotal.Size = new Size(0x76, 0x11);
            this.tsItemTotal.Text = "toolStripStatusLabel1";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x235, 0x1bc);
            base.Controls.Add(this.tsInfo);
            base.Controls.Add(this.dgDepartement);
            base.Controls.Add(this.tsProjects);
            base.Name = "frmEmpParttIndex";
            this.Text = "Department index";
            base.Load += new EventHandler(this.frmEmpParttIndex_Load);
            ((ISupportInitialize)this.dgDepartement).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.tsInfo.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
