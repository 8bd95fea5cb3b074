/*
 * Shows material categories in a read-only grid, with toolbar commands to add, edit, delete, print
 * and refresh them. refreshGrid loads _list from _fdm with the shared _search object and rebuilds
 * the id, number and name columns, and each command that changes data calls it afterwards. The
 * filter in _search.Code is copied from the toolbar's search box only when Refresh is clicked.
 * Later reloads therefore keep the last filter applied. Edits pass the selected id through
 * AppCode.Helper.Id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinClient.Trips
{
    public partial class frmItemGrouptIndex : WinClient.BaseForm.AppFormBase
    {
        FormData.Trip.MatCategoryFDM _fdm = new FormData.Trip.MatCategoryFDM();
        IList<Data.VO.Trip.tblMatCategoryVO> _list = new List<Data.VO.Trip.tblMatCategoryVO>();
        Data.VO.Trip.tblMatCategoryVO _matCategory = new Data.VO.Trip.tblMatCategoryVO();
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();

        public frmItemGrouptIndex()
        {
            InitializeComponent();
        }

        private void refreshGrid()
        {
            // Uses whatever _search holds: on load it is the unmodified default, and after a
            // Refresh click it carries that search text.
            _list = _fdm.GetBy(_search);
            // Columns are added only while the grid has two or fewer, so they are built on the
            // first load and reused. Headers follow the right-to-left setting; the column names
            // stay fixed for the lookups below.
            if (dgProjects.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft)
                {
                    dgProjects.Columns.Add("id", "id");
                    dgProjects.Columns["id"].Visible = false;
                    dgProjects.Columns.Add("number", "رقم");
                    dgProjects.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgProjects.Columns.Add("id", "id");
                    dgProjects.Columns["id"].Visible = false;
                    dgProjects.Columns.Add("number", "number");
                    dgProjects.Columns.Add("Name", "Name");
                }
            }

            dgProjects.Rows.Clear();
            // After the clear, i equals the index of each newly appended row, so category two of
            // three lands in row 1.
            int i = 0;
            foreach (Data.VO.Trip.tblMatCategoryVO category in _list)
            {
                dgProjects.Rows.Add();
                dgProjects.Rows[i].Cells["id"].Value = category.Id;
                dgProjects.Rows[i].Cells["number"].Value = category.CATNum;
                dgProjects.Rows[i].Cells["Name"].Value = category.Name;
                i++;
            }
            tsItemTotal.Text = "Item Total = " + _list.Count;
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    {
                        this.ShowFormDialog<frmItemGroupItem>();
                        refreshGrid();
                    }
                    break;
                case "btnEdit":
                    {
                        groupEdit();
                    }
                    break;
                case "btnDelete":
                    // Deletion needs a current row with a filled hidden id cell and a Yes on the
                    // confirmation box.
                    if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        return;
                    int id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
                    // The category is fetched again by id, given the Delete state and persisted; a
                    // null lookup ends the handler without persisting or reloading.
                    _matCategory = _fdm.GetById(id);
                    if (_matCategory == null)
                        return;
                    _matCategory.SetState(Common.VO.VOState.Delete);
                    _fdm.Persist(_matCategory);
                    refreshGrid();
                    break;
                case "btnPrint":
                    var _reportData = new AppCode.ReportsData();
                    // Passes the currently loaded list, so the report holds the same filtered
                    // categories as the grid.
                    AppCode.ReporterBase.SetData(_list, _reportData.ProjectVO);
                    this.ShowPrintDialog<WinClient.Reports.frmReportSelect>(_reportData);
                    break;
                case "btnRefresh":
                    // The search box is copied into the filter only here; reloads after Add, Edit
                    // and Delete reuse the previous filter even if the box text has changed.
                    _search.Code = this.tsProjects.Items["tbSearch"].Text;
                    refreshGrid();
                    break;

            }
        }

        private void groupEdit()
        {
            if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
            {
                return;
            }
            // The selected id is placed in the shared AppCode.Helper.Id before the modal dialog
            // opens, and the grid reloads after it closes.
            AppCode.Helper.Id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmItemGroupItem>();
            refreshGrid();
        }

        private void frmItemGrouptIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        /// <summary>
        /// Double-clicking a cell edits the current row and goes through the same empty-row check
        /// as the Edit button.
        /// </summary>
        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            groupEdit();
        }

    }
}
