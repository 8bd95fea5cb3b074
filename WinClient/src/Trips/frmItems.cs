/*
 * Edits a single material item record in a dialog. On load it fetches the item whose id is in
 * Helper.Id, or creates a new one under the category given to the constructor. BeginEdit copies
 * the item into the textboxes, and EndEdit copies the textbox values back just before Persist.
 * Parent category and unit are picked through a modal frmSelect that hands its choice back in
 * Helper.Obj.
 */
using System;
using System.Windows.Forms;
using Data;
using Data.VO;
using WinClient.AppCode;
using Common.VO;
using BSE.Windows.Forms;
using Data.VO.Trip;

namespace WinClient.Trips
{
    public partial class frmItems : BaseForm.AppFormBase
    {
        FormData.Trip.tblMatsFDM _fdm = new FormData.Trip.tblMatsFDM();
        Data.VO.Trip.tblMatsVO _mat = new Data.VO.Trip.tblMatsVO();
        Data.VO.Trip.tblMatCategoryVO _category;

        public frmItems(Data.VO.Trip.tblMatCategoryVO parent)
        {
            InitializeComponent();
            // Used only when Load finds no existing item, as the new item's category.
            _category = parent;
        }

        #region Functions

        private void frmItems_Load(object sender, EventArgs e)
        {

            // A null result means no stored item for this id, so a new one is created.
            _mat = _fdm.GetById(Helper.Id);
            if (_mat == null )
            {
                _mat = _fdm.GetNew();
                _mat.CATID = _category;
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
                    // Must run before Persist so typed text reaches _mat; CATID and UID are
                    // already set by the select handlers.
                    EndEdit();
                    _fdm.Persist(_mat);
                    this.Close();
                    break;
                case "btnPrint":
                    ReportsData data = new ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
                default:
                    break;
            }
        }

        private void BeginEdit()
        {
            tbNumber.Text = _mat.MNo;
            tbLocalName.Text = _mat.ANa;
            tbEnglishName.Text = _mat.ENa;
            tbCode.Text = _mat.Code;
            if (_mat.CATID   != null)
                stbParent.Text = _mat.CATID.Name;
            if (_mat.UID != null)
                stbUnit.Text = _mat.UID.Name;
        }

        private void EndEdit()
        {
            _mat.ANa = tbLocalName.Text;
            _mat.ENa = tbEnglishName.Text;
            _mat.MNo = tbNumber.Text;
            _mat.Code = tbCode.Text;
        }
        #endregion
        private void stbParent_SelectClick(object sender, EventArgs e)
        {
            // The current text goes to frmSelect through Helper.Code; after the modal dialog
            // closes, the choice is read from Helper.Obj.
            Helper.Code = stbParent.Text;
            frmSelect ff = new frmSelect(frmSelect.Kinds.MatCategory);
            ff.ShowDialog();
            // If no category comes back, CATID becomes null but the textbox keeps its old text.
            _mat.CATID = Helper.Obj as tblMatCategoryVO;
            if (_mat.CATID == null)
                return;
            this.stbParent.Text = _mat.CATID.Name;
        }

        private void stbUnit_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbUnit.Text;
            frmSelect ff = new frmSelect(frmSelect.Kinds.Unit);
            ff.ShowDialog();
            // As with the parent, a missing unit leaves UID null and the old text showing.
            _mat.UID = Helper.Obj as UnitVO;
            if (_mat.UID == null)
                return;
            this.stbUnit.Text = _mat.UID.Name;
        }

    }
}
