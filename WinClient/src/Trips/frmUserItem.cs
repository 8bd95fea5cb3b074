/*
 * An edit form for one user record. On load it fetches the user whose id is in the shared
 * Helper.Id, or a new one from UserFDM.GetNew when that lookup returns null. BeginEdit copies the
 * VO into the text boxes, and on Save EndEdit copies them back before Persist. The dialog closes
 * after a successful save.
 */
using System;
using System.Windows.Forms;
using Data.VO;
using WinClient.AppCode;
using WinClient.Reports;
using FormData.Admin;
using FormData;
using WinClient.BaseForm;

namespace WinClient.Trips
{
    public partial class frmUserItem : AppFormBase
    {
        UserFDM _fdm = new UserFDM();
        UserVO _user = new UserVO();
      
       

      
        public frmUserItem()
        {
            InitializeComponent();
        }
     

        private void frmUserItem_Load(object sender, EventArgs e)
        {
            // Any id with no matching record, such as a stale or unset Helper.Id, gives null here
            // and leads to a new record instead.
            _user = _fdm.GetById(Helper.Id);
            if (_user == null)
                _user = _fdm.GetNew();
            BeginEdit();
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    // The save is refused without persisting when validation fails, and the form
                    // stays open for correction.
                    if (isValidation() == false)
                    {
                        MessageBox.Show("please fill all data");
                        return;
                    }
                    EndEdit();
                    _fdm.Persist(_user);
                    Close();
                    break;
                case "btnPrint":
                    ReportsData RDis = new ReportsData ();
                    // The print dialog gets a fresh ReportsData with nothing set on it.
                    this.ShowPrintDialog<frmReportSelect>(RDis);          
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only Password and LocalName are required. Number and EnglishName may be saved empty.
        /// </summary>
        bool isValidation()
        {
            if (tbPassword.Text.Length == 0)
                return false;
            if (tbLocalName.Text.Length == 0)
                return false;
            
            return true;
        }

        void BeginEdit()
        {
            tbLocalName.Text = _user.ANa;
            tbEnglishName.Text = _user.ENa;
            tbPassword.Text = _user.Password;
            tbNumber.Text = _user.Code;
            // The window title shows the user's Name, which this form never edits.
            this.Text = _user.Name;
            
        }
        /// <summary>
        /// Writes the four edited fields back into _user. Name is not touched, and Persist is
        /// called right after this.
        /// </summary>
        void EndEdit()
        {
            _user.ANa = tbLocalName.Text;
            _user.ENa = tbEnglishName.Text;
            _user.Password = tbPassword.Text;
            _user.Code = tbNumber.Text;
        }
    }
}
