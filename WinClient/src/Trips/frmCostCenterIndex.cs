/*
 * Shows cost centres in two linked grids: dgParent lists main records, and dgCosts lists the sub
 * records of whichever parent row is entered or clicked. Both lists come from one tblCostsFDM
 * through GetBy with the shared _search object, whose Code is taken from a toolbar's tbSearch box.
 * Each toolbar dispatches on the clicked item's name. Add and edit open frmCostCenterItem modally
 * and reload the affected grid once it closes. Delete reloads the record, marks it deleted and
 * persists it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Data.VO;
using FormData.Trip;
using Data.VO.Trip;
using Common.VO;
using FormData;
using WinClient.AppCode;
using WinClient.Reports;
namespace WinClient.Trips
{
    public partial class frmCostCenterIndex : WinClient.BaseForm.AppFormBase
    {
        //*********************************************************************
        //Form Data Menager
        tblCostsFDM _fdm = new tblCostsFDM();
        //Data List
        IList<tblCostsVO> _list = new List<tblCostsVO>();
        IList<tblCostsVO> _listParent = new List<tblCostsVO>();
        tblCostsVO _cost = new tblCostsVO();
        /// <summary>
        /// Both grids share _search. Because refreshGrid overwrites Code from the sub toolbar's
        /// box, a later refreshParentGrid filters by that text until the main toolbar's refresh
        /// sets Code from its own box.
        /// </summary>
        TripFDM.Search _search = new TripFDM.Search();
        //*********************************************************************
        public frmCostCenterIndex()
        {
            InitializeComponent();
        }

        void refreshGrid(int parentID)
        {
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search, parentID);

            // Columns are added on the first load only; once id, number and Name exist the count
            // is above two, so later calls reuse them. The hidden id column holds the key that
            // edit and delete read back.
            if (dgCosts.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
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



            // Rows are cleared first so that i always equals the index of the row just added; with
            // two records, row 0 gets the first and row 1 the second.
            dgCosts.Rows.Clear();
            int i = 0;
            foreach (tblCostsVO e in _list)
            {
                dgCosts.Rows.Add();
                dgCosts.Rows[i].Cells["id"].Value = e.Id;
                dgCosts.Rows[i].Cells["number"].Value = e.CONo;
                dgCosts.Rows[i].Cells["Name"].Value = e.Name;
                i++;
            }
            tsSubCount.Text = "Sub Count : " + _list.Count.ToString();
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "btnExit":
                    {
                        Close();
                        break;
                    }
                case "btnAdd":
                    {
                        // Without a parent row holding an id, _cost keeps its previous value,
                        // either the last GetById result or the empty record from construction.
                        // The dialog and the refresh then receive that value.
                        if (dgParent.CurrentRow != null && dgParent.CurrentRow.Cells["id"].Value != null)
                        {
                            int id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                            _cost = _fdm.GetById(id);
                        }
                            // ShowDialog blocks until the item form closes, so the reload that
                            // follows sees anything it saved.
                            new frmCostCenterItem(tblCostsVO.Kinds.Sub, _cost) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
                            refreshGrid(_cost.Id);
                        
                        break;
                    }
                case "btnEdit":
                    {
                        CostEdit();
                        break;
                    }
                case "btnDelete":
                    {

                        if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null) break;

                        if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                            break;

                        int id = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);
                        // Reloading by id means the deletion acts on stored data. A null result
                        // stops here with nothing persisted.
                        _cost = _fdm.GetById(id);

                        if (_cost == null) break;
                        // The state is set to Delete before Persist, so Persist receives the
                        // record already marked for removal.
                        _cost.SetState(VOState.Delete);
                        _fdm.Persist(_cost);

                        refreshGrid(Helper.CurrentId(dgParent));
                        break;
                    }
                case "btnPrint":
                    {
                        // Opens the report chooser with an empty ReportsData; nothing from the
                        // grids is passed to it.
                        ReportsData ro = new ReportsData();
                        ShowPrintDialog<frmReportSelect>(ro);
                        break;
                    }
                case "btnRefresh":
                    {
                        refreshGrid(Helper.CurrentId(dgParent));
                        break;
                    }
               
                default: break;


            }
        }

        /// <summary>
        /// Shared by the edit button and by double-click. The selected id reaches the item form
        /// through Helper.Id, which must be set before ShowDialog because the form is given a null
        /// cost.
        /// </summary>
        private void CostEdit()
        {
            if (dgCosts.CurrentRow == null || dgCosts.CurrentRow.Cells["id"].Value == null)
                return;
            Helper.Id = Convert.ToInt32(dgCosts.CurrentRow.Cells["id"].Value);
            new frmCostCenterItem(tblCostsVO.Kinds.Sub, null) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
            refreshGrid(Helper.CurrentId(dgParent));
        }

        /// <summary>
        /// Only the parent grid is filled here; dgCosts stays empty until a parent row is entered
        /// or clicked.
        /// </summary>
        private void frmCostCenterIndex_Load(object sender, EventArgs e)
        {
            refreshParentGrid();
        }

        void refreshParentGrid()
        {
            _listParent = _fdm.GetBy(_search, tblCostsVO.Kinds.Main);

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
            foreach (tblCostsVO e in _listParent)
            {
                dgParent.Rows.Add();
                dgParent.Rows[i].Cells["id"].Value = e.Id;
                dgParent.Rows[i].Cells["number"].Value = e.CONo;
                dgParent.Rows[i].Cells["Name"].Value = e.Name;
                i++;
            }
            tsMainCount.Text = "Main Count : " + _listParent.Count.ToString();
        }

        private void dgCosts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            CostEdit();
        }

        /// <summary>
        /// The guard skips header clicks (RowIndex -1), a grid whose columns are not yet added, and
        /// rows without an id.
        /// </summary>
        private void dgParent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Also raised by RowEnter, before the row entered is the current one: the row is e's.
            if (e.RowIndex < 0 || !dgParent.Columns.Contains("id") || dgParent.Rows[e.RowIndex].Cells["id"].Value == null)
                return;

            refreshGrid(Convert.ToInt32(dgParent.Rows[e.RowIndex].Cells["id"].Value));
        }

        private void tsMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "btnExit":
                    {
                        Close();
                        break;
                    }
                case "btnAdd":
                    {
                            // After adding a main record only the parent list reloads, and dgCosts
                            // is left as it was.
                            new frmCostCenterItem(tblCostsVO.Kinds.Main, null) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
                            refreshParentGrid();
                        break;
                    }
                case "btnEdit":
                    {
                        if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null) break;
                        Helper.Id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                        new frmCostCenterItem(tblCostsVO.Kinds.Main, null) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
                        refreshParentGrid();
                        break;
                    }
                case "btnDelete":
                    {

                        if (dgParent.CurrentRow == null || dgParent.CurrentRow.Cells["id"].Value == null) break;

                        if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                            break;

                        int id = Convert.ToInt32(dgParent.CurrentRow.Cells["id"].Value);
                        _cost = _fdm.GetById(id);

                        if (_cost == null) break;
                        _cost.SetState(VOState.Delete);
                        _fdm.Persist(_cost);

                        // Only the parent grid reloads after a delete, so dgCosts can still show
                        // the sub records of the removed parent.
                        refreshParentGrid();
                        break;
                    }
                case "btnPrint":
                    {
                        ReportsData ro = new ReportsData();
                        ShowPrintDialog<frmReportSelect>(ro);
                        break;
                    }
                case "btnRefresh":
                    {
                        // Only this button copies the main toolbar's search text into _search;
                        // add, edit and delete reload with whatever Code is already there.
                        _search.Code = tsMain.Items["tbSearch"].Text;
                        refreshParentGrid();
                        break;
                    }

                default: break;


            }
        }
    }
}
