/*
 * Lists trips that match a set of filters in one grid, totals their prices in the status strip,
 * and runs the toolbar commands (add, edit, delete, print, invoice, per-driver monthly pay). The
 * filter pickers write their chosen objects into `_search`. Refresh then copies the property
 * checks, search code and dates into it, and `refreshGrid` runs `endEditSearch` to sync the other
 * boxes before querying `_fdm.GetBy`. The fetched list `_trips` is shared: print, invoice and the
 * monthly pay view all read it, and invoice and pay view overwrite it with a filtered subset.
 * Selection dialogs exchange values through the static `Helper.Code` and `Helper.Obj`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WinClient.BaseForm;
using Data.VO.Trip;
using FormData.Trip;
using Data.VO.Employee;
using Data.VO;
using FormData.Trip;
using WinClient.AppCode;
using FormData.Trip;

namespace WinClient
{
    public partial class frmTrip : AppFormBase  
    {
        /// <summary>
        /// Data access object for this form: trip queries, property lookups, persistence and
        /// employee pay records.
        /// </summary>
        TripFDM _fdm = new TripFDM();
        /// <summary>
        /// Trips from the last query. The invoice and pay-view commands overwrite it with a
        /// filtered subset, and print uses whatever it holds at the time.
        /// </summary>
        IList<TripVO> _trips = new List<TripVO>();
        /// <summary>
        /// Scratch trip. The delete command reloads it by ID before use, and the date pickers write
        /// their selection into its TripDate.
        /// </summary>
        TripVO _trip = new TripVO();
        IList<PropertiesVO> _properties = new List<PropertiesVO>();
        /// <summary>
        /// Per-employee monthly pay records built by `refreshGridEmployeeWS` and saved as a batch
        /// by the `tsWsSave` command.
        /// </summary>
        IList<EmployeeMonAddDelVO> _employeesWS = new List<EmployeeMonAddDelVO>();
        /// <summary>
        /// Filter criteria passed to `GetBy`. It persists between refreshes, so a picked object
        /// stays in force until `endEditSearch` clears it or another pick replaces it.
        /// </summary>
        TripFDM.Search _search = new TripFDM.Search();

        //User Variabl
        public static int _id;
        public frmTrip()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It adds the extra toolbar buttons, fills the enum combos
        /// and loads the property checklist before any query runs.
        /// </summary>
        private void frmTrip_Load(object sender, EventArgs e)
        {
            CreateToolBarItems();
            // Calls the panel's click handler directly with null arguments so the property
            // checklist is filled at load. The handler ignores both arguments, and its count guard
            // stops a later real click from loading the list again.
            xpaneloption3_Click(null, null);
            _search.From = _search.From.AddDays(0);
        }

        /// <summary>
        /// Appends the Invoice and WS buttons to the shared index toolbar and binds the
        /// posted-status combos to their enums.
        /// </summary>
        private void CreateToolBarItems()
        {
            //Generate Invoice
            ToolStripButton Btn = new ToolStripButton();
            Btn.Name = "tsInvoice";
            Btn.Text = "Invoice";

            if (this.RightToLeft == RightToLeft.Yes)
            {
                Btn.Text = "فاتورة";
            }

            // Inserting at 6 and then 7 needs the toolbar to already hold at least six items. The
            // WS button's later save button depends on these fixed positions, because it is
            // inserted and removed at index 8.
            tsTripIndex.Items.Insert(6, Btn);

            //Add Employee WS
            Btn = new ToolStripButton();
            Btn.Name = "tsEmployeeWS";
            Btn.Text = "WS";

            if (this.RightToLeft == RightToLeft.Yes)
            {
                Btn.Text = "WS";
            }

            tsTripIndex.Items.Insert(7, Btn);

            //Set Source
            cbInvoicePosted.EnumDataSource = typeof(TripVO.InvoicePostStatuses);
            // Selecting the first entry means `endEditSearch` always finds an enum value to cast
            // from `SelectedValue`, even when the user never touches the combo.
            cbInvoicePosted.SelectedIndex = 0;

            cbAccountPosted.EnumDataSource = typeof(TripVO.AccountPostedStatuses);
            cbAccountPosted.SelectedIndex = 0;

        }

        /// <summary>
        /// Rebuilds the trip grid from a fresh query and shows the count and the rounded price
        /// totals in the status strip.
        /// </summary>
        private void refreshGrid()
        {
            endEditSearch();
            _trips = _fdm.GetBy(_search);

            // The columns were just cleared, so the count test below always passes and the trip
            // columns are rebuilt on every refresh. This matters because the pay view replaces
            // them with a different column set.
            dgTrips.Columns.Clear();

            if (dgTrips.Columns.Count <= 2)
            {
                if (WinClient.AppCode.Helper.RightToLeft == true)
                {
                    // Column names are the keys used for cell access below and by `tripEdit` and
                    // the delete command, so each name must match the key used there.
                    dgTrips.Columns.Add("ID", "ID");
                    dgTrips.Columns.Add("code", "كود");
                    dgTrips.Columns.Add("Number", "رقم");
                    dgTrips.Columns.Add("Car", "الشاحنة");
                    dgTrips.Columns.Add("Employee", "الموظف");
                    dgTrips.Columns.Add("Customer", "الزبون");
                    dgTrips.Columns.Add("Trip", "الرحلة");
                    dgTrips.Columns.Add("Unit", "الوحدة");
                    dgTrips.Columns.Add("Quantity", "العدد");
                    dgTrips.Columns.Add("TripDate", "تاريخ الرحلة");
                    dgTrips.Columns.Add("TripPrice", "سعر الرحلة");
                    dgTrips.Columns.Add("DriverPrice", "أجرة السائق");
                    dgTrips.Columns.Add("TotalBillPrice", "مجموع الفاتورة");
                    dgTrips.Columns.Add("IsPosted", "مرحلة");
                }
                else
                {
                    dgTrips.Columns.Add("ID", "ID");
                    dgTrips.Columns.Add("code", "code");
                    dgTrips.Columns.Add("Number", "Number");
                    dgTrips.Columns.Add("Car", "Car");
                    dgTrips.Columns.Add("Employee", "Employee");
                    dgTrips.Columns.Add("Customer", "Customer");
                    dgTrips.Columns.Add("Trip", "Trip");
                    dgTrips.Columns.Add("Unit", "Unit");
                    dgTrips.Columns.Add("Quantity", "Quantity");
                    dgTrips.Columns.Add("TripDate", "TripDate");
                    dgTrips.Columns.Add("TripPrice", "TripPrice");
                    dgTrips.Columns.Add("DriverPrice", "DriverPrice");
                    dgTrips.Columns.Add("TotalBillPrice", "TotalBillPrice");
                    dgTrips.Columns.Add("IsPosted", "IsPosted");
                }

                // ID is hidden but still read by edit and delete to find the selected trip.
                dgTrips.Columns["ID"].Visible = false;
            }

            dgTrips.Rows.Clear();

            // `i` is both the index of the row just appended and the final count. This only works
            // because the rows were cleared first, so each `Rows.Add` appends at index `i`.
            int i = 0;

            decimal TotalSum = 0;
            decimal TotalSumTripPrice = 0;
            decimal TotalSumDriverPrice = 0;

            foreach (TripVO trip in _trips)
            {
                dgTrips.Rows.Add();
                dgTrips.Rows[i].Cells["ID"].Value = trip.Id;
                dgTrips.Rows[i].Cells["code"].Value = trip.Code;
                dgTrips.Rows[i].Cells["Number"].Value = trip.Number;

                // Related objects may be null; in that case the cell is left empty rather than
                // throwing.
                if (trip.COID != null)
                {
                    dgTrips.Rows[i].Cells["Car"].Value = trip.COID.Name;
                }

                if (trip.EmpID != null)
                {
                    dgTrips.Rows[i].Cells["Employee"].Value = trip.EmpID.Name;
                }

                if (trip.MID != null)
                {
                    dgTrips.Rows[i].Cells["Customer"].Value = trip.MID.Name;
                }

                if (trip.MaterialId != null)
                {
                    dgTrips.Rows[i].Cells["Trip"].Value = trip.MaterialId.Name;
                }

                if (trip.UID != null)
                {
                    dgTrips.Rows[i].Cells["Unit"].Value = trip.UID.Name;
                }

                dgTrips.Rows[i].Cells["Quantity"].Value = trip.Quantity;
                dgTrips.Rows[i].Cells["TripDate"].Value = trip.TripDate;
                dgTrips.Rows[i].Cells["TripPrice"].Value = trip.TripPrice;
                dgTrips.Rows[i].Cells["DriverPrice"].Value = trip.DriverPrice;
                dgTrips.Rows[i].Cells["TotalBillPrice"].Value = trip.TotalBillPrice;
                dgTrips.Rows[i].Cells["IsPosted"].Value = trip.IsPosted;

                // Totals add up the unrounded values, and rounding happens only when they are
                // displayed.
                TotalSumTripPrice += trip.TripPrice;
                TotalSum += trip.TotalBillPrice;
                TotalSumDriverPrice += trip.DriverPrice;

                // Rows whose invoice is already posted are tinted pink so they stand out from
                // trips that can still be invoiced.
                if (trip.IsPosted == TripVO.InvoicePostStatuses.InvoicePosted)
                {
                    dgTrips.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                }

                i += 1;
            }

            // `decimal.Round` with two places rounds a midpoint to the even digit. For example, a
            // sum of 1.125 shows as 1.12 and 1.135 shows as 1.14.
            tsBillTotal.Text = "Bill Total : " + decimal.Round(TotalSum, 2);
            tsDriverPrice.Text = "Driver Price : " + decimal.Round(TotalSumDriverPrice, 2);
            tsTripPrice.Text = "Trip Price : " + decimal.Round(TotalSumTripPrice, 2);
            tsCount.Text = "Count : " + i;

        }

        /// <summary>
        /// Copies the combo values into `_search` and drops any picked filter whose box has been
        /// emptied. A pick sets `_search` only through its dialog, so erasing the text alone would
        /// otherwise leave the old filter active.
        /// </summary>
        private void endEditSearch()
        {
            // The direct casts rely on both combos being bound to their enums with a selection
            // made, which `CreateToolBarItems` sets up.
            _search.InvoicePostStatus = (TripVO.InvoicePostStatuses)cbInvoicePosted.SelectedValue;
            _search.isAccountPosted = (TripVO.AccountPostedStatuses)cbAccountPosted.SelectedValue;

            if (tbLoadFrom.Text.Length == 0)
            {
                _search.RegionFrom = null;
            }

            if (tbLoadTo.Text.Length == 0)
            {
                _search.RegionTo = null;
            }

            if (tbTrip.Text.Length == 0)
            {
                _search.Trip = null;
            }

            if (tbCar.Text.Length == 0)
            {
                _search.Car = null;
            }

            if (tbCustomer.Text.Length == 0)
            {
                _search.Customer = null;
            }

            if (tbEmployee.Text.Length == 0)
            {
                _search.Employee = null;
            }

            // An empty box and a non-numeric box both give 0. For example, "12a" fails TryParse
            // and sets FromCode to 0, while "120" sets 120.
            if (tbFromCode.Text != string.Empty)
            {
                _search.FromCode = int.TryParse(tbFromCode.Text, out int fromCode) ? fromCode : 0;
            }
            else
            {
                _search.FromCode = 0;
            }

            if (tbToCode.Text != string.Empty)
            {
                _search.ToCode = int.TryParse(tbToCode.Text, out int toCode) ? toCode : 0;
            }
            else
            {
                _search.ToCode = 0;
            }
        }

        private void dgTrips_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tripEdit();
        }

        /// <summary>
        /// Opens the selected trip in the item dialog and refreshes only if the dialog reports a
        /// change. The trip ID is passed through the static `frmTripItem._id`.
        /// </summary>
        private void tripEdit()
        {
            // While the pay view is shown there is no "ID" column, so edit does nothing there. It
            // also does nothing when no row is current.
            if (dgTrips.Columns["ID"] == null || dgTrips.CurrentRow == null)
            {
                return;
            }

            // Reset before the dialog so that only a change made in this dialog session triggers
            // the refresh below.
            WinClient.AppCode.Helper.IsEdit = false;

            frmTripItem._id = Convert.ToInt32(dgTrips.CurrentRow.Cells["ID"].Value);

            this.ShowFormDialog<frmTripItem>();

            if (WinClient.AppCode.Helper.IsEdit == true)
            {
                refreshGrid();
            }
        }

        private void dgTrips_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tripEdit();
        }

        /// <summary>
        /// Dispatches on the clicked item's Name. The names are either supplied by the index
        /// toolbar or added in this form (tsInvoice, tsEmployeeWS, tsWsSave).
        /// </summary>
        private void tsTripIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;

                case "btnAdd":
                    // Looks up the default property by code and hands its ID to the item dialog
                    // through `Helper.PropertyId`. If the lookup returns null, `PropertyId` keeps
                    // whatever value it held before.
                    PropertiesVO property = _fdm.GetPropertyByCode("001Defualt");
                    
                    if(property != null)
                    {  
                        WinClient.AppCode.Helper.PropertyId = property.Id;
                    }

                    this.ShowFormDialog<frmTripItem>();
                    refreshGrid();
                    break;

                case "btnEdit":
                    tripEdit();
                    break;

                // Requires a current row with an ID value, and asks for confirmation before
                // anything is loaded or changed.
                case "btnDelete":
                    if (dgTrips.Columns["ID"] == null || dgTrips.CurrentRow == null || dgTrips.CurrentRow.Cells["ID"].Value == null)
                        return;

                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                        return;

                    int tripId = Convert.ToInt32(dgTrips.CurrentRow.Cells["ID"].Value);
                    // Reloads the full trip by ID so that its linked entry and its prices come
                    // from stored data rather than grid cells.
                    _trip = _fdm.GetTripById(tripId);
                    // A trip whose accounting entry is posted is refused with the voucher number.
                    // Any exception during that check is shown and also aborts the delete.
                    try
                    {
                      //Trip Locked UnPost
                      if (_trip.Entry!=null && _trip.Entry.IsPost == (int)Data.VO.Account.EntryVO.PostStatuses.Posted)
                      {
                            MessageBox.Show("Firstly UnPOst Voucher No : " + _trip.Entry.Enum);
                            return;
                      }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        return;
                    }


                    // Deletion is done by marking the trip's state as Deleted and passing it to
                    // `Persist`, followed by a refresh so the row disappears.
                    _trip.SetState(Common.VO.VOState.Deleted);

                    _fdm.Persist(_trip, null, false, _trip.DriverPrice, _trip.IsWSal);

                    refreshGrid();

                    break;

                // Hands the current list and filter to the report selector. After an invoice or
                // pay-view command, `_trips` holds only the filtered subset until the next
                // refresh.
                case "btnPrint":
                    ReportsData data = new ReportsData();
                    ReporterBase.SetData(_trips, data.TripVO);
                    ReporterBase.SetData(this._search, data.TripSearchOption);
                    this.ShowPrintDialog<WinClient.Reports.frmReportSelect>(data);
                    break;

                case "btnRefresh":
                    // Rebuilds the property filter from the checked items. Each item is a CheckBox
                    // whose Name holds the property ID, as set in `xpaneloption3_Click`.
                    _search.PropertiesID.Clear();

                    foreach (CheckBox item in cbListProperties.CheckedItems)
                    {
                        _search.PropertiesID.Add(Convert.ToInt32(item.Name));
                    }

                    _search.Code = tsTripIndex.Items["tbSearch"].Text;

                    // With no From date the range is today's midnight up to now. With a From date
                    // but no To date, the range ends now. `Convert.ToDateTime` throws if either
                    // box holds text that is not a date.
                    if (dtbFrom.Text == "")
                    {
                        _search.From = DateTime.Today;
                        _search.To = DateTime.Now;
                    }
                    else
                    {
                        _search.From = Convert.ToDateTime(dtbFrom.Text);
                        _search.To = dtToDate.Text == "" ? DateTime.Now : Convert.ToDateTime(dtToDate.Text);
                    }

                    refreshGrid();

                    break;

                // Builds an invoice from the listed trips, which is allowed only while a customer
                // filter is set in `_search`.
                case "tsInvoice":
                    //Check If Single Customer Selected 
                    if (_search.Customer == null)
                    {
                        MessageBox.Show("Please do filter by Customer ");
                        return;
                    }

                    //Filter Trips [Not Posted And For Single Customer Selected]
                    _trips = _trips.Where(o => o.IsPosted != TripVO.InvoicePostStatuses.InvoicePosted).ToList();
                    _trips = _trips.Where(o => o.MID == _trips[0].MID).ToList();

                    //Show Dialog
                    AppCode.Helper.Obj = _trips;
                    this.ShowFormDialog<frmTripInvoiceItem>();

                    break;

                case "btnTranslation":
                    frmTranslat frmTranslat = new frmTranslat(this);
                    frmTranslat.ShowDialog();
                    break;

                // Switches the grid to per-driver monthly pay and adds a save button at index 8,
                // only once. The ContainsKey guard stops repeated clicks from inserting
                // duplicates.
                case "tsEmployeeWS":

                    refreshGridEmployeeWS();

                    if (tsTripIndex.Items.ContainsKey("tsWsSave") == true)
                        return;

                    ToolStripButton btn = new ToolStripButton();
                    btn.Name = "tsWsSave";
                    btn.Text = "WS Save";

                    if (this.RightToLeft == RightToLeft.Yes)
                    {
                        btn.Text = "WS حفظ";
                    }

                    tsTripIndex.Items.Insert(8, btn);
                    break;

                case "tsWsSave":
                    // Saves every pay record built by the last pay view. `RemoveAt(8)` assumes the
                    // save button is still at the position it was inserted into.
                    _fdm.Persist(_employeesWS);
                    WinClient.BaseForm.PopItUp.Pop(this, WinClient.BaseForm.PopItUpType.Info, "Saved", 3);
                    tsTripIndex.Items.RemoveAt(8);
                    break;
            }

        }

        /// <summary>
        /// Aggregates driver pay per employee and calendar month from `_trips`, then shows one row
        /// per employee. Trips without an employee are dropped from `_trips` itself, so the change
        /// persists until the next refresh.
        /// </summary>
        private void refreshGridEmployeeWS()
        {
            _trips = _trips.Where(o => o.EmpID != null).ToList();
            // Trips are sorted by date before grouping, so within each employee's group the latest
            // trip is processed last.
            IEnumerable<IGrouping<int, TripVO>> tripsByEmployee = _trips.OrderBy(a => a.TripDate).ToList().GroupBy(o => o.EmpID.Id);

            EmployeeMonAddDelVO _employeeWS;
            _employeesWS = new List<EmployeeMonAddDelVO>();

            foreach (IGrouping<int, TripVO> item in tripsByEmployee)
            {
                // Each employee's stored pay record is fetched and its twelve month totals are
                // zeroed. The totals are therefore rebuilt only from the trips currently listed,
                // not added to stored values.
                _employeeWS = _fdm.GetEmployeeWS(item.Key);

                _employeeWS.Mon1 = 0;
                _employeeWS.Mon2 = 0;
                _employeeWS.Mon3 = 0;
                _employeeWS.Mon4 = 0;
                _employeeWS.Mon5 = 0;
                _employeeWS.Mon6 = 0;
                _employeeWS.Mon7 = 0;
                _employeeWS.Mon8 = 0;
                _employeeWS.Mon9 = 0;
                _employeeWS.Mon10 = 0;
                _employeeWS.Mon11 = 0;
                _employeeWS.Mon12 = 0;

                foreach (TripVO trip in item)
                {
                    // Only the month is used, so trips in the same month of different years add
                    // together. For example, two January trips paying 50 and 30 give Mon1 = 80.
                    // Month is always 1 to 12, so the default branch is never taken.
                    int month = trip.TripDate.Month;

                    switch (month)
                    {
                        case 1:
                            _employeeWS.Mon1 += trip.DriverPrice;
                            break;
                        case 2:
                            _employeeWS.Mon2 += trip.DriverPrice;
                            break;
                        case 3:
                            _employeeWS.Mon3 += trip.DriverPrice;
                            break;
                        case 4:
                            _employeeWS.Mon4 += trip.DriverPrice;
                            break;
                        case 5:
                            _employeeWS.Mon5 += trip.DriverPrice;
                            break;
                        case 6:
                            _employeeWS.Mon6 += trip.DriverPrice;
                            break;
                        case 7:
                            _employeeWS.Mon7 += trip.DriverPrice;
                            break;
                        case 8:
                            _employeeWS.Mon8 += trip.DriverPrice;
                            break;
                        case 9:
                            _employeeWS.Mon9 += trip.DriverPrice;
                            break;
                        case 10:
                            _employeeWS.Mon10 += trip.DriverPrice;
                            break;
                        case 11:
                            _employeeWS.Mon11 += trip.DriverPrice;
                            break;
                        case 12:
                            _employeeWS.Mon12 += trip.DriverPrice;
                            break;
                        default:
                            break;
                    }
                    // Every trip in the group has the same employee ID, so assigning the employee
                    // on each pass ends with the last trip's employee object.
                    _employeeWS.Employee = trip.EmpID;

                }

                // Marked as edited so that the later batch `Persist` call treats each record as a
                // modification.
                _employeeWS.SetState(Common.VO.VOState.Edit);
                _employeesWS.Add(_employeeWS);
            }

            // Replaces the trip columns with pay columns. There is no "ID" column in this view, so
            // edit and delete return early until the grid is refreshed.
            dgTrips.Columns.Clear();

            if (dgTrips.Columns.Count <= 2)
            {
                if (WinClient.AppCode.Helper.RightToLeft == true)
                {
                    dgTrips.Columns.Add("EmpID", "EmpID");
                    dgTrips.Columns.Add("EmployeeCode", "كود");
                    dgTrips.Columns.Add("EmployeeName", "اسم السائق");
                    dgTrips.Columns.Add("TotalManth1", "مجموع شهر 1");
                    dgTrips.Columns.Add("TotalManth2", "مجموع شهر 2");
                    dgTrips.Columns.Add("TotalManth3", "مجموع شهر 3");
                    dgTrips.Columns.Add("TotalManth4", "مجموع شهر 4");
                    dgTrips.Columns.Add("TotalManth5", "مجموع شهر 5");
                    dgTrips.Columns.Add("TotalManth6", "مجموع شهر 6");
                    dgTrips.Columns.Add("TotalManth7", "مجموع شهر 7");
                    dgTrips.Columns.Add("TotalManth8", "مجموع شهر 8");
                    dgTrips.Columns.Add("TotalManth9", "مجموع شهر 9");
                    dgTrips.Columns.Add("TotalManth10", "مجموع شهر 10");
                    dgTrips.Columns.Add("TotalManth11", "مجموع شهر 11");
                    dgTrips.Columns.Add("TotalManth12", "مجموع شهر 21");
                }
                else
                {
                    dgTrips.Columns.Add("EmpID", "EmpID");
                    dgTrips.Columns.Add("EmployeeCode", "EmployeeCode");
                    dgTrips.Columns.Add("EmployeeName", "EmployeeName");
                    dgTrips.Columns.Add("TotalManth1", "TotalManth1");
                    dgTrips.Columns.Add("TotalManth2", "TotalManth2");
                    dgTrips.Columns.Add("TotalManth3", "TotalManth3");
                    dgTrips.Columns.Add("TotalManth4", "TotalManth4");
                    dgTrips.Columns.Add("TotalManth5", "TotalManth5");
                    dgTrips.Columns.Add("TotalManth6", "TotalManth6");
                    dgTrips.Columns.Add("TotalManth7", "TotalManth7");
                    dgTrips.Columns.Add("TotalManth8", "TotalManth8");
                    dgTrips.Columns.Add("TotalManth9", "TotalManth9");
                    dgTrips.Columns.Add("TotalManth10", "TotalManth10");
                    dgTrips.Columns.Add("TotalManth11", "TotalManth11");
                    dgTrips.Columns.Add("TotalManth12", "TotalManth12");
                }

                dgTrips.Columns["EmpID"].Visible = false;
            }

            dgTrips.Rows.Clear();

            int count = 0;

            foreach (EmployeeMonAddDelVO employeeWS in _employeesWS)
            {
                dgTrips.Rows.Add();
                // Employee is set for each record, because every group holds at least one trip.
                dgTrips.Rows[count].Cells["EmpID"].Value = employeeWS.Employee.Id;
                dgTrips.Rows[count].Cells["EmployeeCode"].Value = employeeWS.Employee.Num;
                dgTrips.Rows[count].Cells["EmployeeName"].Value = employeeWS.Employee.Name;
                dgTrips.Rows[count].Cells["TotalManth1"].Value = decimal.Round(employeeWS.Mon1, 2);
                dgTrips.Rows[count].Cells["TotalManth2"].Value = decimal.Round(employeeWS.Mon2, 2);
                dgTrips.Rows[count].Cells["TotalManth3"].Value = decimal.Round(employeeWS.Mon3, 2);
                dgTrips.Rows[count].Cells["TotalManth4"].Value = decimal.Round(employeeWS.Mon4, 2);
                dgTrips.Rows[count].Cells["TotalManth5"].Value = decimal.Round(employeeWS.Mon5, 2);
                dgTrips.Rows[count].Cells["TotalManth6"].Value = decimal.Round(employeeWS.Mon6, 2);
                dgTrips.Rows[count].Cells["TotalManth7"].Value = decimal.Round(employeeWS.Mon7, 2);
                dgTrips.Rows[count].Cells["TotalManth8"].Value = decimal.Round(employeeWS.Mon8, 2);
                dgTrips.Rows[count].Cells["TotalManth9"].Value = decimal.Round(employeeWS.Mon9, 2);
                dgTrips.Rows[count].Cells["TotalManth10"].Value = decimal.Round(employeeWS.Mon10, 2);
                dgTrips.Rows[count].Cells["TotalManth11"].Value = decimal.Round(employeeWS.Mon11, 2);
                dgTrips.Rows[count].Cells["TotalManth12"].Value = decimal.Round(employeeWS.Mon12, 2);
                count += 1;
            }

            // Here the count is the number of employees, not trips. The price labels keep their
            // last trip totals.
            tsCount.Text = "Count : " + count;
        }

        /// <summary>
        /// Each picker follows the same pattern: seed `Helper.Code` with the box text, open the
        /// selector modally, then read `Helper.Obj` back with `as`. If `Helper.Obj` is null or of
        /// another type, the filter becomes null while the box keeps its typed text.
        /// </summary>
        private void btnTrip_Click(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbTrip.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Mat);

            frm.ShowDialog();

            _search.Trip = WinClient.AppCode.Helper.Obj as tblMatsVO;

            if (_search.Trip == null)
            {
                return;
            }

            tbTrip.Text = _search.Trip.Name;
        }

        private void btnEmployee_Click(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbEmployee.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Employee);

            frm.ShowDialog();

            _search.Employee = WinClient.AppCode.Helper.Obj as tblEmployeeVO;

            if (_search.Employee == null)
            {
                return;
            }

            tbEmployee.Text = _search.Employee.Name;
        }

        private void btnSelectCustomer_Click(object sender, EventArgs e)
        {
            AppCode.Helper.Code = tbCustomer.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Customer);
            // For the customer picker, the selector's `Show` mode is set to `CustomerSupplier`
            // before the dialog opens.
            frm.Show = frmSelect.WhatShow.CustomerSupplier;

            frm.ShowDialog();

            _search.Customer = WinClient.AppCode.Helper.Obj as tblCustSuppVO;

            if (_search.Customer == null)
            {
                return;
            }

            tbCustomer.Text = _search.Customer.Name;
        }

        private void btnSelectCar_Click(object sender, EventArgs e)
        {
            WinClient.AppCode.Helper.Code = tbCar.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Car);

            frm.ShowDialog();

            _search.Car = WinClient.AppCode.Helper.Obj as tblCostsVO;

            if (_search.Car == null)
            {
                return;
            }

            tbCar.Text = _search.Car.Name;
        }

        private void tbProject_SelectClick(object sender, EventArgs e)
        {
            WinClient.AppCode.Helper.Code = tbProject.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.AllProject);

            frm.ShowDialog();

            _search.Project = WinClient.AppCode.Helper.Obj as ProjectVO;

            if (_search.Project == null)
            {
                return;
            }

            tbProject.Text = _search.Project.Name;

        }

        private void tbLoadFrom_SelectClick(object sender, EventArgs e)
        {
            WinClient.AppCode.Helper.Code = tbLoadFrom.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.AllRegion);

            frm.ShowDialog();

            _search.RegionFrom = WinClient.AppCode.Helper.Obj as RegionVO;

            if (_search.RegionFrom == null)
            {
                return;
            }

            tbLoadFrom.Text = _search.RegionFrom.Name;


        }

        private void tbLoadTo_SelectClick(object sender, EventArgs e)
        {
            WinClient.AppCode.Helper.Code = tbLoadTo.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.AllRegion);

            frm.ShowDialog();

            _search.RegionTo = WinClient.AppCode.Helper.Obj as RegionVO;

            if (_search.RegionTo == null)
            {
                return;
            }

            tbLoadTo.Text = _search.RegionTo.Name;

        }

        /// <summary>
        /// Puts the calendar's short-date text into the box. Refresh later parses that text with
        /// `Convert.ToDateTime` to set the search range.
        /// </summary>
        private void dtbFrom_SelectClick(object sender, EventArgs e)
        {
            this.ShowFormDialog<frmCalender>();

            dtbFrom.Text = frmCalender.ShortDate;

            _trip.TripDate = frmCalender.SelectedDate;
        }

        private void dtToDate_SelectClick(object sender, EventArgs e)
        {
            this.ShowFormDialog<frmCalender>();

            dtToDate.Text = frmCalender.ShortDate;

            _trip.TripDate = frmCalender.SelectedDate;
        }

        private void stbProperty_SelectClick(object sender, EventArgs e)
        {
            WinClient.AppCode.Helper.Code = stbProperty.Text;
            frmSelect frm = new frmSelect(frmSelect.Kinds.Property);

            frm.ShowDialog();

            _search.Property = WinClient.AppCode.Helper.Obj as PropertiesVO;

            if (_search.Property == null)
            {
                return;
            }

            stbProperty.Text = _search.Property.Name;
        }

        /// <summary>
        /// Fills the property checklist on first use only. The count guard makes repeat calls do
        /// nothing.
        /// </summary>
        private void xpaneloption3_Click(object sender, EventArgs e)
        {
            if (cbListProperties.Items.Count > 0)
                return;

            _properties = _fdm.GetTripProperties();

            CheckBox item;

            foreach (PropertiesVO property in _properties)
            {
                // Items are CheckBox objects so that Name can carry the property ID for the
                // refresh command. Each is added already checked, so by default the refresh filter
                // includes every property.
                item = new CheckBox();
                item.Name = property.Id.ToString();
                item.Text = property.Name;
                cbListProperties.Items.Add(item, true);
            }

            // Shows each CheckBox's Text (the property name) in the list.
            cbListProperties.DisplayMember = "Text";
        }


    }
}
