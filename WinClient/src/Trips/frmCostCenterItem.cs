/*
 * Edits a single cost centre record in a dialog. The constructor decides whether a parent is
 * preset, and Load then either fetches the record named by Helper.Id or creates a new one.
 * BeginEdit and EndEdit move the four text fields between the record and the form. Saving refuses
 * a Sub centre without a parent, and keeps the form open when Persist throws so the user can
 * correct and retry.
 */
using System;
using System.Windows.Forms;
using WinClient.BaseForm;
using WinClient.AppCode;
using Data.VO.Trip;
using FormData.Trip;

namespace WinClient.Trips
{
    /// <summary>
    /// Edits one cost centre. A Main centre has no parent; a Sub centre (a "car") hangs under a
    /// Main one through COPID. Given a parent, the form adds a new Sub under it; given null it
    /// edits the centre whose id is in Helper.Id, or adds a new one of the given kind.
    /// </summary>
    public partial class frmCostCenterItem : AppFormBase
    {
        private tblCostsFDM _fdm = new tblCostsFDM();
        private tblCostsVO _cost;
        private tblCostsVO.Kinds _kind;
        private tblCostsVO _parent;

        public frmCostCenterItem(tblCostsVO.Kinds kind, tblCostsVO cost)
        {
            InitializeComponent();
            _kind = kind;
            // A parent is kept only for a Sub whose cost has a non-zero id. A Main kind, a null
            // cost or a cost with id 0 leaves _parent null, which makes Load look at Helper.Id
            // instead.
            if (kind == tblCostsVO.Kinds.Sub && cost != null && cost.Id != 0)
            {
                _parent = cost;
            }
        }

        private void frmCostCenterItem_Load(object sender, EventArgs e)
        {
            // A preset parent always means adding, so Helper.Id is ignored then. For example, a
            // Sub with parent id 5 skips the lookup and builds a new Sub under centre 5.
            if (_parent == null && Helper.Id != 0)
            {
                _cost = _fdm.GetById(Helper.Id);
            }

            // Reached when nothing was looked up or GetById found no match. The new record takes
            // _parent, which is null for a Main centre or an add without a parent.
            if (_cost == null)
            {
                _cost = _fdm.GetNew(_kind);
                _cost.COPID = _parent;
            }

            BeginEdit();
        }

        private void tbCostItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    // Form values are copied into _cost before the parent check, so a rejected
                    // save keeps the typed text on the record.
                    EndEdit();
                    if (_cost.IsCost == tblCostsVO.Kinds.Sub && _cost.COPID == null)
                    {
                        MessageBox.Show(Helper.RightToLeft ? "اختر المركز الرئيسي" : "Select the main cost centre",
                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    try
                    {
                        _fdm.Persist(_cost);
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
            bool isSub = _cost.IsCost == tblCostsVO.Kinds.Sub;
            this.tbNumber.Text = _cost.CONo;
            this.tbCode.Text = _cost.Code;
            this.tbLocalName.Text = _cost.ANa;
            this.tbEnglishName.Text = _cost.ENa;
            this.stbParent.Visible = isSub;
            this.stbParent.Text = _cost.COPID != null ? _cost.COPID.Name : string.Empty;
            this.Text = isSub ? "Sub Cost Centre" : "Main Cost Centre";
            if (!string.IsNullOrEmpty(_cost.Name))
            {
                this.Text += " - " + _cost.Name;
            }
        }

        private void EndEdit()
        {
            _cost.CONo = this.tbNumber.Text;
            _cost.Code = this.tbCode.Text;
            _cost.ANa = this.tbLocalName.Text;
            _cost.ENa = this.tbEnglishName.Text;
        }

        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            frmSelect ff = new frmSelect(frmSelect.Kinds.CostParent);
            ff.ShowDialog();
            tblCostsVO parent = Helper.Obj as tblCostsVO;
            // A cancelled or non-cost pick, or picking the centre itself, is ignored, so the
            // current parent and box text stay as they were.
            if (parent == null || parent.Id == _cost.Id)
                return;
            _cost.COPID = parent;
            this.stbParent.Text = parent.Name;
        }
    }
}
