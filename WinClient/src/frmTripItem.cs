/*
 * Shows one trip record for editing and saves it, together with an optional accounting voucher
 * that has debit and credit accounts. On load the trip is fetched by the static _id or created
 * from a property, and BeginEdit copies it into the controls. Each lookup box opens a frmSelect
 * dialog, and afterwards its handler reads the chosen object from the static _object or from
 * Helper.Obj. Saving runs EndEdit, which copies the controls back, checks required links with
 * Validation and hands everything to TripFDM.Persist. It then starts a new trip that carries over
 * most of the previous values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Reports;
using FormData.Trip;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Trip;
using Data.VO;

namespace WinClient
{
    public partial class frmTripItem : AppFormBase
    {
        /// <summary>
        /// Id of the trip to open, set before the form is shown; frmTripItem_FormClosed resets it
        /// to 0 so the next instance does not reopen the same trip.
        /// </summary>
        public static int _id = 0;
        /// <summary>
        /// Holds the object picked in the last selection dialog; the car, employee, unit, customer,
        /// material and project handlers read it right after ShowDialog returns.
        /// </summary>
        public static object _object = null;
        /// <summary>
        /// Static, so once a debit account is found it is reused by later instances of the form
        /// instead of being looked up again; BeginEdit replaces it when an existing entry has a
        /// debit row.
        /// </summary>
        protected static AccountVO accDebit = null;

        private TripVO _trip;
        /// <summary>
        /// Static property that supplies the defaults (voucher, WSal, name, regions) and is
        /// assigned to the trip just before saving.
        /// </summary>
        protected static PropertiesVO _property;
        private TripFDM _fdm = new TripFDM();
        /// <summary>
        /// Driver price and WSal flag as loaded by BeginEdit; they go to Persist next to the edited
        /// values so it receives both the before and after state.
        /// </summary>
        private decimal _oldDriverPrice;
        private bool _oldIsWS;
        /// <summary>
        /// Carries the voucher's debit and credit account ids and total; account ids of 0 mean "not
        /// chosen" and fail Validation when a voucher is requested.
        /// </summary>
        private EntryDetailsVO _entryDetails = new EntryDetailsVO();
        #region All About form EVENTS
        public frmTripItem()
        {
            InitializeComponent();
        }

        #endregion

        #region BUTTON NETWORKS and VALIDATION
        /// <summary>
        /// Seeds the picker with the typed text through Helper.Code; if nothing is picked the
        /// trip's car becomes null and the box keeps its text.
        /// </summary>
        private void btnSelectCar_Click(object sender, EventArgs e)
        {
            Helper.Code = tbCar.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Car);
            f.ShowDialog();

            _trip.COID = _object as tblCostsVO;
            if (_trip.COID == null)
            {
                return;
            }
            tbCar.Text = _trip.COID.Name;
        }
        /// <summary>
        /// Besides setting the driver, uses the employee's own account, when there is one, as the
        /// voucher's credit account and shows it as "name : number".
        /// </summary>
        private void btnEmployee_Click(object sender, EventArgs e)
        {
            Helper.Code = tbEmployee.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Employee);
            f.ShowDialog();
            try
            {
                _trip.EmpID = _object as tblEmployeeVO;
                if (_trip.EmpID == null)
                {
                    return;
                }
                tbEmployee.Text = _trip.EmpID.Name;
                if (_trip.EmpID.Account != null)
                {
                    _entryDetails.AIDCredit = _trip.EmpID.Account.Id;
                    stbAccountCredit.Text = _trip.EmpID.Account.Name + " : " + _trip.EmpID.Account.ANo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString() + "  please Select Employee");
                _trip.EmpID = null;
            }
        }
        /// <summary>
        /// Picks the unit directly; btnTrip_Click can later overwrite it with the material's own
        /// unit.
        /// </summary>
        private void btnUnit_Click(object sender, EventArgs e)
        {
            Helper.Code = tbUnits.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Unit);
            f.ShowDialog();
            _trip.UID = _object as UnitVO;
            if (_trip.UID == null)
            {
                return;
            }
            tbUnits.Text = _trip.UID.Name;
        }
        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            Helper.Code = tbCustomer.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Customer) { Show = frmSelect.WhatShow.CustomerSupplier };
            f.ShowDialog();
            _trip.MID = _object as tblCustSuppVO;
            if (_trip.MID == null)
            {
                return;
            }
            tbCustomer.Text = _trip.MID.Name;
        }
        /// <summary>
        /// Picks the material (the trip kind) and then copies the material's unit onto the trip, so
        /// choosing a material also fills the Units box unless the material has no unit.
        /// </summary>
        private void btnTrip_Click(object sender, EventArgs e)
        {
            Helper.Code = tbTrip.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Mat);
            f.ShowDialog();
            _trip.MaterialId = _object as tblMatsVO;
            if (_trip.MaterialId == null)
            {
                return;
            }
            tbTrip.Text = _trip.MaterialId.Name;
            _trip.UID = _trip.MaterialId.UID;
            if (_trip.UID == null)
            {
                return;
            }
            tbUnits.Text = _trip.UID.Name;
        }
        #endregion

        #region Opreations
        #region Object Network
        /// <summary>
        /// Loads the trip by _id; a new trip takes its property from Helper.PropertyId, while an
        /// existing trip uses its own stored property.
        /// </summary>
        private void frmTripItem_Load(object sender, EventArgs e)
        {
            _trip = _fdm.GetTripById(_id);
            if (_trip == null)
            {
                _property = _fdm.GetPropertyBy(Helper.PropertyId);
            }
            else
            {
                _property = _trip.Property;
            }
            if (_trip != null)
                _oldIsWS = _trip.IsWSal;
            BeginEdit();
        }
        /// <summary>
        /// Fills every control from _trip, first creating a default property and a new trip when
        /// either is missing. It is called on load, after a save (through BeginEditNew) and after a
        /// lookup by code, so it must work on fresh and stored trips.
        /// </summary>
        private void BeginEdit()
        {
            // Fallback property with fixed code and name, with vouchers enabled, used when none
            // could be loaded.
            if (_property == null)
            {
                _property = new PropertiesVO();
                _property.Code = "001Defualt";
                _property.ANa = "001TripName";
                _property.WithVoucher = true;
            }
            if (_trip == null)
            {
                _trip = _fdm.GetNewTrip(_property);
            }
            // A trip without an entry gets the default debit account, taken from the property
            // first and from TripFDM.GetAccountDebit second.
            if (_trip.Entry == null)
            {
                if (accDebit == null)
                {
                    accDebit = _property.AccountDebit;
                    if (accDebit == null)
                    {
                        accDebit = _fdm.GetAccountDebit();
                    }
                }
                if (accDebit != null)
                {
                    _entryDetails.AIDDebt = accDebit.Id;
                    stbAcountDebit.Text = accDebit.Name + " : " + accDebit.ANo;
                }
            }
            else
            {
                if (_property == null)
                {
                    _property = _fdm.GetPropertyByCode("001Defualt");
                }
            }
            this.Text = _property.Name;
            // New trips take the WSal and voucher check states from the property; stored trips
            // keep their WSal flag, and their voucher box is unchecked only if they have no entry.
            if (_trip.State == Common.VO.VOState.New)
            {
                cbWSal.Checked = _property.IsWSal;
                cbWithVoucher.Checked = _property.WithVoucher;
            }
            else
            {
                cbWSal.Checked = _trip.IsWSal;
                if (_trip.Entry == null)
                    cbWithVoucher.Checked = false;
            }
            // Snapshot taken after the trip is known so EndEdit can pass the values as they were
            // before editing.
            _oldDriverPrice = _trip.DriverPrice;
            _oldIsWS = _trip.IsWSal;
            if (_trip.COID != null)
            {
                tbCar.Text = _trip.COID.Name.ToString();
            }
            if (_trip.EmpID != null)
            {
                tbEmployee.Text = _trip.EmpID.Name.ToString();
            }
            if (_trip.MID != null)
            {
                tbCustomer.Text = _trip.MID.Name.ToString();
            }
            if (_trip.UID != null)
            {
                tbUnits.Text = _trip.UID.Name.ToString();
            }
            if (_trip.MaterialId != null)
            {
                tbTrip.Text = _trip.MaterialId.Name.ToString();
            }
            if (_trip.Project != null)
            {
                tbProject.Text = _trip.Project.Name.ToString();
            }
            if (_trip.RegionFrom != null)
            {
                stbRegionFrom.Text = _trip.RegionFrom.Name.ToString();
            }
            if (_trip.RegionTo != null)
            {
                stbRegionTo.Text = _trip.RegionTo.Name.ToString();
            }
            tbCode.Text = _trip.Code.ToString();
            tbNumber.Text = _trip.Number.ToString();
            tbNote.Text = _trip.Note;
            tbLocalName.Text = _trip.ANa;
            tbQuantity.Text = _trip.Quantity.ToString();
            tbTotalBillPrice.Text = _trip.TotalBillPrice.ToString();
            tbTripPrice.Text = _trip.TripPrice.ToString();
            tbDriverPrice.Text = _trip.DriverPrice.ToString();
            dtbDateTrip.Text = _trip.TripDate.ToShortDateString();
            // A trip with a posted or partly posted invoice shows its stored invoice number; an
            // unposted one asks TripFDM for the sale invoice number.
            if (_trip.IsPosted != TripVO.InvoicePostStatuses.InvoiceUNPosted)
                tbInvoiceNumber.Text = _trip.InvoiceNumber;
            else
                tbInvoiceNumber.Text = _fdm.GetSaleInvoiceInum(_trip);
            // For a stored entry, DEBT rows fill the debit account and debit total and CREDIT rows
            // fill the credit side; other row types are ignored.
            if (_trip.Entry != null)
            {
                IList<EntryDetailsVO> details = _fdm.GetTripEntryDetails(_trip.Entry);
                foreach (EntryDetailsVO ed in details)
                {
                    if (ed.EDtype == (short)EntryDetailsVO.EntryDetailsType.DEBT)
                    {
                        accDebit = _fdm.GetAccountById(ed.AIDDebt);
                        _entryDetails.AIDDebt = ed.AIDDebt;
                        stbAcountDebit.Text = ed.AIDDebt + " : " + accDebit.Name;
                        tbDebit.Text = ed.Total.ToString();
                    }
                    else if (ed.EDtype == (short)EntryDetailsVO.EntryDetailsType.CREDIT)
                    {
                        _entryDetails.AIDCredit = ed.AIDCredit;
                        stbAccountCredit.Text = ed.AIDCredit + " : " + _fdm.GetAccountById(ed.AIDCredit).Name;
                        tbCredit.Text = ed.Total.ToString();
                    }
                }
                // Driver price can be changed only while the entry is not posted, because it
                // drives the voucher totals through tbDriverPrice_TextChanged.
                if (_trip.Entry.IsPost == (short)Data.VO.Account.EntryVO.PostStatuses.Posted)
                {
                    tbDriverPrice.Enabled = false;
                }
                else if (_trip.Entry.IsPost == (short)Data.VO.Account.EntryVO.PostStatuses.NotPosted)
                {
                    tbDriverPrice.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Starts the next trip after a save: most trip data (material, customer, project, regions,
        /// prices, quantity, unit, property) is kept, while car and employee are cleared so each
        /// new trip needs them chosen again.
        /// </summary>
        private void BeginEditNew()
        {
            TripVO oldTrip = _trip;
            _trip = _fdm.GetNewTrip(_property);
            _trip.DriverPrice = oldTrip.DriverPrice;
            _trip.MaterialId = oldTrip.MaterialId;
            _trip.MID = oldTrip.MID;
            _trip.Project = oldTrip.Project;
            _trip.Quantity = oldTrip.Quantity;
            _trip.TripPrice = oldTrip.TripPrice;
            _trip.RegionFrom = oldTrip.RegionFrom;
            _trip.RegionTo = oldTrip.RegionTo;
            _trip.TotalBillPrice = oldTrip.TotalBillPrice;
            _trip.UID = oldTrip.UID;
            _trip.Property = oldTrip.Property;
            tbCar.Text = "";
            tbEmployee.Text = "";
            BeginEdit();
            tbDriverPrice.Enabled = true;
        }
        /// <summary>
        /// Copies the controls into _trip and saves. The steps must run in this order: clear the
        /// voucher flags when there is no driver, read the fields, make sure a property entry
        /// exists, validate, persist, then reset for the next trip.
        /// </summary>
        private void EndEdit()
        {
            // Without a driver there is no credit account from the employee, so voucher and WSal
            // are switched off before cbWSal is read into IsWSal.
            if (_trip.EmpID == null)
            {
                cbWithVoucher.Checked = false;
                cbWSal.Checked = false;
                _trip.WithVoucher = false;
            }
            // An empty driver price keeps the trip's current value instead of being parsed.
            if (tbDriverPrice.Text != string.Empty)
                _trip.DriverPrice = Convert.ToDecimal(tbDriverPrice.Text);
            _trip.Note = tbNote.Text;
            _trip.Quantity = Convert.ToDecimal(tbQuantity.Text);
            _trip.TripDate = Convert.ToDateTime(dtbDateTrip.Text);
            _trip.TripPrice = Convert.ToDecimal(tbTripPrice.Text);
            // Total is recomputed and the read-only box is ignored; for example a price of 150 and
            // a quantity of 2.5 give 375.
            _trip.TotalBillPrice = _trip.TripPrice * _trip.Quantity;
            _trip.InvoiceNumber = tbInvoiceNumber.Text;
            _trip.Code = Convert.ToInt32(tbCode.Text);
            _trip.ANa = tbLocalName.Text;
            _trip.IsWSal = cbWSal.Checked;
            // The voucher total follows the debit box, which mirrors the driver price; an empty
            // debit box falls back to DriverPrice.
            _entryDetails.Total = tbDebit.Text == string.Empty ? _trip.DriverPrice : Convert.ToDecimal(tbDebit.Text);
            _trip.Property = _property;
            // A property without a property entry makes the user pick one; cancelling the dialog
            // ends the save without persisting anything.
            if (_trip.Property.PropertyEntry == null)
            {
                frmSelect f = new frmSelect(frmSelect.Kinds.PropEntry);
                f.ShowDialog();
                if (Helper.Obj == null)
                {
                    return;
                }
                _trip.Property.PropertyEntry = Helper.Obj as PropertyEntryVO;
            }
            if (!Validation())
            {
                MessageBox.Show("Please fill al  Data");
                return;
            }
            _trip.User = Helper.CurrentUser;
            _fdm.Persist(_trip, _entryDetails, cbWithVoucher.Checked, _oldDriverPrice, _oldIsWS);
            PopItUp.Pop(this, PopItUpType.Info, "Code  : " + _trip.Code + "\n Customer : " + _trip.MID.Name + "\n  is Saved", 3);
            BeginEditNew();
            Helper.IsEdit = true;
        }
        /// <summary>
        /// Returns false when a required link (unit, car, material, customer, project) or the local
        /// name is missing. Driver price and both voucher accounts are required only when With
        /// Voucher is checked; a zero driver price without a voucher passes.
        /// </summary>
        private bool Validation()
        {
            if (_trip.ANa == string.Empty)
                return false;
            if (_trip.Code.ToString() == string.Empty)
                return false;
            if (_trip.Code.ToString() == string.Empty)
                return false;
            if (_trip.UID == null)
                return false;
            if (_trip.COID == null)
                return false;
            if (_trip.DriverPrice == 0 && cbWithVoucher.Checked)
                return false;
            if (_trip.MaterialId == null)
                return false;
            if (_trip.MID == null)
                return false;
            if (_entryDetails.AIDCredit == 0 || _entryDetails.AIDDebt == 0)
            {
                if (cbWithVoucher.Checked)
                    return false;
            }
            if (_trip.Project == null)
                return false;
            return true;
        }
        #endregion
        #region All About Toolstrip events
        private void frmTripItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            _id = 0;
            _object = null;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Toolbar buttons are told apart by their control names.
        /// </summary>
        private void tbTripItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnSave":
                    // Trips whose invoice is fully posted cannot be saved again; the user is told
                    // to unpost first.
                    if (_trip.IsPosted == TripVO.InvoicePostStatuses.InvoicePosted)
                    {
                        PopItUp.Pop(this, PopItUpType.Reminder, "for Edit you have to unpost firstly", 3);
                        return;
                    }
                    EndEdit();
                    break;
                case "btnDelete":
                    break;
                case "btnPrint":
                    // Printing copies the current trip into the report's trip table and opens the
                    // report selector.
                    var data = new ReportsData();
                    ReporterBase.SetData(_trip, data.TripVO);
                    this.ShowPrintDialog<frmReportSelect>(data);
                    break;
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Choosing a project also sets the customer to the project's customer, replacing any
        /// customer picked earlier; a project without a customer leaves the customer unchanged.
        /// </summary>
        private void tbProject_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = tbProject.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Project)
            {
                User = Helper.CurrentUser
            };
            f.ShowDialog();
            _trip.Project = _object as ProjectVO;
            if (_trip.Project == null)
            {
                return;
            }
            tbProject.Text = _trip.Project.Name;
            if (_trip.Project.Customer == null)
            {
                return;
            }
            _trip.MID = _trip.Project.Customer;
            tbCustomer.Text = _trip.MID.Name;
        }
        /// <summary>
        /// Reads the selection from Helper.Obj rather than _object. An account id of 0 is still
        /// stored in the entry details, but the box text is not changed.
        /// </summary>
        private void stbAcountDebit_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbAcountDebit.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Accounts);
            f.ShowDialog();
            if (Helper.Obj == null)
            {
                return;
            }
            _entryDetails.AIDDebt = ((Helper.Obj as AccountVO).Id);
            if (_entryDetails.AIDDebt == 0)
            {
                return;
            }
            stbAcountDebit.Text = (Helper.Obj as AccountVO).Name + " : " + (Helper.Obj as AccountVO).ANo;
        }
        /// <summary>
        /// Same flow as the debit picker, but for the credit account, which btnEmployee_Click may
        /// also set from the driver's account.
        /// </summary>
        private void stbAccountCredit_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbAccountCredit.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Accounts);
            f.ShowDialog();
            if (Helper.Obj == null)
            {
                return;
            }
            _entryDetails.AIDCredit = ((Helper.Obj as AccountVO).Id);
            if (_entryDetails.AIDCredit == 0)
            {
                return;
            }
            stbAccountCredit.Text = (Helper.Obj as AccountVO).Name + " : " + (Helper.Obj as AccountVO).ANo;
        }
        /// <summary>
        /// Keeps both voucher amounts equal to the driver price, so the debit and credit sides
        /// always match.
        /// </summary>
        private void tbDriverPrice_TextChanged(object sender, EventArgs e)
        {
            tbDebit.Text = tbDriverPrice.Text;
            tbCredit.Text = tbDriverPrice.Text;
        }
        /// <summary>
        /// The region picker is given the current property, and the choice is read from Helper.Obj;
        /// the box shows "name : number".
        /// </summary>
        private void stbRegionFrom_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbRegionFrom.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Region) { Property = _property };
            f.ShowDialog();
            _trip.RegionFrom = Helper.Obj as RegionVO;
            if (_trip.RegionFrom == null)
            {
                return;
            }
            stbRegionFrom.Text = _trip.RegionFrom.Name + " : " + (_trip.RegionFrom.Num);
        }
        private void stbRegionTo_SelectClick(object sender, EventArgs e)
        {
            Helper.Code = stbRegionTo.Text;
            frmSelect f = new frmSelect(frmSelect.Kinds.Region) { Property = _property };
            f.ShowDialog();
            _trip.RegionTo = Helper.Obj as RegionVO;
            if (_trip.RegionTo == null)
            {
                return;
            }
            stbRegionTo.Text = _trip.RegionTo.Name + " : " + (_trip.RegionTo.Num);
        }

        /// <summary>
        /// Pressing Enter in any lookup box opens the same dialog as its select button, passing
        /// null sender and args, which the handlers do not use.
        /// </summary>
        private void tbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSelectCustomer_Click(null, null);
        }

        private void tbCar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnSelectCar_Click(null, null);
        }

        private void tbProject_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
                tbProject_SelectClick(null, null);
        }

        private void tbTrip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnTrip_Click(null, null);
        }

        private void tbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnEmployee_Click(null, null);
        }

        private void tbUnits_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnUnit_Click(null, null);
        }

        private void stbRegionFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                stbRegionFrom_SelectClick(null, null);
        }

        private void stbRegionTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                stbRegionTo_SelectClick(null, null);
        }
        private void dtbDateTrip_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both the displayed short date and the trip's date are taken from the calendar's static
        /// results after the dialog closes.
        /// </summary>
        private void dtbDateTrip_SelectClick(object sender, EventArgs e)
        {
            this.ShowFormDialog<frmCalender>();
            dtbDateTrip.Text = frmCalender.ShortDate;
            _trip.TripDate = frmCalender.SelectedDate;
        }

        /// <summary>
        /// Enter in the code box loads the trip with that code for the current property. When none
        /// is found the message is shown and BeginEdit then builds a new trip, because _trip is
        /// null. The voucher details are reset before filling.
        /// </summary>
        private void tbCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _trip = _fdm.GetTripByCode(tbCode.Text, _property);
                if (_trip == null)
                {
                    MessageBox.Show("there is no Trip by this Time Sheet");
                }
                _entryDetails = new EntryDetailsVO();
                textBoxesClear();
                BeginEdit();
            }
        }
        /// <summary>
        /// BeginEdit writes the region and credit boxes only when the loaded trip supplies them, so
        /// they are emptied first to keep the previous trip's values from staying on screen.
        /// </summary>
        private void textBoxesClear()
        {
            stbRegionFrom.Clear();
            stbRegionTo.Clear();
            stbAccountCredit.Clear();
        }

        #endregion
    }
}
