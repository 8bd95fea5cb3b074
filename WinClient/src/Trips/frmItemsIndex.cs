/*
 * Shows categories in the left grid and the items of the selected category in the right grid, each
 * with its own toolbar and a count in the status strip. Picking a category row by click or by
 * Up/Down keys reloads the item grid for that category's id. Add and edit open a modal dialog and
 * reload the matching grid when it closes; edit passes the record id through the static Helper.Id.
 * Delete asks for confirmation, loads the record by id, marks it Deleted and persists it. Both
 * lists are queried with one shared _search object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinClient.BaseForm;


using Common;
using Common.Forms;
using Common.VO;
using Data.VO;
using FormData;
using XPControls;
using Data.VO.Trip;
using FormData.Trip;
using TripFDM = FormData.Trip.TripFDM;

namespace WinClient.Trips
{
    public partial class frmItemsIndex : AppFormBase
    {
        /// <summary>
        /// One data object serves item and category lookups and persists both kinds of record.
        /// </summary>
        private tblMatsFDM _fdm = new tblMatsFDM();

        /// <summary>
        /// Rows most recently loaded into dgCosts and dgParent; each refresh replaces them.
        /// </summary>
        private IList<tblMatsVO> _list = new List<tblMatsVO>();
        private IList<tblMatCategoryVO> _listParent = new List<tblMatCategoryVO>();


        /// <summary>
        /// Records loaded by id just before being marked Deleted and persisted.
        /// </summary>
        private tblMatsVO _mat = new tblMatsVO();
        private tblMatCategoryVO _matCategory = new tblMatCategoryVO();
        /// <summary>
        /// Starts null and is set only by the item toolbar's Add when a category row is selected,
        /// so edit passes whatever Add last loaded.
        /// </summary>
        private tblMatCategoryVO _category;
        /// <summary>
        /// Shared by both refresh methods, so the Code last written by either toolbar's search box
        /// is also used by the other grid's next query.
        /// </summary>
        private TripFDM.Search _search = new TripFDM.Search();


        public frmItemsIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads dgCosts with the items whose parent is parentID, filtered by the item toolbar's
        /// search text.
        /// </summary>
        private void refreshGrid(int parentID)
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search,parentID);
            // Columns are added only while the grid has two or fewer, so the first call adds id,
            // number and Name, and later calls reuse them instead of duplicating.
            if (dgCosts.Columns.Count <= 2)
            {
                if (WinClient.AppCode.Helper.RightToLeft)
                {
                    dgCosts.Columns.Add("id", "id");
                    dgCosts.Columns["id"].Visible = false;

                    dgCosts.Columns.Add("number", "رقم");
                    dgCosts.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgCosts.Columns.Add("id", "id");
                    dgCosts.Columns["id"].Visible = false;

                    dgCosts.Columns.Add("number", "number");
                    dgCosts.Columns.Add("Name", "Name");
                }
            }
            dgCosts.Rows.Clear();

            // The grid was just cleared, so the row added on each pass sits at index count: the
            // first item goes to row 0, the second to row 1.
            int count = 0;
            foreach (var vo in _list)
            {
                dgCosts.Rows.Add();
                dgCosts.Rows[count].Cells["id"].Value = vo.Id;
                dgCosts.Rows[count].Cells["number"].Value = vo.MNo;
                dgCosts.Rows[count].Cells["Name"].Value = vo.Name;


                count++;
            }

            tsSubCount.Text = "Sub Count : " + _list.Count.ToString();
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // With no category row selected, the dialog gets the category from an earlier
                    // Add, or null if there was none.
                    if (dgParent.CurrentRow != null && dgParent.CurrentRow.Cells["id"].Value != null)
                    {
                        int id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                        _category = _fdm.GetCategoryById(id);
                    }

                    var itemForm = new frmItems(_category)
                    {
                        StartPosition = FormStartPosition.CenterScreen
                    };
                    itemForm.ShowDialog();

                    // Runs after the modal dialog closes, so a saved item shows up at once.
                    refreshGrid(WinClient.AppCode.Helper.CurrentId(dgParent));
                    break;
                case "btnEdit":
                    itemEdit();
                    break;
                case "btnDelete":
                    if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null)
                        return;
                    // Only a No answer aborts; the return leaves the handler without refreshing.
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                    int matId = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);
                    // A null result means no record with that id, so nothing is persisted or
                    // refreshed.
                    _mat = _fdm.GetById(matId);
                    if (_mat == null)
                        return;
                    // The record is deleted by persisting it with its state set to Deleted.
                    _mat.SetState(VOState.Deleted);
                    _fdm.Persist(_mat);
                    refreshGrid(WinClient.AppCode.Helper.CurrentId(dgParent));
                    break;
                case "btnPrint":
                    // Opens report selection with a freshly built, empty ReportsData.
                    var data = new AppCode.ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                    refreshGrid(WinClient.AppCode.Helper.CurrentId(dgParent));
                    break;
            }
        }

        /// <summary>
        /// Edits the selected item: its id goes into Helper.Id, the dialog opens modally with
        /// _category, and the item grid reloads afterward; nothing happens without a selected row
        /// with an id.
        /// </summary>
        private void itemEdit()
        {
            if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null)
                return;
            WinClient.AppCode.Helper.Id = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);

            var itemForm = new frmItems(_category)
            {
                StartPosition = FormStartPosition.CenterScreen
            };
            itemForm.ShowDialog();
            refreshGrid(WinClient.AppCode.Helper.CurrentId(dgParent));
        }

        /// <summary>
        /// Only the category grid is filled at load; the item grid stays empty until a category is
        /// picked.
        /// </summary>
        private void frmItemsIndex_Load(object sender, EventArgs e)
        {
            refreshParentGrid();

        }

        /// <summary>
        /// Reloads dgParent with all categories matching _search, using the same column setup and
        /// row indexing as refreshGrid.
        /// </summary>
        private void refreshParentGrid()
        {
            _listParent = _fdm.GetBy(_search);
            if (dgParent.Columns.Count <= 2)
            {
                if (WinClient.AppCode.Helper.RightToLeft)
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

            int count = 0;
            foreach (var vo in _listParent)
            {
                dgParent.Rows.Add();
                dgParent.Rows[count].Cells["id"].Value = vo.Id;
                dgParent.Rows[count].Cells["number"].Value =vo.CATNum;
                dgParent.Rows[count].Cells["Name"].Value = vo.Name;


                count++;
            }

            tsMainCount.Text = "Main Count : " + _listParent.Count.ToString();
        }

        private void dgCosts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            itemEdit();
        }

        /// <summary>
        /// Clicking any cell of a category row loads that category's items; rows without an id are
        /// ignored.
        /// </summary>
        private void dgParent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                return;
            refreshGrid(Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value));
        }

        private void tsMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnAdd":
                    // The category dialog is modal, so the reload runs only after it closes.
                    this.ShowFormDialog<frmItemGroupItem>();
                    refreshParentGrid();

                    break;
                case "btnEdit":
                    groupEdit();
                    break;
                case "btnDelete":
                    if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                        return;
                    // Only a No answer aborts; the category is then loaded by id, marked Deleted
                    // and persisted.
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        return;
                    }
                    int categoryId = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                    _matCategory = _fdm.GetCategoryById(categoryId);
                    if (_matCategory == null)
                        return;
                    _matCategory.SetState(VOState.Deleted);
                    _fdm.Persist(_matCategory);
                    refreshParentGrid();
                    break;
                case "btnPrint":
                    var data = new AppCode.ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                    // Copies the category toolbar's search text into the shared _search before
                    // reloading.
                    _search.Code = tsMain.Items["tbSearch"].Text;
                    refreshParentGrid();
                    break;
            }
        }

        private void groupEdit()
        {
            if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null)
                return;
            // The category id is handed to the dialog through the static Helper.Id.
            WinClient.AppCode.Helper.Id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmItemGroupItem>();
            refreshParentGrid();
        }

        /// <summary>
        /// On KeyUp the grid has already moved its current row, so arrow-key navigation reloads the
        /// items just like a click.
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
    }
}
