/*
 * Dialog for creating or editing one employee: number, local and English names, HNames text,
 * parent part and account. On load it fetches the employee whose id sits in the shared
 * AppCode.Helper.Id, or, when none is found, builds a new one under the part given to the
 * constructor. It then fills the boxes, and Save copies the text boxes back and persists the
 * employee.
 */
using System;
using System.Windows.Forms;
using Common.VO;
using Data.VO.Projects;
using FormData.Trip;
using Data;
using FormData.Employee;
using Data.VO.Employee;

namespace WinClient.Trips
{
    public partial class frmEmployeeItem : WinClient.BaseForm.AppFormBase
    {

        #region Public Methods

        FormData.Employee.tblEmployeeFDM _fdm = new FormData.Employee.tblEmployeeFDM();
        /// <summary>
        /// Overwritten in the Load handler before any use.
        /// </summary>
        tblEmployeeVO _employee = new tblEmployeeVO();
        /// <summary>
        /// Part given to a new employee; not used when an existing employee loads.
        /// </summary>
        tblEmpPartsVO _employeePart;

        public frmEmployeeItem(tblEmpPartsVO parent)
        {
            InitializeComponent();
            _employeePart = parent;
        }

        #endregion

        #region Methods

        private void frmEmployeeItem_Load(object sender, EventArgs e)
        {
            // The id comes from shared helper state, so the caller must set AppCode.Helper.Id
            // before showing the form; when GetById returns null a new employee is built instead.
            _employee = _fdm.GetById(AppCode.Helper.Id);

            if (_employee == null)
            {
                _employee = _fdm.GetNew();
                _employee.Part = _employeePart ;
            }

                BeginEdit();
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    // No checks run here: the text boxes are copied as they are and saved.
                    EndEdit();
                    _fdm.Persist(_employee);
                    this.Close();
                    break;

                case "btnPrint":
                    WinClient.AppCode.ReportsData data = new WinClient.AppCode.ReportsData();
                    
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
            }
        }


        private void BeginEdit()
        {
            tbNumber.Text = _employee.Num;
            tbLocalName.Text = _employee.ANa;
            tbEnglishName.Text = _employee.ENa;
            tbHNames.Text = _employee.HNames;

            // Part and account are shown by name only; they change only through the two selection
            // handlers.
            if (_employee.Part != null)
                stbParent.Text = _employee.Part.Name;

            if (_employee.Account != null)
                stbAccount.Text = _employee.Account.Name;
        }

        private void EndEdit()
        {
            // Only the four text values are copied back, because the selection handlers have
            // already set Part and Account on the record.
            _employee.ANa = tbLocalName.Text;
            _employee.ENa = tbEnglishName.Text;
            _employee.Num = tbNumber.Text;
            _employee.HNames = tbHNames.Text;
        }

        #endregion

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // Typed text goes out in Helper.Code and the pick returns in Helper.Obj; a result that
            // is not a parts record sets Part to null.
            AppCode.Helper.Code = stbParent.Text;

            frmSelect frmSelect = new frmSelect(frmSelect.Kinds.EmpPart);

            frmSelect.ShowDialog();
            _employee.Part = AppCode.Helper.Obj as Data.VO.Employee.tblEmpPartsVO;

            if (_employee.Part == null)
                return;

            stbParent.Text = _employee.Part.Name;
        }

        private void stbAccount_SelectClick(object sender, EventArgs e)
        {
            AppCode.Helper.Code = stbAccount.Text;

            frmSelect frmSelect = new frmSelect(frmSelect.Kinds.Accounts);

            frmSelect.ShowDialog();
            // Same handshake as the parent picker; a result that is not an account record clears
            // Account and leaves the box text as it was.
            _employee.Account = AppCode.Helper.Obj as Data.VO.Account.AccountVO;

            if (_employee.Account == null)
                return;

            stbAccount.Text = _employee.Account.Name;

        }
    }
}
