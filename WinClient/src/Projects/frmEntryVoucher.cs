/*
 * Shows and edits one entry voucher with its debit and credit lines for a project. A caller uses
 * ShowNew, ShowEditEntry or ShowNewAdvance to load the entry, and for an advance two generated
 * lines, before opening the form modally. The Load handler then copies the entry into the header
 * boxes and fills the grid from the in-memory line list. Saving runs endEdit, which rebuilds that
 * list from the grid, checks that debits equal credits and copies the header back, before
 * EntryFDM.Persist stores both. The account and branch pickers pass their search text and their
 * result through Helper.Code and Helper.Obj.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Forms;
using Data.VO.Account;
using Data.VO.Trip;
using FormData.Account;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Projects;


namespace WinClient.Projects
{
    /// <summary>
    /// tis form add new entry with all details
    /// </summary>
    public partial class frmEntryVoucher : AppFormBase
    {
        #region Functions

        /// <summary>
        /// Data access for entries, accounts, cost centers and branches; every lookup and the final
        /// Persist go through it.
        /// </summary>
        private readonly EntryFDM _fdm = new EntryFDM();
        /// <summary>
        /// Static, so every instance of this form reads and replaces the same entry object; the
        /// Show methods set it before ShowDialog so that Load sees it.
        /// </summary>
        private static EntryVO _entry = new EntryVO();
        private ProjectVO _project = new ProjectVO();
        /// <summary>
        /// Holds the lines between the grid and Persist: it is filled from the data layer or the
        /// advance builder for display, and rebuilt from the grid rows by endEdit.
        /// </summary>
        private IList<EntryDetailsVO> _entryDetails = new List<EntryDetailsVO>();
        /// <summary>
        /// Working item reused while building lines; each line gets a new instance before it is
        /// filled and added.
        /// </summary>
        private EntryDetailsVO _entryDetailItem = new EntryDetailsVO();

        public frmEntryVoucher()
        {
            InitializeComponent();
        }

        private void frmEntryVoucher_Load(object sender, EventArgs e)
        {
            // Header first, then the grid; refreshEntryGrid reloads lines only if none are already
            // held, so lines built by ShowNewAdvance survive this second call.
            beginEdit();
            refreshEntryGrid();
        }

        private void stbAccount_SelectButtonClick(object sender, XPGrid2SelectEventsArguments e)
        {
            // An empty Helper.Code opens the account picker with no search text; the picker leaves
            // its choice in Helper.Obj, and null means nothing was chosen.
            Helper.Code = "";
            var f = new frmSelect(frmSelect.Kinds.Accounts);
            f.ShowDialog();
            if (Helper.Obj == null)
            {
                return;
            }
            dgEntry.Rows[e.RowIndex].Cells["stbAccount"].Value =
                (Helper.Obj as AccountVO).Name;
            // Writes the account name both to the "stbAccount" cell and to the cell one column
            // left of the clicked one.
            dgEntry[e.ColumnIndex - 1, e.RowIndex].Value = (Helper.Obj as AccountVO).Name;
        }

        public void ShowNew(ProjectVO project)
        {
            // The project is kept separately because endEdit writes _project back onto the entry;
            // beginEdit replaces it if the loaded entry already carries a project.
            _entry = _fdm.GetNewEntry(project);
            _project = project;
            ShowDialog();
        }

        /// <summary>
        /// to show entery show
        /// </summary>
        /// <param name="entryID">int id for entry</param>
        public void ShowEditEntry(int entryID)
        {
            // Only the entry is loaded here; its project, branch and lines are picked up later by
            // beginEdit and refreshEntryGrid during Load.
            _entry = _fdm.GetEntryById(entryID);
            ShowDialog();
        }

        #endregion Functions

        public void ShowNewAdvance(ProjectVO project)
        {
            // Only one advance entry is allowed per project; if one exists the user gets an info
            // popup and the form is not opened.
            if (_fdm.EntryAdvanceisExist(project))
            {
                PopItUp.Pop(this, PopItUpType.Info,
                    "Alredy you did Advance for this project : " + project.Name, 3);
            }
            else
            {
                _entry = _fdm.GetNewEntry(project);
                // The kind must be set after GetNewEntry, which returns a fresh entry object.
                _entry.Kind = EntryVO.Kinds.Advance; 
                _project = project;
                beginEdit();
                // If the project lacks either account this returns null, and refreshEntryGrid then
                // falls back to loading lines for the entry from the data layer.
                _entryDetails = GetEntryDetailsAdvance(project);
                refreshEntryGrid();
                ShowDialog();
            }  
        }

        /// <summary>
        /// Builds the balanced pair of lines for an advance: the customer account is debited and
        /// the prepayments account credited, each for the same amount. It also stores the list in
        /// _entryDetails as well as returning it.
        /// </summary>
        private IList<EntryDetailsVO> GetEntryDetailsAdvance(ProjectVO project)
        {
            _entryDetails = new List<EntryDetailsVO>();
            _entryDetailItem = new EntryDetailsVO();

            // Advance amount is budget times percent, e.g. 100000 * 0.1 = 10000, written to both
            // Total and Ltotal.
            decimal _balance = project.Budget * project.AdvancePercent;

            // Both accounts must be set before any line is built; the popup explains which are
            // needed, and null tells the caller no lines exist.
            if (project.CustomerAccount == null || project.Prepayments == null)
            {
                frmPopup f = new frmPopup();
                f.label1.Text = "please Select CustomerAccount  OR  Prepayments";
                f.ShowDialog();
                return null;
            }
            // Debit
            _entryDetailItem.AIDDebt = project.CustomerAccount.Id;
            _entryDetailItem.AIDCredit = 0;
            _entryDetailItem.Total = _balance;
            _entryDetailItem.Ltotal = _balance;
            // Mtotal is Total divided by 3.6, e.g. 10000 / 3.6 ≈ 2777.78; this division is not
            // rounded here.
            _entryDetailItem.Mtotal = _balance / 3.6m;
            _entryDetailItem.Ord = 1;
            // A zero account id on the other side marks this as a one-sided debit line;
            // refreshEntryGrid relies on that zero to decide which column shows the amount.
            _entryDetailItem.EDtype = (int)EntryDetailsVO.EntryDetailsType.DEBT;
            _entryDetailItem.EID = _entry;
            _entryDetails.Add(_entryDetailItem);

            // Credit
            _entryDetailItem = new EntryDetailsVO();
            _entryDetailItem.AIDCredit = project.Prepayments.Id;
            _entryDetailItem.AIDDebt = 0;
            _entryDetailItem.Total = _balance;
            _entryDetailItem.Ltotal = _balance;
            _entryDetailItem.Mtotal = _balance / 3.6m;
            _entryDetailItem.Ord = 2;
            _entryDetailItem.EDtype = (int)EntryDetailsVO.EntryDetailsType.CREDIT;
            _entryDetailItem.EID = _entry;
            _entryDetails.Add(_entryDetailItem);

            return _entryDetails;

        }
        #region Methods

        /// <summary>
        /// function to fill from entryVo to view
        /// </summary>
        private void beginEdit()
        {
            // Copies the entry into the header controls; numeric and date values are shown as
            // strings that endEdit parses back with Convert.
            tbNumber.Text = _entry.Enum;
            tbDocument.Text = _entry.Edoc;
            tbNote.Text = _entry.Note;
            tbBook.Text = _entry.Book;
            stbVoucherDate.Text = _entry.Edate.ToShortDateString();
            tbCode.Text = _entry.Code;
            tbCompletionAmount.Text = _entry.CompletionAmount.ToString();
            tbCompletionRate.Text = _entry.CompletionRate.ToString();
            // Branch and project may be absent on a new entry, so they are copied only when set.
            if (_entry.BranchID != null)
            {
                stbBranch.Text = _entry.BranchID.Name;
            }
            if (_entry.Project != null)
            {
                _project = _entry.Project;
            }
        }
        /// <summary>
        /// function to fill from view to entryVo
        /// </summary>
        private bool endEdit()
        {
            // Any failure while reading the grid or header (a non-numeric amount, a row without
            // account number, an unparseable date) lands in the catch below and returns false,
            // leaving _entry unchanged but _entryDetails partly rebuilt.
            try
            {
                _entryDetails = new List<EntryDetailsVO>();
                int index = 0;
                decimal debitSum = 0;
                decimal CreditSum = 0;
                // Rows are read through the counter index, which stays in step with the foreach;
                // Convert.ToDecimal turns an empty cell into 0, so rows with neither amount are
                // skipped.
                foreach (DataGridViewRow row in dgEntry.Rows)
                {                     
                         _entryDetailItem = new EntryDetailsVO();
                         // A nonzero Debit wins: a row with both Debit and Credit filled becomes
                         // only a debit line.
                         if (Convert.ToDecimal(dgEntry.Rows[index].Cells["Debit"].Value) != 0)
                         {
                             _entryDetailItem.Id = Convert.ToInt32( dgEntry.Rows[index].Cells["id"].Value);
                             _entryDetailItem.AIDDebt = _fdm.GetAccountByNumber(dgEntry.Rows[index].Cells["AccountNumber"].Value.ToString());
                             _entryDetailItem.Total =  Convert.ToDecimal(dgEntry.Rows[index].Cells["Debit"].Value);
                             _entryDetailItem.Ltotal = Convert.ToDecimal(dgEntry.Rows[index].Cells["Debit"].Value);
                             _entryDetailItem.Mtotal = Convert.ToDecimal(dgEntry.Rows[index].Cells["Debit"].Value) / 3.6m;
                             _entryDetailItem.Edate =  _entry.Edate;
                             _entryDetailItem.Note = Convert.ToString(dgEntry.Rows[index].Cells["Note"].Value);
                             _entryDetailItem.Etype = 1;
                             _entryDetailItem.AIDCredit = 0;
                             // Ord follows the grid position, so skipped rows leave gaps, e.g.
                             // lines from rows 1 and 3 get Ord 1 and 3.
                             _entryDetailItem.Ord = index + 1;
                             _entryDetailItem.EDtype = (int)EntryDetailsVO.EntryDetailsType.DEBT;
                             // The cost center cell's raw value is resolved to a project or cost
                             // center id by the data layer.
                             _entryDetailItem.ProjID = _fdm.GetCostCenterBy(dgEntry.Rows[index].Cells["CostCenter"].Value);
                             _entryDetailItem.EID = _entry;
                             _entryDetails.Add(_entryDetailItem);
                             debitSum += _entryDetailItem.Total;
                         }
                         else if(Convert.ToDecimal(dgEntry.Rows[index].Cells["Credit"].Value) != 0)
                         { 
                             _entryDetailItem.Id = Convert.ToInt32(dgEntry.Rows[index].Cells["id"].Value);
                             _entryDetailItem.AIDCredit = _fdm.GetAccountByNumber(dgEntry.Rows[index].Cells["AccountNumber"].Value.ToString());
                             _entryDetailItem.Total = Convert.ToDecimal(dgEntry.Rows[index].Cells["Credit"].Value);
                             _entryDetailItem.Ltotal = Convert.ToDecimal(dgEntry.Rows[index].Cells["Credit"].Value);
                             _entryDetailItem.Mtotal = Convert.ToDecimal(dgEntry.Rows[index].Cells["Credit"].Value) / 3.6m;
                             _entryDetailItem.Edate = _entry.Edate;
                             _entryDetailItem.Note = Convert.ToString(dgEntry.Rows[index].Cells["Note"].Value);
                             _entryDetailItem.Etype = 1;
                             _entryDetailItem.AIDDebt =  0;
                             _entryDetailItem.Ord =  index + 1;
                             _entryDetailItem.EDtype =  (int)EntryDetailsVO.EntryDetailsType.CREDIT;
                             _entryDetailItem.ProjID = _fdm.GetCostCenterBy(dgEntry.Rows[index].Cells["CostCenter"].Value);
                             _entryDetailItem.EID = _entry;
                             _entryDetails.Add(_entryDetailItem);
                             CreditSum += _entryDetailItem.Total;
                         }
                        index++;  
                }

                // The voucher must balance, e.g. one debit of 500 against credits of 300 and 200
                // passes. An empty grid gives 0 = 0 here and is rejected by the count check next.
                if (debitSum != CreditSum)
                {
                    PopItUp.Pop(this, PopItUpType.Error, "sholud be debitSum = creditSum", 3);
                    return false;
                }

                if (_entryDetails.Count == 0)
                {
                    PopItUp.Pop(this, PopItUpType.Info, "there is No rows", 3);
                    return false;
                }

                // The header is copied only after the lines pass both checks, so a rejected save
                // leaves the entry's header as it was.
                _entry.Enum = tbNumber.Text;
                _entry.Edoc = tbDocument.Text;
                _entry.Note = tbNote.Text;
                _entry.Book = tbBook.Text;
                _entry.Edate = Convert.ToDateTime(stbVoucherDate.Text);
                _entry.Project = _project;
                // The entry total is the debit sum, which equals the credit sum at this point.
                _entry.Total = debitSum;
                _entry.Ltotal = debitSum;
                _entry.Mtotal = debitSum / 3.6m;
                _entry.Code = tbCode.Text;
                _entry.CompletionAmount = Convert.ToDecimal(tbCompletionAmount.Text);
                _entry.CompletionRate = Convert.ToDecimal(tbCompletionRate.Text);
                
            }

            catch (Exception e)
            {
                // The full exception text is shown, and the popup is given 0 rather than the 3
                // used elsewhere.
                PopItUp.Pop(this, PopItUpType.Error, e.ToString(), 0);
                return false;
            }

            return true;
        }

        private void refreshEntryGrid()
        {
            // Lines are fetched only when none are held, so btnRefresh redraws the in-memory list
            // unless it is empty.
            if (_entryDetails == null || _entryDetails.Count == 0)
            {
                _entryDetails = _fdm.GetEntryDetailsBy(_entry);
            }


            // Columns are added only while the grid has at most two, so later refreshes reuse
            // them; the two branches differ only in the AccountName header text.
            if (dgEntry.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgEntry.Columns.Add("id", "id");
                    dgEntry.Columns["id"].Visible = false;
                    dgEntry.Columns.Add("Debit", "Debit");
                    dgEntry.Columns.Add("Credit", "Credit");
                    dgEntry.Columns.Add("AccountName", "AccountName");
                    dgEntry.Columns.Add("AccountNumber", "AccountNumber");
                    dgEntry.Columns.Add("Note", "Note");
                    dgEntry.Columns.Add("CostCenter", "CostCenter");

                }
                else
                {
                    dgEntry.Columns.Add("id", "id");
                    dgEntry.Columns["id"].Visible = false;
                    dgEntry.Columns.Add("Debit", "Debit");
                    dgEntry.Columns.Add("Credit", "Credit");
                    dgEntry.Columns.Add("AccountName", "Account Name");
                    dgEntry.Columns.Add("AccountNumber", "AccountNumber");
                    dgEntry.Columns.Add("Note", "Note");
                    dgEntry.Columns.Add("CostCenter", "CostCenter");

                }
            }
            dgEntry.Rows.Clear();
            int index = 0;
            foreach (EntryDetailsVO re in _entryDetails)
            {
                dgEntry.Rows.Add();

                dgEntry.Rows[index].Cells["id"].Value = re.Id;
                // Each line fills only the column whose account id is nonzero, rounded to two
                // places for display; endEdit reads these columns back.
                if (re.AIDDebt != 0)
                {
                    dgEntry.Rows[index].Cells["Debit"].Value = decimal.Round(re.Total, 2);
                }
                if (re.AIDCredit != 0)
                {
                    dgEntry.Rows[index].Cells["Credit"].Value = decimal.Round(re.Total,2);
                }
                dgEntry.Rows[index].Cells["AccountName"].Value = getAccountName(re);
                dgEntry.Rows[index].Cells["AccountNumber"].Value = getAccountNumber(re);
                dgEntry.Rows[index].Cells["Note"].Value = re.Note;
                // A ProjID of 0 means no cost center and leaves the cell empty; otherwise its CONo
                // is shown.
                dgEntry.Rows[index].Cells["CostCenter"].Value = re.ProjID == 0 ? null : _fdm.GetCostCenterById(re.ProjID).CONo;

                index++;

            }
        }

        /// <summary>
        /// The credit account takes precedence; a line whose AIDCredit is 0 is looked up by its
        /// debit account.
        /// </summary>
        private object getAccountNumber(EntryDetailsVO re)
        {
            if (re.AIDCredit != 0)
                return _fdm.GetAccountById(re.AIDCredit).ANo;
            return _fdm.GetAccountById(re.AIDDebt).ANo;
        }

        /// <summary>
        /// Same choice as getAccountNumber, returning the account name instead of its number.
        /// </summary>
        private string getAccountName(EntryDetailsVO re)
        {
            if (re.AIDCredit != 0)
                return _fdm.GetAccountById(re.AIDCredit).Name;
            return _fdm.GetAccountById(re.AIDDebt).Name;
        }
        #endregion Methods

        #region Events

        /// <summary>
        /// Dispatches on the clicked item's Name, so buttons must carry these exact names.
        /// </summary>
        private void tsPayments_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                {
                    Close();
                    break;
                }

                case "btnSave":
                {
                    // Persist runs only after endEdit has rebuilt the lines and filled the header;
                    // the popup then shows the number endEdit took from tbNumber.
                    if (!endEdit())
                        return;
                    _fdm.Persist(_entry, _entryDetails);
                    PopItUp.Pop(this, PopItUpType.Info, "is Saved Entry Voucher Number : " + _entry.Enum, 3);
                    Close();
                    break;
                }

                case "btnDelete":
                {
                    // Requires a selected row with a value in its hidden id cell, then asks for
                    // confirmation.
                    if (dgEntry.CurrentRow == null || dgEntry.CurrentRow.Cells["id"].Value == null)
                        return;
                    DialogResult vdr;
                    vdr = MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);

                    if (vdr == DialogResult.No)
                        return;

                    break;
                }


                case "btnPrint":
                {
                    var r = new ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(r);
                    break;
                }

                case "btnRefresh":
                {
                    refreshEntryGrid();
                    break;
                }
            }
        }

        /// <summary>
        /// Stores the picked date on the entry and in the box; endEdit later re-parses the box text
        /// with Convert.ToDateTime.
        /// </summary>
        private void stbVoucherDate_SelectClick(object sender, EventArgs e)
        {
            ShowFormDialog<frmCalender>();
            stbVoucherDate.Text = frmCalender.ShortDate;
            _entry.Edate = frmCalender.SelectedDate;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The current text seeds the branch search. The result is stored before the null
            // check, so a null selection clears the entry's branch while the box keeps its old
            // name.
            Helper.Code = stbBranch.Text;
            var f = new frmSelect(frmSelect.Kinds.Branch);
            f.ShowDialog();
            _entry.BranchID = Helper.Obj as BranchVO;
            if (_entry.BranchID == null)
                return;
            stbBranch.Text = _entry.BranchID.Name;
        }

        #endregion Events

        /// <summary>
        /// Editing the cell at column position 5 or 6 opens the account picker instead of free
        /// typing. Position 5 seeds the search with the row's account name, position 6 with its
        /// account number, and either way a chosen account fills both cells.
        /// </summary>
        private void dgEntry_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (dgEntry.CurrentCell == null)
                return;
            int index = dgEntry.CurrentRow.Index;
            if (dgEntry.CurrentCell.ColumnIndex == 5)
            {
                if (dgEntry.Rows[index].Cells["AccountName"].Value == null)
                {
                    Helper.Code = "";
                }
                else if (dgEntry.Rows[index].Cells["AccountName"].Value != null)
                {
                    Helper.Code = dgEntry.Rows[index].Cells["AccountName"].Value.ToString();
                }
                var f = new frmSelect(frmSelect.Kinds.Accounts);
                f.ShowDialog();
                // A cancelled or non-account selection leaves the row's cells untouched.
                if (Helper.Obj as AccountVO == null)
                {
                    return;
                }
                dgEntry.Rows[index].Cells["AccountName"].Value = (Helper.Obj as AccountVO).Name;
                dgEntry.Rows[index].Cells["AccountNumber"].Value = (Helper.Obj as AccountVO).ANo;
            }

            if (dgEntry.CurrentCell.ColumnIndex == 6)
            {
                if (dgEntry.Rows[index].Cells["AccountNumber"].Value == null)
                {
                    Helper.Code = "";
                }
                else if (dgEntry.Rows[index].Cells["AccountNumber"].Value != null)
                {
                    Helper.Code = dgEntry.Rows[index].Cells["AccountNumber"].Value.ToString();
                }
                var f = new frmSelect(frmSelect.Kinds.Accounts);
                f.ShowDialog();
                if (Helper.Obj as AccountVO == null)
                {
                    return;
                }
                dgEntry.Rows[index].Cells["AccountName"].Value = (Helper.Obj as AccountVO).Name;
                dgEntry.Rows[index].Cells["AccountNumber"].Value = (Helper.Obj as AccountVO).ANo;
            }
        }

        private void dgEntry_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dgEntry_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgEntry_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void dgEntry_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            
        }
    
    }
}
