/*
 * A list window for branches: it fills a read-only grid from BranchFDM, filtered by the toolbar's
 * search box, and routes toolbar clicks to add, edit, delete, print, refresh and exit. refreshGrid
 * is the single reload path. It runs on load and again after every add, edit or delete, so the
 * grid and _list always reflect the last query. To edit a row, the form puts the selected id in
 * the shared Helper.Id before opening frmBranchItem. Printing passes the current _list, not a new
 * query, to the report selector.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using Data.VO.Account;
using WinClient.AppCode;
using WinClient.Reports;
using FormData.Account;
using FormData.Trip;
using Common.VO;
using FormData;
using Data.VO;
using WinClient.BaseForm;
using Common.Forms;

namespace WinClient.Trips
{
    public partial class frmBranchtIndex : AppFormBase
    {
        BranchFDM _fdm = new BranchFDM();       
        /// <summary>
        /// Holds the result of the latest query. Printing sends this list, so it matches what the
        /// grid shows.
        /// </summary>
        IList<BranchVO> _list = new List<BranchVO>();
        BranchVO _branch = new BranchVO();
        /// <summary>
        /// Only Code is set on this search object, from the tbSearch toolbar text, before each
        /// query.
        /// </summary>
        TripFDM.Search _search = new TripFDM.Search();
      

        public frmBranchtIndex()
        {
            InitializeComponent();
        }
        void refreshGrid()
        {

            // The search text is read on every refresh, so Refresh and post-edit reloads keep the
            // current filter.
            _search.Code = tsProjects.Items["tbSearch"].Text;
            _list = _fdm.GetBy(_search);
            // Adds the three columns only when at most two exist. After the first call the count
            // is at least three, so later refreshes skip this block.
            if (dgProjects.Columns.Count <= 2)
            {
                // Header text follows Helper.RightToLeft. Only the header text differs. The column
                // names id, number and Name are the same in both branches, since the cell lookups
                // below depend on them.
                if (Helper.RightToLeft)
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
            // Rows are cleared first, so row index count lines up with the list position as each
            // row is appended.
            dgProjects.Rows.Clear();
            int count = 0;
            foreach (var item in _list)
            {
                dgProjects.Rows.Add();
                dgProjects.Rows[count].Cells["id"].Value = item.Id;
                dgProjects.Rows[count].Cells["number"].Value = item.BNo;
                dgProjects.Rows[count].Cells["Name"].Value = item.Name;
                count++;
            }
            tsItemTotal.Text = "Item Total = " + _list.Count.ToString();
        }
        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit": Close(); break;
                case "btnAdd": this.ShowFormDialog<frmBranchItem>(); refreshGrid();  break;
                case "btnEdit": branchEdit(); break;
                // Needs a selected row with an id and a Yes answer. It then reloads the branch by
                // id and stops if it no longer exists.
                case "btnDelete":
                    if (dgProjects.CurrentRow == null || dgProjects.CurrentRow.Cells["id"].Value == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                        return;
                    int id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
                    _branch =_fdm.GetById(id);
                    if (_branch == null)
                        return;
                    // The deletion goes through Persist on a VO marked with VOState.Delete. There
                    // is no separate delete call.
                    _branch.SetState(VOState.Delete);
                    _fdm.Persist(_branch);
                    refreshGrid(); 
                    break;

                case "btnPrint":                                        
                    ReportsData R = new ReportsData();                  
                    // Hands the current list to the report data's ProjectVO slot. This must happen
                    // before the dialog opens so the selector sees the data.
                    ReporterBase.SetData(_list, R.ProjectVO);
                    this.ShowPrintDialog<frmReportSelect>(R);
                    break;
                case "btnRefresh": refreshGrid(); break;            
            }
        }

        void branchEdit()
        {
            if (dgProjects.CurrentRow == null)
                return;
            if (dgProjects.CurrentRow.Cells["id"].Value == null)
                return;
            // Helper.Id is shared state that carries the selected branch id into the dialog.
            Helper.Id = Convert.ToInt32(dgProjects.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmBranchItem>();
            // Refreshes after the dialog call returns, so any saved changes show up.
            refreshGrid();
        }

        private void frmBranchtIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            branchEdit();
        }
    }
}
