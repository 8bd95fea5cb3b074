/*
 * Shows employee parts in a left parent grid and the employees of the selected part in a right
 * child grid, each driven by its own toolstrip. Selecting a parent row by click or arrow key calls
 * refreshGrid with that row's id, which loads the children through tblEmployeeFDM filtered by the
 * child search box. Both loads share one _search object: refreshGrid writes the child search text
 * into Code and refreshParentGrid reads whatever Code last held, so the parent filter depends on
 * which toolstrip set it last. The _part field carries the part picked at the last Add into the
 * employee dialog for both add and edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Data.DAO.Employee;
using Data.VO.Employee;
using Data.VO.Trip;
using Common.VO;
using WinClient.AppCode;
using System.Drawing.Printing;
using Common.Forms;
using XPControls;
using WinClient.BaseForm;
using FormData;
using FormData.Employee;
using FormData.Trip;

namespace WinClient.Trips
{
    public class frmEmployeeIndex : AppFormBase
    {
        IContainer components;
        private xpToolStripIndex tsProjects;
        private XPGrid dgChilds;
        private XPGrid dgParent;
        private xpToolStripIndex tsMain;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tsMainCount;
        private ToolStripStatusLabel tsregion1;
        private ToolStripStatusLabel tsSubCount;
        private tblEmployeeFDM _fdm = new tblEmployeeFDM();
        IList<tblEmployeeVO> _list = new List<tblEmployeeVO>();
        IList<tblEmpPartsVO> _listParent = new List<tblEmpPartsVO>();
        tblEmployeeVO _employee = new tblEmployeeVO();
        tblEmpPartsVO _employeePart = new tblEmpPartsVO();
        TripFDM.Search _search = new TripFDM.Search();
        /// <summary>
        /// Null until an Add runs with a parent row selected; it then keeps that part, even after
        /// the parent selection changes, until the next such Add.
        /// </summary>
        tblEmpPartsVO _part;
        public frmEmployeeIndex()
        {
            InitializeComponent();

        }



        /// <summary>
        /// Loads the employees belonging to parentID, narrowed by the tsProjects search text, and
        /// rebuilds the child grid; the status then reads "Sub Count : n".
        /// </summary>
        private void refreshGrid(int parentID)
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search, parentID);
            // Columns are created only while the grid has at most two, so the three added here
            // appear once and are reused on later refreshes.
            if (dgChilds.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgChilds.Columns.Add("id", "id");
                    dgChilds.Columns["id"].Visible = false;
                    dgChilds.Columns.Add("number", "رقم");
                    dgChilds.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgChilds.Columns.Add("id", "id");
                    dgChilds.Columns["id"].Visible = false;
                    dgChilds.Columns.Add("number", "number");
                    dgChilds.Columns.Add("Name", "Name");
                }
            }
            // Rows are cleared before refilling so i matches each new row's index; two employees
            // fill rows 0 and 1.
            dgChilds.Rows.Clear();
            int i = 0;
            foreach (tblEmployeeVO obj in _list)
            {
                dgChilds.Rows.Add();
                dgChilds.Rows[i].Cells["id"].Value = obj.Id;
                dgChilds.Rows[i].Cells["number"].Value = obj.Num;
                dgChilds.Rows[i].Cells["Name"].Value = obj.Name;


                i++;
            }
            tsSubCount.Text = "Sub Count : " + _list.Count.ToString();
        }

        /// <summary>
        /// Child toolstrip: its actions work on employees and reload only the child grid.
        /// </summary>
        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnAdd":
                    {
                        // Without a selected parent row, _part keeps its earlier value, which is
                        // null if no part has been picked yet.
                        if (dgParent.CurrentRow != null && dgParent.CurrentRow.Cells["id"].Value != null)
                        {
                            int id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                            _part = _fdm.GetEmployeePartById(id);
                        }
                        frmEmployeeItem frm = new frmEmployeeItem(_part);
                        frm.StartPosition = FormStartPosition.CenterScreen;
                        frm.ShowDialog();
                        // The child grid is reloaded only when a part is known; with _part null
                        // the new employee stays unseen until another refresh.
                        if (_part != null)
                            refreshGrid(_part.Id);
                    }
                    break;
                case "btnEdit":
                    employeeEdit();
                    break;

                case "btnDelete":
                    {
                        // Return leaves the handler unchanged when no employee row is current, it
                        // has no id, or the user answers No.
                        if (dgChilds.CurrentRow == null || dgChilds.CurrentRow.Cells["id"].Value == null)
                            return;
                        if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm"
                                   , MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            return;
                        int id = Convert.ToInt32(dgChilds.CurrentRow.Cells["id"].Value);
                        // Reloaded by id, marked Deleted and persisted; a null lookup ends the
                        // delete without change.
                        _employee = _fdm.GetById(id);
                        if (_employee == null)
                            return;
                        _employee.SetState(Common.VO.VOState.Deleted);

                        _fdm.Persist(_employee);
                        // Children are reloaded for the id that Helper.CurrentId reads from the
                        // parent grid.
                        refreshGrid(Helper.CurrentId(dgParent));

                    }


                    break;
                case "btnPrint":
                    {
                        ReportsData objData = new ReportsData();
                        // A fresh ReportsData goes to the report dialog without data from either
                        // list being set on it.
                        this.ShowPrintDialog<WinClient.Reports.frmReportSelect>(objData);
                    }

                    break;


                case "btnRefresh":
                    refreshGrid(Helper.CurrentId(dgParent));
                    break;


            }



        }

        /// <summary>
        /// Stores the selected employee's id in Helper.Id and opens the dialog with _part, so the
        /// dialog receives the part from the last Add rather than the current parent row.
        /// </summary>
        private void employeeEdit()
        {
            if (dgChilds.CurrentRow == null || dgChilds.CurrentRow.Cells["id"].Value == null)
                return;

            Helper.Id = Convert.ToInt32(dgChilds.CurrentRow.Cells["id"].Value);
            frmEmployeeItem frm = new frmEmployeeItem(_part);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            refreshGrid(Helper.CurrentId(dgParent));
        }

        private void frmEmployeeIndex_Load(object sender, EventArgs e)
        {
            // Only the parent grid loads at startup; the child grid stays empty until a parent row
            // is clicked or reached with the arrow keys.
            refreshParentGrid();

        }

        /// <summary>
        /// Loads the parts matching _search and rebuilds the parent grid with the same hidden id,
        /// number and name layout as the child grid.
        /// </summary>
        private void refreshParentGrid()
        {
            _listParent = _fdm.GetBy(_search);
            if (dgParent.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgParent.Columns.Add("id", "id");
                    dgParent.Columns["id"].Visible = false;
                    dgParent.Columns.Add("number", "رقم");
                    dgParent.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgParent.Columns.Add("id", "id");
                    dgParent.Columns["id"].Visible = false;
                    dgParent.Columns.Add("number", "number");
                    dgParent.Columns.Add("Name", "Name");
                }
            }
            dgParent.Rows.Clear();
            int i = 0;
            foreach (tblEmpPartsVO obj in _listParent)
            {
                dgParent.Rows.Add();
                dgParent.Rows[i].Cells["id"].Value = obj.Id;
                dgParent.Rows[i].Cells["number"].Value = obj.Num;
                dgParent.Rows[i].Cells["Name"].Value = obj.Name;


                i++;
            }
            tsMainCount.Text = "Main Count : " + _listParent.Count.ToString();
        }

        private void dgChilds_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            employeeEdit();
        }

        private void dgParent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on header or empty areas may leave no usable current row, so those are
            // ignored before reloading children.
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                return;
            refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
        }

        /// <summary>
        /// Parent toolstrip: Add, Edit and Delete act on parts and reload only the parent grid,
        /// leaving the child grid showing its previous part's employees.
        /// </summary>
        private void tsMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    this.ShowFormDialog<frmEmployeePartItem>();

                    refreshParentGrid();
                    break;

                case "btnEdit":
                    departmentEdit();

                    break;
                case "btnDelete":
                    {
                        if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                            return;
                        if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm"
                                    , MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            return;
                        int id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                        // The part is fetched through the employee FDM, marked Deleted and
                        // persisted; a null lookup ends the delete without change.
                        _employeePart = _fdm.GetEmployeePartById(id);
                        if (_employeePart == null)
                            return;
                        _employeePart.SetState(Common.VO.VOState.Deleted);

                        _fdm.Persist(_employeePart);
                        refreshParentGrid();

                    }


                    break;
                case "btnPrint":
                    {
                        ReportsData objData = new ReportsData();
                        this.ShowPrintDialog<WinClient.Reports.frmReportSelect>(objData);
                    }
                    break;


                case "btnRefresh":
                    // Only this button copies the tsMain search text into _search before reloading
                    // parts.
                    _search.Code = tsMain.Items["tbSearch"].Text;
                    refreshParentGrid();
                    break;


            }

        }

        /// <summary>
        /// Parent-grid counterpart of employeeEdit: passes the selected part's id through Helper.Id
        /// and reloads parts after the dialog closes.
        /// </summary>
        private void departmentEdit()
        {
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                return;

            Helper.Id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmEmployeePartItem>();

            refreshParentGrid();

        }

        /// <summary>
        /// KeyUp is used so the current row has already moved when the children reload; CellClick
        /// alone would not follow keyboard navigation.
        /// </summary>
        private void dgParent_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                    return;
                refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
            }
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires tsProjects to the employee actions and tsMain to the part actions, along with the
        /// grid click, key-up and double-click events and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tsProjects = new xpToolStripIndex(this.components);
            this.dgChilds = new XPGrid();
            this.dgParent = new XPGrid();
            this.tsMain = new xpToolStripIndex(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsMainCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsregion1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSubCount = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgChilds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgParent)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProjects
            // 
            this.tsProjects.Dock = System.Windows.Forms.DockStyle.None;
            this.tsProjects.Location = new System.Drawing.Point(270, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(474, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            // 
            // dgChilds
            // 
            this.dgChilds.ButtonDelete = null;
            this.dgChilds.ButtonEdit = null;
            this.dgChilds.ButtonEnter = null;
            this.dgChilds.ButtonFind = null;
            this.dgChilds.ButtonFindNext = null;
            this.dgChilds.ButtonInsert = null;
            this.dgChilds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgChilds.Location = new System.Drawing.Point(270, 41);
            this.dgChilds.Name = "dgChilds";
            this.dgChilds.ReadOnly = true;
            this.dgChilds.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgChilds.ShowIndexColumn = true;
            this.dgChilds.ShowStateColumn = false;
            this.dgChilds.Size = new System.Drawing.Size(560, 376);
            this.dgChilds.TabIndex = 5;
            this.dgChilds.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgChilds_CellDoubleClick);
            // 
            // dgParent
            // 
            this.dgParent.ButtonDelete = null;
            this.dgParent.ButtonEdit = null;
            this.dgParent.ButtonEnter = null;
            this.dgParent.ButtonFind = null;
            this.dgParent.ButtonFindNext = null;
            this.dgParent.ButtonInsert = null;
            this.dgParent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgParent.Location = new System.Drawing.Point(0, 40);
            this.dgParent.Name = "dgParent";
            this.dgParent.ReadOnly = true;
            this.dgParent.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgParent.ShowIndexColumn = true;
            this.dgParent.ShowStateColumn = false;
            this.dgParent.Size = new System.Drawing.Size(264, 377);
            this.dgParent.TabIndex = 6;
            this.dgParent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgParent_CellClick);
            this.dgParent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgParent_KeyUp);
            // 
            // tsMain
            // 
            this.tsMain.AutoSize = false;
            this.tsMain.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(264, 38);
            this.tsMain.TabIndex = 7;
            this.tsMain.Text = "xpToolStripIndex1";
            this.tsMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMain_ItemClicked);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMainCount,
            this.tsregion1,
            this.tsSubCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 422);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(838, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsMainCount
            // 
            this.tsMainCount.Name = "tsMainCount";
            this.tsMainCount.Size = new System.Drawing.Size(118, 17);
            this.tsMainCount.Text = "toolStripStatusLabel1";
            // 
            // tsregion1
            // 
            this.tsregion1.Name = "tsregion1";
            this.tsregion1.Size = new System.Drawing.Size(13, 17);
            this.tsregion1.Text = "||";
            // 
            // tsSubCount
            // 
            this.tsSubCount.Name = "tsSubCount";
            this.tsSubCount.Size = new System.Drawing.Size(118, 17);
            this.tsSubCount.Text = "toolStripStatusLabel3";
            // 
            // frmEmployeeIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 444);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.dgParent);
            this.Controls.Add(this.dgChilds);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmEmployeeIndex";
            this.Text = "Employee Index";
            this.Load += new System.EventHandler(this.frmEmployeeIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgChilds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgParent)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
