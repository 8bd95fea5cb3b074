/*
 * Edits one trip property record, looked up by the shared Helper.Id when the form loads, and saves
 * it through PropertiesFDM. BeginEdit fills the controls from the record, or starts a blank
 * PropertiesVO if none is found. The account and entry boxes open a frmSelect dialog and read the
 * choice back from Helper.Obj. The Users tab keeps the property's PropertyDetails list in memory
 * and redraws the grid after each change. Removing a user is written to storage straight away,
 * while Save checks the code and local name, copies the fields across, persists the record and
 * closes the form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Data.VO;
using FormData;
using WinClient.AppCode;

namespace WinClient.frmProperties
{
    public partial class frmTripPropertyItem : WinClient.BaseForm.AppFormBase
    {
        /// <summary>
        /// The same _fdm both loads and persists, and _property is the one record that every
        /// handler reads and changes; BeginEdit replaces it.
        /// </summary>
        PropertiesFDM _fdm = new PropertiesFDM();
        PropertiesVO _property = new PropertiesVO();
        UserVO _user = new UserVO();
        IList<UserVO> _userList = new List<UserVO>();
        public frmTripPropertyItem()
        {
            InitializeComponent();
        }

        private void tbItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    EndEdit();
                    break;
                case "btnPrint":
                    this.ShowPrintDialog<Reports.frmReportSelect>(new ReportsData());
                    break;
                default:
                    break;
            }
        }

        private void EndEdit()
        {
            // Keeps _property non-null before fields are copied into it.
            if (_property == null)
                _property = new PropertiesVO();
            // When validation fails the method returns with no message, and the form stays open.
            if (!validations())
                return;
            _property.Code = tbCode.Text;
            _property.ANa = tbLocalName.Text;
            _property.ENa = tbEnglishName.Text;
            // Kind is always set to Trip, whatever was loaded.
            _property.Kind = PropertiesVO.Kinds.Trip;
            _property.WithVoucher = chWithVoucher.Checked;
            _property.IsWSal = cbWSal.Checked;

            _fdm.Persist(_property);
            this.Close();
        }

        /// <summary>
        /// Only an exactly empty string fails, so a code of " " passes.
        /// </summary>
        private bool validations()
        {
            if (tbCode.Text == string.Empty)
                return false;
            if (tbLocalName.Text == string.Empty)
                return false;

            return true;
        }

        private void frmTripPropertyItem_Load(object sender, EventArgs e)
        {
            BeginEdit();
        }

        private void BeginEdit()
        {
            _property =  _fdm.GetBy(Helper.Id);

            // No stored record: a fresh one is used, the controls keep their designer defaults
            // (both checkboxes checked), and the user grid is not built here.
            if (_property == null)
            {
                _property = new PropertiesVO();
                return;
            }

            tbCode.Text = _property.Code;
            tbLocalName.Text = _property.ANa;
            tbEnglishName.Text = _property.ENa;
            chWithVoucher.Checked = _property.WithVoucher;
            cbWSal.Checked = _property.IsWSal;

            // The box shows "Name : ANo", for example "Cash : 1101".
            if (_property.AccountDebit != null)
                stbAccountDebit.Text = _property.AccountDebit.Name + " : " + _property.AccountDebit.ANo;
            if (_property.PropertyEntry != null)
                stbPropEntry.Text = _property.PropertyEntry.Name + " : " + _property.PropertyEntry.PRnum;

            refreshUserGrid();

        }

        private void stbAccountDebit_SelectClick(object sender, EventArgs e)
        {
            frmSelect ff = new frmSelect(frmSelect.Kinds.Accounts);
            ff.ShowDialog();

            // frmSelect hands back its choice through Helper.Obj; null means nothing was picked.
            if (Helper.Obj == null)
                return;
            _property.AccountDebit = Helper.Obj as Data.VO.Account.AccountVO;
            stbAccountDebit.Text = _property.AccountDebit.Name + " : " + _property.AccountDebit.ANo;
        }

        private void stbPropEntry_SelectClick(object sender, EventArgs e)
        {
            frmSelect ff = new frmSelect(frmSelect.Kinds.PropEntry);
            ff.ShowDialog();

            if (Helper.Obj == null)
                return;
            _property.PropertyEntry = Helper.Obj as Data.VO.Account.PropertyEntryVO;
            // If the pick is not a PropertyEntryVO, the as cast leaves PropertyEntry null and the
            // box text unchanged.
            if (_property.PropertyEntry == null)
                return;
            stbPropEntry.Text = _property.PropertyEntry.Name + " : " + _property.PropertyEntry.PRnum;
        }

        private void tsUsers_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":

                    frmSelect ff = new frmSelect(frmSelect.Kinds.Users);
                    ff.ShowDialog();
                    if (Helper.Obj == null)
                        return;
                    Data.VO.PropertyDetailsVO detail = new PropertyDetailsVO();
                    detail.Property = _property;
                    detail.User = Helper.Obj as UserVO;
                    // Counts the details that already hold this user's Id, and the user is added
                    // only when the count is zero; if user 7 is already listed, t is 1 and nothing
                    // is added.
                    int t = _property.PropertyDetails.Where(o => o.User.Id == detail.User.Id).ToList().Count;
                    if (t < 1)
                        _property.PropertyDetails.Add(detail);
                    
                    refreshUserGrid();
                    break;
                case "btnEdit":
                    userEdit();
                    break;
                case "btnDelete":
                    // A selected row is needed, and its hidden id cell must have a value.
                    if (dgUsers.CurrentRow == null || dgUsers.CurrentRow.Cells["id"].Value == null)
                        return;
                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                        return;

                    // Each row carries its own detail (unsaved details all have Id 0).
                    var obj = (PropertyDetailsVO)dgUsers.CurrentRow.Tag;
                    // The detail is taken out of the in-memory list (else the property would save it
                    // again), and the delete of a stored one is persisted at once, without waiting for Save.
                    _property.PropertyDetails.Remove(obj);
                    if (obj.Id != 0)
                    {
                        obj.SetState(Common.VO.VOState.Deleted);
                        _fdm.Persist(obj);
                    }
                    refreshUserGrid();
                    break;
                case "btnPrint":
                 
                    ReportsData frmRpt = new ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(frmRpt);
                    break;
                case "btnRefresh":
                    refreshUserGrid();
                    break;
                default:
                    break;
            }
        }

        private void userEdit()
        {
        }

        private void refreshUserGrid()
        {
            // The id and user columns are added only while the grid has at most two columns, so
            // later refreshes do not add them again.
            if (dgUsers.Columns.Count <= 2)
            {
                // The user column header is Arabic when Helper.RightToLeft is set.
                if (Helper.RightToLeft)
                {
                    dgUsers.Columns.Add("id", "id");
                    dgUsers.Columns["id"].Visible = false;
                    dgUsers.Columns.Add("user", "المستخدم");
                }
                else
                {
                    dgUsers.Columns.Add("id", "id");
                    dgUsers.Columns["id"].Visible = false;
                    dgUsers.Columns.Add("user", "user");
                }
            }

            // Rows are rebuilt from PropertyDetails each time; because the grid was just cleared,
            // j always matches the index of the row just added.
            dgUsers.Rows.Clear();
            int j = 0;
            foreach (var item in _property.PropertyDetails)
            {
                dgUsers.Rows.Add();
                dgUsers.Rows[j].Cells["id"].Value = item.Id;
                dgUsers.Rows[j].Cells["user"].Value = item.User.Name;
                dgUsers.Rows[j].Tag = item;
         
                j++;
            }
        }



    }
}
