/*
 * Edits one project record in a tabbed form. On load it fetches the project whose id is in
 * Helper.Id, or creates a new one, and copies its fields into the controls with BeginEdit. Save
 * checks the numeric boxes, copies the controls back with EndEdit and persists the project through
 * ProjectFDM. The other tabs work on child records: analysis units, their cost centers, the
 * materials of a cost center, payment entries and project users. All of these except added users
 * are written through _fdm or the opened dialog straight away, independent of Save. Selection
 * dialogs exchange values through the shared Helper members (Code before a selector, Obj or Id
 * after) and through the calendar form's static properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WinClient.AppCode;
using System.Windows.Forms;
using WinClient.BaseForm;
using Data.VO.Trip;
using Data.VO.Account;
using Data.VO.Projects;
using FormData.Trip;
using Common.VO;

namespace WinClient.Trips
{
    public partial class frmProjectItem : AppFormBase
    {
        #region Members

        /// <summary>
        /// _fdm is the data gateway for every load and persist in this form. _project is the record
        /// being edited; Load replaces it with the fetched or newly created project before any
        /// control is filled.
        /// </summary>
        private ProjectFDM _fdm = new ProjectFDM();
        private ProjectVO _project = new ProjectVO();

        /// <summary>
        /// _listProjectAnalys holds the last result of refreshAnalysGrid. _analys is the analysis
        /// unit whose cost centers are listed. A unit-grid click, the cost-center Add button or the
        /// unit Delete button sets it.
        /// </summary>
        IList<ProjectAnalysVO> _listProjectAnalys = new List<ProjectAnalysVO>();
        ProjectAnalysVO _analys = new ProjectAnalysVO();
        /// <summary>
        /// refreshAnalysGrid and refreshPaymentGrid share this search object. Each refresh
        /// overwrites both Code and Project, so no filter carries over from one grid to the other.
        /// </summary>
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();

        #endregion

        public frmProjectItem()
        {
            InitializeComponent();
        }

        #region Events

        #region toolstrip

        private void frmProjectItem_Load(object sender, EventArgs e)
        {
            // Helper.Id must hold the project id before the form is shown, and a lookup that
            // returns null is treated as a new record. The account selectors below test the Edit
            // state set on an existing project to choose between the two account lists.
            _project = _fdm.GetById(Helper.Id);

            if (_project == null)
            {
                _project = _fdm.GetNew();
            }
            else
            { _project.SetState(VOState.Edit); }

            // The controls are filled only once _project is final, so new and existing records go
            // through the same binding code.
            BeginEdit();
        }

        #endregion

        #region ToolStrip

        private void tbProjectItem_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // Buttons are told apart by their Name, so a renamed toolbar item no longer matches
            // any case and its click does nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    // The six decimal boxes are checked before EndEdit because EndEdit parses them
                    // with Convert.ToDecimal, which throws on non-numeric text. When the check
                    // fails the method returns, nothing is written and the form stays open.
                    if (!Helper.AreNumbers(tbBudget, tbContractValue, tbAdvisoryDesignPercent, tbAdvisoryOverSeePercent, tbAdvancePercent, tbReservationMaintenance))
                    { return; }
                    EndEdit();
                    // Persist receives _project in its current state: as returned by GetNew for a
                    // new record, or Edit for a loaded one. The form closes right after, so one
                    // edit session ends in one save.
                    _fdm.Persist(_project);
                    this.Close();
                    break;
                case "btnPrint":
                    ReportsData report = new ReportsData();
                    // The report gets _project as it is in memory. That means loaded values plus
                    // any customer, account or date chosen through a dialog; text typed into plain
                    // boxes is only written back by EndEdit during Save.
                    ReporterBase.SetData(_project, report.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(report);
                    break;
            }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Copies every project field into its control. The customer and the five accounts are
        /// shown by Name and left untouched when null. Numbers use ToString so that EndEdit can
        /// parse them back.
        /// </summary>
        private void BeginEdit()
        {
            tbNumber.Text = _project.Number.ToString();
            tbCode.Text = _project.Code;
            tbLocalName.Text = _project.ANa;
            tbEnglishName.Text = _project.ENa;
            tbPhone.Text = _project.Phone;
            tbNote.Text = _project.Note;
            tbAddress.Text = _project.Address;
            if (_project.Customer != null)
            {
                tbCustomer.Text = _project.Customer.Name;
            }

            // Dates are shown as short date strings in the current culture. EndEdit parses the
            // text back with Convert.ToDateTime, so the round trip depends on the same culture
            // settings.
            stbStartDate.Text = _project.StartDate.ToShortDateString();
            stbFinishDate.Text = _project.FinishDate.ToShortDateString();
            tbManagerEmail.Text = _project.ManagerEmail;
            tbManagerMobile.Text = _project.ManagerMobile;
            tbManagerName.Text = _project.ManagerName;
            tbManagerPhone.Text = _project.ManagerPhone;
            tbOwnerEmail.Text = _project.OwnerEmail;
            tbOwnerMobile.Text = _project.OwnerMobile;
            tbOwnerName.Text = _project.OwnerName;
            tbOwnerPhone.Text = _project.OwnerPhone;
            tbAssistantEmail.Text = _project.AssistantEmail;
            tbAssistantMobile.Text = _project.AssistantMobile;
            tbAssistantName.Text = _project.AssistantName;
            tbAssistantPhone.Text = _project.AssistantPhone;
            tbConsultantEmail.Text = _project.ConsultantEmail;
            tbConsultantMobile.Text = _project.ConsultantMobile;
            tbConsultantName.Text = _project.ConsultantName;
            tbConsultantPhone.Text = _project.ConsultantPhone;

            // The enum is bound before the index is set. SelectedIndex = (int)Status works when
            // the combo lists the Statuses members in value order from 0; for example, a status
            // with value 2 selects the third entry.
            cbStatus.EnumDataSource = typeof(ProjectVO.Statuses);
            cbStatus.SelectedIndex = (int)_project.Status;
            tbContractConditions.Text = _project.ContractConditions;

            cbWithAccounts.Checked = _project.WithAccounts;

            // Each account box is filled only when that account reference exists, so a new project
            // shows blanks.
            if (_project.Expenses != null)
            { stbExpenses.Text = _project.Expenses.Name; }
            if (_project.Revenues != null)
            { stbRevenues.Text = _project.Revenues.Name; }
            if (_project.Retention != null)
            { stbRetention.Text = _project.Retention.Name; }
            if (_project.Prepayments != null)
            { stbPrepayments.Text = _project.Prepayments.Name; }
            if (_project.CustomerAccount != null)
            { stbCustomerAccount.Text = _project.CustomerAccount.Name; }
            
            tbBudget.Text = _project.Budget.ToString();
            tbContractValue.Text = _project.ContractValue.ToString();
            tbAdvisoryDesignPercent.Text = _project.AdvisoryDesignPercent.ToString();
            tbAdvisoryOverSeePercent.Text = _project.AdvisoryOverSeePercent.ToString();
            tbAdvancePercent.Text = _project.AdvancePercent.ToString();
            tbReservationMaintenance.Text = _project.ReservationMaintenance.ToString();
        }

        /// <summary>
        /// The reverse of BeginEdit for everything that can be typed. The customer and accounts are
        /// not read here: they reach _project only through their selection handlers.
        /// </summary>
        private void EndEdit()
        {
            _project.Code = tbCode.Text;
            _project.ANa = tbLocalName.Text;
            _project.ENa = tbEnglishName.Text;
            _project.Phone = tbPhone.Text;
            _project.Note = tbNote.Text;
            _project.Address = tbAddress.Text;
            // An emptied customer box removes the customer link. Any non-empty text keeps
            // whichever customer was last set by the selector, because typed text alone is never
            // looked up.
            if (tbCustomer.Text.Length == 0)
            { _project.Customer = null; }
            // The date text is parsed again even though the calendar handlers already set these
            // properties, so whatever the box holds at save time is the value that is stored.
            _project.StartDate = Convert.ToDateTime(stbStartDate.Text);
            _project.FinishDate = Convert.ToDateTime(stbFinishDate.Text);
            _project.ManagerEmail = tbManagerEmail.Text;
            _project.ManagerMobile = tbManagerMobile.Text;
            _project.ManagerName = tbManagerName.Text;
            _project.ManagerPhone = tbManagerPhone.Text;
            _project.OwnerEmail = tbOwnerEmail.Text;
            _project.OwnerMobile = tbOwnerMobile.Text;
            _project.OwnerName = tbOwnerName.Text;
            _project.OwnerPhone = tbOwnerPhone.Text;
            _project.AssistantEmail = tbAssistantEmail.Text;
            _project.AssistantMobile = tbAssistantMobile.Text;
            _project.AssistantName = tbAssistantName.Text;
            _project.AssistantPhone = tbAssistantPhone.Text;
            _project.ConsultantEmail = tbConsultantEmail.Text;
            _project.ConsultantMobile = tbConsultantMobile.Text;
            _project.ConsultantName = tbConsultantName.Text;
            _project.ConsultantPhone = tbConsultantPhone.Text;
            // SelectedValue is cast straight to the enum, which relies on the enum binding done in
            // BeginEdit.
            _project.Status = (ProjectVO.Statuses)cbStatus.SelectedValue;
            _project.ContractConditions = tbContractConditions.Text;
            _project.WithAccounts = cbWithAccounts.Checked;
            // These conversions depend on the Save case having passed Helper.AreNumbers for the
            // same six boxes. A numeric field added here needs to be added to that check as well.
            _project.Budget = Convert.ToDecimal(tbBudget.Text);
            _project.ContractValue = Convert.ToDecimal(tbContractValue.Text);
            _project.AdvisoryDesignPercent = Convert.ToDecimal(tbAdvisoryDesignPercent.Text);
            _project.AdvisoryOverSeePercent = Convert.ToDecimal(tbAdvisoryOverSeePercent.Text);
            _project.AdvancePercent = Convert.ToDecimal(tbAdvancePercent.Text);
            _project.ReservationMaintenance = Convert.ToDecimal(tbReservationMaintenance.Text);
        }

        #endregion

        #region events and select clicks

        #region customer

        /// <summary>
        /// The typed text seeds the selector through Helper.Code. The chosen object is read back
        /// from Helper.Obj after the modal dialog closes.
        /// </summary>
        private void tbCustomer_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = tbCustomer.Text;
            frmSelect _frm = new frmSelect(frmSelect.Kinds.Customer);
            _frm.ShowDialog();
            _project.Customer = Helper.Obj as tblCustSuppVO;
            if (_project.Customer == null)
            {
                return;
            }
            // The text box is only rewritten when a tblCustSuppVO came back from the selector.
            tbCustomer.Text = _project.Customer.Name;
        }

        /// <summary>
        /// Enter in the customer box runs the same selection. Null sender and args are passed
        /// because the handler reads neither.
        /// </summary>
        private void tbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tbCustomer_SelectClick(null, null);
            }
        }

        #endregion

        #region Calender

        private void stbStartDate_SelectClick(object sender, EventArgs e)
        {
            // The calendar is modal. Its result is then read from the static ShortDate (for
            // display) and SelectedDate (stored on the project).
            this.ShowFormDialog<frmCalender>();
            stbStartDate.Text = frmCalender.ShortDate;
            _project.StartDate = frmCalender.SelectedDate;
        }

        private void stbFinishDate_SelectClick(object sender, EventArgs e)
        {
            // Same flow as the start date, writing FinishDate instead.
            this.ShowFormDialog<frmCalender>();
            stbFinishDate.Text = frmCalender.ShortDate;
            _project.FinishDate = frmCalender.SelectedDate;
        }

        #endregion

        #region Select Account

        /// <summary>
        /// An existing project (state Edit, set in Load) picks from frmSelect.Kinds.AccountsMain,
        /// and a new one from Kinds.Accounts. The current box text seeds the selector through
        /// Helper.Code. The four handlers below repeat this pattern for the other account fields.
        /// </summary>
        private void stbExpenses_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbExpenses.Text;
            frmSelect _frm;
            if (_project.State == VOState.Edit)
            {
                _frm = new frmSelect(frmSelect.Kinds.AccountsMain);
            }
            else
            {
                _frm = new frmSelect(frmSelect.Kinds.Accounts);
            }
            _frm.ShowDialog();
            // Only a returned AccountVO updates the text box.
            _project.Expenses = Helper.Obj as AccountVO;
            if (_project.Expenses == null)
            {
                return;
            }
            stbExpenses.Text = _project.Expenses.Name;
        }

        /// <summary>
        /// Same selection rule as Expenses, stored in Revenues.
        /// </summary>
        private void stbRevenues_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbRevenues.Text;
            frmSelect _frm;
            if (_project.State == VOState.Edit)
            {
                _frm = new frmSelect(frmSelect.Kinds.AccountsMain);
            }
            else
            {
                _frm = new frmSelect(frmSelect.Kinds.Accounts);
            }
            _frm.ShowDialog();
            _project.Revenues = Helper.Obj as AccountVO;
            if (_project.Revenues == null)
            {
                return;
            }
            stbRevenues.Text = _project.Revenues.Name;
        }

        /// <summary>
        /// Same selection rule as Expenses, stored in Retention.
        /// </summary>
        private void stbRetention_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbRetention.Text;
            frmSelect _frm;
            if (_project.State == VOState.Edit)
            {
                _frm = new frmSelect(frmSelect.Kinds.AccountsMain);
            }
            else
            {
                _frm = new frmSelect(frmSelect.Kinds.Accounts);
            }
            _frm.ShowDialog();
            _project.Retention = Helper.Obj as AccountVO;
            if (_project.Retention == null)
            {
                return;
            }
            stbRetention.Text = _project.Retention.Name;
        }

        /// <summary>
        /// Same selection rule as Expenses, stored in Prepayments.
        /// </summary>
        private void stbPrepayments_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbPrepayments.Text;
            frmSelect _frm;
            if (_project.State == VOState.Edit)
            {
                _frm = new frmSelect(frmSelect.Kinds.AccountsMain);
            }
            else
            {
                _frm = new frmSelect(frmSelect.Kinds.Accounts);
            }
            _frm.ShowDialog();
            _project.Prepayments = Helper.Obj as AccountVO;
            if (_project.Prepayments == null)
            {
                return;
            }
            stbPrepayments.Text = _project.Prepayments.Name;
        }

        /// <summary>
        /// Same selection rule as Expenses, stored in CustomerAccount.
        /// </summary>
        private void stbCustomerAccount_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbCustomerAccount.Text;
            frmSelect _frm;
            if (_project.State == VOState.Edit)
            {
                _frm = new frmSelect(frmSelect.Kinds.AccountsMain);
            }
            else
            {
                _frm = new frmSelect(frmSelect.Kinds.Accounts);
            }
            _frm.ShowDialog();
            _project.CustomerAccount = Helper.Obj as AccountVO;
            if (_project.CustomerAccount == null)
            {
                return;
            }
            stbCustomerAccount.Text = _project.CustomerAccount.Name;
        }
        #endregion

        #region Analys Unit

        /// <summary>
        /// Toolbar of the analysis-unit grid. Each change is stored by the opened form or by _fdm
        /// at once, not by the project Save, and each action ends by reloading the grid.
        /// </summary>
        private void tsProjectAnalys_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    Projects.frmAnalyisUnitItem analysItem = new Projects.frmAnalyisUnitItem();
                    // The unit dialog receives the project so a new unit is attached to it. The
                    // grid reloads afterwards to show the new unit.
                    analysItem.ShowProjectDialog(_project);
                    refreshAnalysGrid();
                    break;
                case "btnEdit":
                    projectAnalysEdit();
                    break;
                case "btnDelete":
                    // A row without a value in the hidden id cell carries no record, so delete
                    // ignores it.
                    if (dgProjectsAnalys.CurrentRow == null || dgProjectsAnalys.CurrentRow.Cells["id"].Value == null)
                    { return; }
                    DialogResult result = MessageBox.Show("هل انت متاكد من حذف الرحلة",
                        "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No) { return; }
                    int aId = Convert.ToInt32(dgProjectsAnalys.CurrentRow.Cells["id"].Value);
                    // The unit is fetched again by id rather than taken from _listProjectAnalys.
                    // Deletion works by setting the Remove state and persisting the object.
                    _analys = _fdm.GetByProjectAnalysId(aId);
                    if (_analys == null) { return; }
                    _analys.SetState(VOState.Remove);
                    _fdm.Persist(_analys);
                    refreshAnalysGrid();
                    break;
                case "btnPrint":
                    ReportsData data = new ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                    refreshAnalysGrid();
                    break;
            }
        }

        /// <summary>
        /// Lists the cost centers linked to _analys, so callers set _analys first. It then
        /// refreshes the materials grid, which follows the current cost row.
        /// </summary>
        private void refreshAnalysCostGrid()
        {
            IList<AnalysCostVO> listAnalysCost = _fdm.GetAnalysCostBy(_analys);
            
            // Columns are added only while the grid has two or fewer, so the first refresh builds
            // them and later ones reuse them. Header text follows Helper.RightToLeft at that first
            // build. The hidden id column holds the record id used by edit and delete.
            if (dgAnalysCosts.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgAnalysCosts.Columns.Add("id", "id");
                    dgAnalysCosts.Columns["id"].Visible = false;
                    dgAnalysCosts.Columns.Add("number", "رقم");
                    dgAnalysCosts.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgAnalysCosts.Columns.Add("id", "id");
                    dgAnalysCosts.Columns["id"].Visible = false;
                    dgAnalysCosts.Columns.Add("number", "number");
                    dgAnalysCosts.Columns.Add("Name", "Name");
                }
            }
            // Rows are cleared and refilled by index. i points at the row just added; for example,
            // the third cost center is written to Rows[2].
            dgAnalysCosts.Rows.Clear();
            int i = 0;
            foreach (AnalysCostVO analysCost in listAnalysCost)
            {
                dgAnalysCosts.Rows.Add();
                dgAnalysCosts.Rows[i].Cells["id"].Value = analysCost.Id;
                // Each AnalysCostVO is expected to carry its CostCenter, which supplies the number
                // and name.
                dgAnalysCosts.Rows[i].Cells["number"].Value = analysCost.CostCenter.CONo;
                dgAnalysCosts.Rows[i].Cells["Name"].Value = analysCost.CostCenter.Name;
                i++;
            }

            refreshProjectCostMaterialGrid();
        }

        private void refreshAnalysGrid()
        {
            // Without a tbSearch item on the toolbar nothing is loaded and the grid keeps its
            // rows.
            if (tsProjectAnalys.Items["tbSearch"] == null) { return; }
            // Only units of this project that match the search text are listed.
            _search.Code = tsProjectAnalys.Items["tbSearch"].Text;  
            _search.Project = _project;
            _listProjectAnalys = _fdm.GetProjectAnalysBy(_search);
            if (dgProjectsAnalys.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgProjectsAnalys.Columns.Add("id", "id");
                    dgProjectsAnalys.Columns["id"].Visible = false;
                    dgProjectsAnalys.Columns.Add("code", "رقم");
                    dgProjectsAnalys.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgProjectsAnalys.Columns.Add("id", "id");
                    dgProjectsAnalys.Columns["id"].Visible = false;
                    dgProjectsAnalys.Columns.Add("code", "code");
                    dgProjectsAnalys.Columns.Add("Name", "Name");
                }
            }
            dgProjectsAnalys.Rows.Clear();
            int i = 0;
            foreach (ProjectAnalysVO projectAnalys in _listProjectAnalys)
            {
                dgProjectsAnalys.Rows.Add();
                dgProjectsAnalys.Rows[i].Cells["id"].Value = projectAnalys.Id;
                dgProjectsAnalys.Rows[i].Cells["code"].Value = projectAnalys.Code;
                dgProjectsAnalys.Rows[i].Cells["Name"].Value = projectAnalys.Name;
                i++;
            }
        }

        private void projectAnalysEdit()
        {
            // The selected unit's id goes to frmAnalyisUnitItem through Helper.Id. The grid
            // reloads after the modal form closes, to pick up any changes.
            if (dgProjectsAnalys.CurrentRow == null || dgProjectsAnalys.CurrentRow.Cells["id"].Value == null)
            { return; }

            Helper.Id = Convert.ToInt32(dgProjectsAnalys.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<Projects.frmAnalyisUnitItem>();
            refreshAnalysGrid();
        }

        private void dgProjectsAnalys_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking any cell of a unit row makes that unit _analys and reloads its cost
            // centers, which in turn reloads the materials.
            if (dgProjectsAnalys.CurrentRow == null || dgProjectsAnalys.CurrentRow.Cells["id"].Value == null)
            { return; }

            int aId = Convert.ToInt32(dgProjectsAnalys.CurrentRow.Cells["id"].Value);
            _analys = _fdm.GetByProjectAnalysId(aId);
            refreshAnalysCostGrid();
        }
        #endregion

        #region Project Analys Cost Center

        private void tsAnalysCosts_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // A cost center can only be added under a selected unit. _analys is reloaded
                    // from the current unit row so the new link belongs to that row.
                    if (dgProjectsAnalys.CurrentRow == null || dgProjectsAnalys.CurrentRow.Cells["id"].Value == null)
                    { return; }
                    int aId = Convert.ToInt32(dgProjectsAnalys.CurrentRow.Cells["id"].Value);
                    _analys = _fdm.GetByProjectAnalysId(aId);

                    // Helper.Code is cleared so no earlier search text reaches the selector. Only
                    // a tblCostsVO result is linked; anything else ends the action.
                    Helper.Code = "";
                    frmSelect _frm = new frmSelect(frmSelect.Kinds.Car);
                    _frm.ShowDialog();
                    tblCostsVO costcenter = Helper.Obj as tblCostsVO;
                    if (costcenter == null)
                    {
                        return;
                    }
                    // The link is persisted at once, then the cost grid is rebuilt from _analys.
                    _fdm.PersistAnalysCost(_analys,costcenter);
                    refreshAnalysCostGrid();
                    break;
                case "btnEdit":
                    projectAnalysCostEdit();
                    break;
                case "btnDelete":
                    if (dgAnalysCosts.CurrentRow == null || dgAnalysCosts.CurrentRow.Cells["id"].Value == null)
                    { return; }
                    DialogResult result = MessageBox.Show("هل انت متاكد من حذف الرحلة",
                        "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No) { return; }
                    int anCostId = Convert.ToInt32(dgAnalysCosts.CurrentRow.Cells["id"].Value);
                    // The link is fetched again by its hidden id, marked Remove and passed to
                    // PersistAnalysCost.
                    AnalysCostVO analysCost = _fdm.GetAnalysCostBy(anCostId);
                    analysCost.SetState(VOState.Remove);
                    _fdm.PersistAnalysCost(analysCost);
                    refreshAnalysCostGrid();
                    break;
                case "btnPrint":
                    ReportsData data = new ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                    refreshAnalysCostGrid();
                    break;

            }
        }

        /// <summary>
        /// Edits the cost center itself, not its link to the unit. The center's id is handed
        /// through Helper.Id to frmCostCenterItem, opened for sub cost centers.
        /// </summary>
        private void projectAnalysCostEdit()
        {
            if (dgAnalysCosts.CurrentRow == null || dgAnalysCosts.CurrentRow.Cells["id"].Value == null)
            { return; }

            AnalysCostVO analysCost = _fdm.GetAnalysCostBy
                (Convert.ToInt32(dgAnalysCosts.CurrentRow.Cells["id"].Value));
            Helper.Id = analysCost.CostCenter.Id;
            new frmCostCenterItem(tblCostsVO.Kinds.Sub, null) { StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
            refreshAnalysCostGrid();
        }

        #endregion

        #region Project Cost Material

        private void tsMaterials_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    // Materials belong to the selected cost-center row. The dialog receives that
                    // link and the project, so a new material row is tied to both.
                    if (dgAnalysCosts.CurrentRow == null || dgAnalysCosts.CurrentRow.Cells["id"].Value == null)
                    { return; }
                    int costId = Convert.ToInt32(dgAnalysCosts.CurrentRow.Cells["id"].Value);
                    AnalysCostVO analysCost = _fdm.GetAnalysCostBy(costId);
                    frmCostCenterMaterialItem _frm = new frmCostCenterMaterialItem();
                    _frm.ShowDialogNew(analysCost, _project);
                    refreshProjectCostMaterialGrid();
                    break;
                case "btnEdit":
                    CostMaterialEdit();
                    break;
                case "btnDelete":
                    if (dgMaterials.CurrentRow == null || dgMaterials.CurrentRow.Cells["id"].Value == null)
                    { return; }
                    DialogResult result = MessageBox.Show("هل انت متاكد من حذف الرحلة",
                        "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No) { return; }
                    // The material row is fetched by its hidden id, marked Remove, persisted, and
                    // then the grid is reloaded.
                    ProjectCostMaterialVO pCostMaterial = _fdm.GetCostCenterMaterialById(Convert.ToInt32(dgMaterials.CurrentRow.Cells["id"].Value));
                    pCostMaterial.SetState(VOState.Remove);
                    _fdm.PersistCostMaterial(pCostMaterial);
                    refreshProjectCostMaterialGrid();
                    break;
                case "btnPrint":
                    ReportsData data = new ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                    refreshProjectCostMaterialGrid();
                    break;

            }
        }

        private void CostMaterialEdit()
        {
            if (dgMaterials.CurrentRow == null || dgMaterials.CurrentRow.Cells["id"].Value == null)
            { return; }

            // The material row is loaded by its hidden id and opened in edit mode. The grid
            // reloads after the dialog closes.
            ProjectCostMaterialVO pCostMaterial = _fdm.GetCostCenterMaterialById
                (Convert.ToInt32(dgMaterials.CurrentRow.Cells["id"].Value));
            frmCostCenterMaterialItem _frm = new frmCostCenterMaterialItem();
            _frm.ShowDialogEdit(pCostMaterial);
            refreshProjectCostMaterialGrid();
        }

        private void refreshProjectCostMaterialGrid()
        {
            // With no current cost row the materials grid is emptied and nothing is loaded. This
            // keeps stale materials from showing under another unit.
            if (dgAnalysCosts.CurrentRow == null || dgAnalysCosts.CurrentRow.Cells["id"].Value == null)
            { dgMaterials.Rows.Clear(); return; }

            // Otherwise the link is fetched again by id and its materials for this project are
            // listed. For example, cost row id 12 leads to GetAnalysCostBy(12), then
            // GetProjectCostMaterialBy(_project, that link).
            AnalysCostVO analysCost = _fdm.GetAnalysCostBy(Convert.ToInt32(dgAnalysCosts.CurrentRow.Cells["id"].Value));
            IList<ProjectCostMaterialVO> listProjectCostMaterial = _fdm.GetProjectCostMaterialBy(_project, analysCost);

            // The six columns are built once, with id hidden. Later refreshes only replace the
            // rows.
            if (dgMaterials.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgMaterials.Columns.Add("id", "id");
                    dgMaterials.Columns["id"].Visible = false;
                    dgMaterials.Columns.Add("number", "رقم");
                    dgMaterials.Columns.Add("Name", "الاسم");
                    dgMaterials.Columns.Add("Quantity", "الكمية");
                    dgMaterials.Columns.Add("CompletionCost", "تكلفة الانتاج");
                    dgMaterials.Columns.Add("EstimatedCost", "التكلفة التقديرية");
                }
                else
                {
                    dgMaterials.Columns.Add("id", "id");
                    dgMaterials.Columns["id"].Visible = false;
                    dgMaterials.Columns.Add("number", "number");
                    dgMaterials.Columns.Add("Name", "Name");
                    dgMaterials.Columns.Add("Quantity", "Quantity");
                    dgMaterials.Columns.Add("CompletionCost", "CompletionCost");
                    dgMaterials.Columns.Add("EstimatedCost", "EstimatedCost");
                }
            }
            dgMaterials.Rows.Clear();
            int i = 0;
            foreach (ProjectCostMaterialVO projectMaterial in listProjectCostMaterial)
            {
                dgMaterials.Rows.Add();
                dgMaterials.Rows[i].Cells["id"].Value = projectMaterial.Id;
                // Number and name come from each row's Material. Quantity and both costs are shown
                // as stored.
                dgMaterials.Rows[i].Cells["number"].Value = projectMaterial.Material.MNo;
                dgMaterials.Rows[i].Cells["Name"].Value = projectMaterial.Material.Name;
                dgMaterials.Rows[i].Cells["Quantity"].Value = projectMaterial.Quantity;
                dgMaterials.Rows[i].Cells["CompletionCost"].Value = projectMaterial.CompletionCost;
                dgMaterials.Rows[i].Cells["EstimatedCost"].Value = projectMaterial.EstimatedCost;
                i++;
            }

        }

        private void dgAnalysCosts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any click in the cost grid brings the materials back in line with whichever row is
            // now current.
            refreshProjectCostMaterialGrid();
        }

        #endregion

        /// <summary>
        /// Grids on the analysis, payment and user tabs are loaded when their tab is selected, not
        /// when the form loads.
        /// </summary>
        private void tsProjectItem_TabStripItemSelectionChanged(XPControls.TabStripItemChangedEventArgs e)
        {
            if (tsProjectItem.SelectedItem.Name == "tabProjectAnalys")
            {
                // Returns while the analysis toolbar has no items. refreshAnalysGrid also needs
                // its tbSearch item before it loads anything.
                if (tsProjectAnalys.Items.Count == 0) { return; }
                refreshAnalysGrid();
            }
            else if (tsProjectItem.SelectedItem.Name == "tabPayments")
            {
                // Hides the toolbar item at index 9 and inserts the Advance button at index 10.
                // Both positions depend on the order of items on the payments toolbar.
                tsPayments.Items[9].Visible = false;
                // The Advance button is added only once per form. Its Name, tsAdvance, is the case
                // handled in tsPayments_ItemClicked. Its text follows the form's RightToLeft
                // setting.
                if (tsPayments.Items.ContainsKey("tsAdvance"))
                { return; }
                ToolStripButton _btn = new ToolStripButton();
                _btn.Name = "tsAdvance";
                _btn.Text = "Advance";
                if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                { _btn.Text = "دفعة مقدمة"; }
                tsPayments.Items.Insert(10, _btn);
                refreshPaymentGrid();
            }
            else if (tsProjectItem.SelectedItem.Name == "tabUsers")
            {               
                refreshUsersGrid();
            }
        }
        #endregion

        #endregion


        #region Project User

        private void refreshUsersGrid()
        {
            // Reads the in-memory _project.ProjectUsers collection, not _fdm, so users added in
            // this session show up at once.
            if (dgUsers.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgUsers.Columns.Add("id", "id");
                    dgUsers.Columns["id"].Visible = false;
                    dgUsers.Columns.Add("number", "رقم");
                    dgUsers.Columns.Add("name", "الاسم");
                }
                else
                {
                    dgUsers.Columns.Add("id", "id");
                    dgUsers.Columns["id"].Visible = false;
                    dgUsers.Columns.Add("number", "number");
                    dgUsers.Columns.Add("name", "name");

                }
            }
            dgUsers.Rows.Clear();
            int i = 0;
            foreach (ProjectUsersVO projUsr in _project.ProjectUsers)
            {
                dgUsers.Rows.Add();
                dgUsers.Rows[i].Cells["id"].Value = projUsr.Id;
                // Each ProjectUsersVO must carry its User, which supplies the code and name.
                dgUsers.Rows[i].Cells["number"].Value = projUsr.User.Code;
                dgUsers.Rows[i].Cells["name"].Value = projUsr.User.Name;
                i++;
            }
        }

        private void tsUsers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    {
                        // The chosen user is wrapped in a new ProjectUsersVO tied to _project. It
                        // is added only if no entry has the same User.Id; for example, choosing
                        // user 7 twice leaves one entry. The new link is not persisted here and
                        // stays in _project.ProjectUsers.
                        frmSelect _frm = new frmSelect(frmSelect.Kinds.Users);
                        _frm.ShowDialog();
                        if (Helper.Obj == null)
                        { return; }
                        ProjectUsersVO newProUsr = new ProjectUsersVO();
                        newProUsr.Project = _project;
                        newProUsr.User = Helper.Obj as Data.VO.UserVO;
                        int cnt = (from o in _project.ProjectUsers where o.User.Id == newProUsr.User.Id select o).ToList().Count;
                        if (cnt < 1)
                        {
                            _project.ProjectUsers.Add(newProUsr);
                        }
                    }
                    refreshUsersGrid();
                    break;
                case "btnEdit":
                    projectUserEdit();
                    break;
                case "btnDelete":
                    {
                        if (dgUsers.CurrentRow == null || dgUsers.CurrentRow.Cells["id"].Value == null)
                        { return; }
                        DialogResult result = MessageBox.Show("هل انت متاكد من حذف الرحلة",
                            "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No) { return; }
                        int id = Convert.ToInt32(dgUsers.CurrentRow.Cells["id"].Value);
                        // The entry is found in the collection by the hidden id. It is marked
                        // Remove, taken out of the collection and persisted at once, unlike an
                        // addition.
                        ProjectUsersVO pro_usr = (from o in _project.ProjectUsers where o.Id == id select o).ToList()[0];
                        pro_usr.SetState(VOState.Remove);
                        _project.ProjectUsers.Remove(pro_usr);
                        _fdm.Persist(pro_usr);
                    }
                    refreshUsersGrid();
                    break;
                case "btnPrint":
                    ReportsData data = new ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                case "btnRefresh":
                    refreshUsersGrid();
                    break;

            }
        }

        private void projectUserEdit()
        {
           
        }
        #endregion


        #region Payment

        private void refreshPaymentGrid()
        {
            // Lists this project's entries that match the toolbar search text, using the shared
            // _search object. Nothing is loaded without a tbSearch item.
            if (tsPayments.Items["tbSearch"] == null) { return; }
            _search.Code = tsPayments.Items["tbSearch"].Text;
            _search.Project = _project;
            IList<EntryVO> listEntries = _fdm.GetProjectEntryBy(_search);
            if (dgEntry.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgEntry.Columns.Add("id", "id");
                    dgEntry.Columns["id"].Visible = false;
                    dgEntry.Columns.Add("number", "رقم");
                    dgEntry.Columns.Add("date", "تاريخ");
                    dgEntry.Columns.Add("total", "المبلغ");
                }
                else
                {
                    dgEntry.Columns.Add("id", "id");
                    dgEntry.Columns["id"].Visible = false;
                    dgEntry.Columns.Add("number", "number");
                    dgEntry.Columns.Add("date", "date");
                    dgEntry.Columns.Add("total", "total");
                }
            }
            dgEntry.Rows.Clear();
            int i = 0;
            foreach (EntryVO entry in listEntries)
            {
                dgEntry.Rows.Add();
                dgEntry.Rows[i].Cells["id"].Value = entry.Id;
                dgEntry.Rows[i].Cells["number"].Value = entry.Enum;
                // Dates are shown as short date strings of the current culture.
                dgEntry.Rows[i].Cells["date"].Value = entry.Edate.ToShortDateString();
                // decimal.Round rounds halves to even, so a total of 12.345 shows as 12.34 and
                // 12.355 shows as 12.36.
                dgEntry.Rows[i].Cells["total"].Value = decimal.Round(entry.Total, 2);
                i++;
            }
        }

        private void tsPayments_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    Projects.frmEntryVoucher _frm = new Projects.frmEntryVoucher();
                    // The new-entry form receives the project. The grid reloads after the form
                    // closes.
                    _frm.ShowNew(_project);
                    refreshPaymentGrid();
                    break;
                case "btnEdit":
                    EntryVoucherEdit();
                    break;
                case "btnDelete":
                    if (dgEntry.CurrentRow == null || dgEntry.CurrentRow.Cells["id"].Value == null)
                    { return; }
                    DialogResult result = MessageBox.Show("هل انت متاكد من حذف الرحلة",
                        "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.No) { return; }
                    EntryVO entry = _fdm.GetEntryById(Convert.ToInt32(dgEntry.CurrentRow.Cells["id"].Value));
                    if (entry == null) { return; }
                    // A posted entry is not deleted. The user is told to unpost the voucher with
                    // that number first, and nothing changes.
                    if (entry.IsPost == (int)EntryVO.PostStatuses.Posted)
                    {
                        PopItUp.Pop(this, PopItUpType.Info, "to Delete this Voucher you have " +
                        "to UnPost Entry Voucher No : " + entry.Enum, 3);
                        return;
                    }
                    entry.SetState(VOState.Remove);
                    _fdm.Persist(entry);
                    refreshPaymentGrid();
                    break;
                case "btnPrint":
                    this.ShowPrintDialog<Reports.frmReportSelect>(new ReportsData());
                    break;
                case "btnRefresh":
                    refreshPaymentGrid();
                    break;
                case "tsAdvance":
                    // The check reads _project. Its Budget and AdvancePercent are copied from the
                    // text boxes only by EndEdit during Save, so figures typed in the Accounts tab
                    // during this session do not count here. A zero in either value stops the
                    // advance.
                    if (_project.Budget == 0 || _project.AdvancePercent == 0)
                    {
                        frmPopup _popup = new frmPopup();
                        _popup.label1.Text = "please input vale for project Budget "
                            + "AND project AdvancePercent";
                        _popup.ShowDialog();
                        return;
                    }
                    Projects.frmEntryVoucher _frmA = new Projects.frmEntryVoucher();
                    // ShowNewAdvance gets the project whose budget and advance percent passed the
                    // check above. The grid reloads afterwards.
                    _frmA.ShowNewAdvance(_project);
                    refreshPaymentGrid();
                    break;
            }
        }

        private void EntryVoucherEdit()
        {
            // The selected entry is opened by its hidden id in the voucher form. The grid reloads
            // after the form closes.
            if (dgEntry.CurrentRow == null || dgEntry.CurrentRow.Cells["id"].Value == null)
            { return; }

            Projects.frmEntryVoucher _frm = new Projects.frmEntryVoucher();
            _frm.ShowEditEntry(Convert.ToInt32(dgEntry.CurrentRow.Cells["id"].Value));
            refreshPaymentGrid();
        }
        #endregion
    }
}
