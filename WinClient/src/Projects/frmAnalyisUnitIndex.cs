/*
 * Lists analysis units in a read-only grid and lets the user add, edit, delete, print or re-query
 * them from the toolbar. Every path that changes data ends in refreshGrid, which re-reads the
 * search box, reloads _list through _fdm and rebuilds the rows, so the grid and the status total
 * follow the last query. Edits hand the selected id to the item form through the shared
 * AppCode.Helper.Id before it opens as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WinClient.Projects
{
    public partial class frmAnalyisUnitIndex : WinClient.BaseForm.AppFormBase
    {
        FormData.Projects.ProjectAnalysFDM _fdm = new FormData.Projects.ProjectAnalysFDM();
        /// <summary>
        /// Holds the last loaded result; printing passes this list, so the report matches what the
        /// grid shows.
        /// </summary>
        IList<Data.VO.Projects.ProjectAnalysVO> _list = new List<Data.VO.Projects.ProjectAnalysVO>();
        Data.VO.Projects.ProjectAnalysVO _analys = new Data.VO.Projects.ProjectAnalysVO();
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();

        public frmAnalyisUnitIndex()
        {
            InitializeComponent();
        }

        private void refreshGrid()
        {
            // The search text is read on every refresh, so reloads after adding, editing and
            // deleting also reapply the current filter.
            _search.Code = this.tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search);
            // Columns are added only while the grid has two or fewer, so they are created on the
            // first refresh and reused afterwards. Header text follows the right-to-left setting,
            // while the column names stay fixed for the cell lookups below.
            if (dgAnalys.Columns.Count <= 2)
            {
                if (AppCode.Helper.RightToLeft)
                {
                    dgAnalys.Columns.Add("id", "id");
                    dgAnalys.Columns["id"].Visible = false;
                    dgAnalys.Columns.Add("number", "رقم");
                    dgAnalys.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgAnalys.Columns.Add("id", "id");
                    dgAnalys.Columns["id"].Visible = false;
                    dgAnalys.Columns.Add("number", "number");
                    dgAnalys.Columns.Add("Name", "Name");
                }
            }

            dgAnalys.Rows.Clear();
            // Rows are cleared first, so the counter i matches the index of each appended row; for
            // three units, rows 0, 1 and 2 are filled.
            int i = 0;
            foreach (Data.VO.Projects.ProjectAnalysVO unit in _list)
            {
                dgAnalys.Rows.Add();
                dgAnalys.Rows[i].Cells["id"].Value = unit.Id;
                dgAnalys.Rows[i].Cells["number"].Value = unit.Code;
                dgAnalys.Rows[i].Cells["Name"].Value = unit.Name;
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
                        this.ShowFormDialog<frmAnalyisUnitItem>();
                        refreshGrid();
                    }
                    break;
                case "btnEdit":
                    {
                        unitEdit();
                    }
                    break;
                case "btnDelete":
                    // Deletion needs a selected row whose hidden id cell is filled, then a Yes on
                    // the confirmation.
                    if (dgAnalys.CurrentRow == null || dgAnalys.CurrentRow.Cells["id"].Value == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        return;
                    int id = Convert.ToInt32(dgAnalys.CurrentRow.Cells["id"].Value);
                    // The unit is fetched again by id, given the Delete state and passed to
                    // Persist; if the lookup returns null, the handler returns without persisting
                    // or refreshing.
                    _analys = _fdm.GetById(id);
                    if (_analys == null)
                        return;
                    _analys.SetState(Common.VO.VOState.Delete);
                    _fdm.Persist(_analys);
                    refreshGrid();
                    break;
                case "btnPrint":
                    var _reportData = new AppCode.ReportsData();
                    AppCode.ReporterBase.SetData(_list, _reportData.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(_reportData);
                    break;
                case "btnRefresh":
                    refreshGrid();
                    break;
            }
        }

        private void unitEdit()
        {
            if (dgAnalys.CurrentRow == null || dgAnalys.CurrentRow.Cells["id"].Value == null)
            {
                return;
            }
            // The id is stored in the shared AppCode.Helper.Id before the dialog is shown, and the
            // grid reloads once the modal dialog returns.
            AppCode.Helper.Id = Convert.ToInt32(dgAnalys.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmAnalyisUnitItem>();
            refreshGrid();
        }

        private void frmAnalyisUnitIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgAnalys_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            unitEdit();
        }
    }
}
