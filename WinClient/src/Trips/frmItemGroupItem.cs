/*
 * Loads an item group into the edit fields when the form opens, and writes the fields back into
 * the same object on save. When Helper.Id is zero or matches nothing, a new Sub group is started
 * instead. _category is the one object shared by load, save and the branch picker. The picker sets
 * Branch on it directly, so EndEdit leaves Branch alone.
 */
using System;
using System.Windows.Forms;
using WinClient.BaseForm;
using WinClient.AppCode;
using Data.VO.Trip;
using Data.VO.Account;
using FormData.Trip;

namespace WinClient.Trips
{
    /// <summary>
    /// Edits one item group (tblMatCategoryVO) by Helper.Id, or adds a new one. Groups are saved
    /// as Sub categories (MatCategoryBE sets IsCat), which is what the group lists show.
    /// </summary>
    public partial class frmItemGroupItem : AppFormBase
    {
        private MatCategoryFDM _fdm = new MatCategoryFDM();
        private tblMatCategoryVO _category;

        public frmItemGroupItem()
        {
            InitializeComponent();
        }

        private void frmItemGroupItem_Load(object sender, EventArgs e)
        {
            // frmItemGrouptIndex sets Helper.Id before opening this form for an edit. Zero means a
            // new group is being added.
            if (Helper.Id != 0)
            {
                _category = _fdm.GetById(Helper.Id);
            }

            // This is also reached when GetById finds nothing for a non-zero id, so an unknown id
            // quietly becomes a new group.
            if (_category == null)
            {
                _category = _fdm.GetNew(tblMatCategoryVO.Kinds.Sub);
                _category.IsCat = tblMatCategoryVO.Kinds.Sub;
            }

            BeginEdit();
        }

        private void tbGroupItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    // Field values are copied into _category before Persist. If Persist throws,
                    // the message is shown and the form stays open with the entered values still
                    // in place.
                    EndEdit();
                    try
                    {
                        _fdm.Persist(_category);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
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
            this.tbNumber.Text = _category.CATNum;
            this.tbLocalName.Text = _category.ANa;
            this.tbEnglishName.Text = _category.ENa;
            this.tbNote.Text = _category.Note;
            // A group with no branch shows an empty box instead of reading Branch.Name.
            this.stbBranch.Text = _category.Branch != null ? _category.Branch.Name : string.Empty;
            // Without a name the title falls back to "Item Group", for example on a new group.
            this.Text = string.IsNullOrEmpty(_category.Name) ? "Item Group" : _category.Name;
        }

        private void EndEdit()
        {
            _category.CATNum = this.tbNumber.Text;
            _category.ANa = this.tbLocalName.Text;
            _category.ENa = this.tbEnglishName.Text;
            _category.Note = this.tbNote.Text;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            // The current branch text is placed in Helper.Code before the selection dialog is
            // shown.
            Helper.Code = stbBranch.Text;
            frmSelect ff = new frmSelect(frmSelect.Kinds.Branch);
            ff.ShowDialog();
            // Helper.Obj is read once the dialog closes. Anything other than a BranchVO, including
            // null, leaves both the branch and the box text unchanged.
            BranchVO branch = Helper.Obj as BranchVO;
            if (branch == null)
                return;
            _category.Branch = branch;
            this.stbBranch.Text = branch.Name;
        }
    }
}
