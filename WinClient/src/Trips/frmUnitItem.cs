/*
 * Edits one unit record: on load it fetches the unit whose id is in Helper.Id, or a new one if
 * none is found, and copies its fields into the text boxes. Save copies the boxes back, persists
 * the unit and closes; Exit closes without copying, so edits are discarded.
 */
using System;
using System.Windows.Forms;
using WinClient.BaseForm;
using Common;
using Common.Forms;
using XPControls;
using Data.VO;
using FormData;

namespace WinClient.Trips
{
    public partial class frmUnitItem : AppFormBase
    {
        private UnitFDM _fdm = new UnitFDM();
        private UnitVO _unit = new UnitVO();

        public frmUnitItem()
        {
            InitializeComponent();
        }

        private void frmUnitItem_Load(object sender, EventArgs e)
        {
            // A null result, such as for an id with no record, switches to a new unit.
            _unit = _fdm.GetById(WinClient.AppCode.Helper.Id);
            if (_unit == null)
            {
                _unit = _fdm.GetNew();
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
                    // Must run before Persist, or the unit is saved with its values from load
                    // time.
                    EndEdit();
                    _fdm.Persist(_unit);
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
            this.tbLocalName.Text = _unit.ANa;
            this.tbEnglishName.Text = _unit.ENa;
            this.tbNote.Text = _unit.Note;
            this.tbNumber.Text = _unit.UNo;
            // The title shows Name, which this form displays but does not edit.
            this.Text = _unit.Name;
        }

        private void EndEdit()
        {
            _unit.ANa = this.tbLocalName.Text;
            _unit.ENa = this.tbEnglishName.Text;
            _unit.Note = this.tbNote.Text;
            _unit.UNo = this.tbNumber.Text;
        }
    }
}
