/*
 * Loads the single setting row with GetSettingBy, or starts a new SettingVO when none comes back,
 * and shows its four numbers in the boxes. The pickers only write into the boxes. On Save, EndEdit
 * moves all four into the row and turns blank boxes into null, then Persist stores the row before
 * the form closes. Exit closes without saving, so picks made on screen are dropped.
 */
using System;
using System.Windows.Forms;
using WinClient.BaseForm;
using WinClient.AppCode;
using Data.VO;
using Data.VO.Trip;
using Data.VO.Account;
using FormData;

namespace WinClient
{
    /// <summary>
    /// Edits the single SettingVO row: the department number whose employees are the drivers,
    /// the numbers of the main cost centres whose subs are the cars (comma separated), the item
    /// group number whose items are the trip goods, and the default debit account number.
    /// The row is created on the first save when there is none.
    /// </summary>
    public partial class Setting : AppFormBase
    {
        private SettingFDM _fdm = new SettingFDM();
        private SettingVO _setting;

        public Setting()
        {
            InitializeComponent();
        }

        private void Setting_Load(object sender, EventArgs e)
        {
            _setting = _fdm.GetSettingBy();
            if (_setting == null)
            {
                _setting = new SettingVO();
            }

            BeginEdit();
        }

        private void tbSettingItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    EndEdit();
                    _fdm.Persist(_setting);
                    this.Close();
                    break;
                case "btnPrint":
                    AppCode.ReportsData mInitData = new AppCode.ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(mInitData);
                    break;
            }
        }

        private void BeginEdit()
        {
            this.tbEmployeeSection.Text = _setting.EmployeeSectionCode;
            this.stbCostParent.Text = _setting.CostParentCode;
            this.stbMatCategory.Text = _setting.MatCategoryCode;
            this.stbAccount.Text = _setting.AccountCode;
        }

        private void EndEdit()
        {
            // Every field is overwritten on each save, so clearing a box clears that setting.
            _setting.EmployeeSectionCode = NullIfEmpty(this.tbEmployeeSection.Text);
            _setting.CostParentCode = NullIfEmpty(this.stbCostParent.Text);
            _setting.MatCategoryCode = NullIfEmpty(this.stbMatCategory.Text);
            _setting.AccountCode = NullIfEmpty(this.stbAccount.Text);
        }

        /// <summary>
        /// Trims the text and maps null or blank text to null: "  12 " gives "12", and "   " gives
        /// null.
        /// </summary>
        private static string NullIfEmpty(string text)
        {
            text = (text ?? string.Empty).Trim();
            return text.Length == 0 ? null : text;
        }

        // Adds the picked main cost centre's number to the comma-separated list.
        private void stbCostParent_SelectClick(object sender, EventArgs e)
        {
            frmSelect ff = new frmSelect(frmSelect.Kinds.CostParent);
            ff.ShowDialog();
            tblCostsVO parent = Helper.Obj as tblCostsVO;
            // A pick without a number adds nothing to the list.
            if (parent == null || string.IsNullOrEmpty(parent.CONo))
                return;
            // A number already in the list is not added twice: with "10, 20" in the box and 20
            // picked, the text stays as it is.
            foreach (string code in this.stbCostParent.Text.Split(','))
            {
                if (code.Trim() == parent.CONo)
                    return;
            }
            // Trailing commas are dropped before appending: "10, " becomes "10" and then "10,20".
            // An empty box just takes "20".
            this.stbCostParent.Text = this.stbCostParent.Text.Trim().Length == 0
                ? parent.CONo
                : this.stbCostParent.Text.Trim().TrimEnd(',') + "," + parent.CONo;
        }

        private void stbMatCategory_SelectClick(object sender, EventArgs e)
        {
            frmSelect ff = new frmSelect(frmSelect.Kinds.MatCategory);
            ff.ShowDialog();
            tblMatCategoryVO category = Helper.Obj as tblMatCategoryVO;
            if (category == null)
                return;
            // Unlike the cost centres, the item group is a single number, so a pick replaces what
            // is in the box.
            this.stbMatCategory.Text = category.CATNum;
        }

        private void stbAccount_SelectClick(object sender, EventArgs e)
        {
            // The current account number is left in Helper.Code before frmSelect opens, as the
            // project picker does.
            Helper.Code = stbAccount.Text;
            frmSelect ff = new frmSelect(frmSelect.Kinds.Accounts);
            ff.ShowDialog();
            AccountVO account = Helper.Obj as AccountVO;
            if (account == null)
                return;
            this.stbAccount.Text = account.ANo;
        }
    }
}
