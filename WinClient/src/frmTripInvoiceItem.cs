/*
 * Builds a new trip invoice or reopens a saved one, lists its trips in a grid and totals them. On
 * load, beginEdit either fetches the invoice for a nonzero Helper.Id or builds one from the
 * List<TripVO> in Helper.Obj, then refreshGrid draws the rows and status totals. Save runs
 * endEdit, which for a new invoice asks for a PropInvoiceVO through frmSelect, copies the header
 * fields into _tripInvoice and hands both to _fdm.Persist. Print copies the same _tripInvoice into
 * a ReportsData set and opens frmReportSelect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data.VO.Trip;
using FormData.Trip;
using WinClient.AppCode;
using WinClient.Reports;
using Data.VO.Account;

namespace WinClient
{
    public partial class frmTripInvoiceItem : BaseForm.AppFormBase
    {
        /// <summary>
        /// Loads invoices by id and persists them with the chosen PropInvoiceVO.
        /// </summary>
        TripInvoiceFDM _fdm = new TripInvoiceFDM();
        /// <summary>
        /// The one invoice this form edits; beginEdit replaces it for a saved invoice, or fills its
        /// details list for a new one.
        /// </summary>
        TripInvoiceVO _tripInvoice = new TripInvoiceVO();
        public frmTripInvoiceItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dispatches on the clicked item's Name, so each case string must match a toolbar button
        /// name exactly.
        /// </summary>
        private void tbTripInvoiceItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    {
                        this.Close();
                        break;
                    }
                case "btnSave":
                    {
                        if (!endEdit())
                            break;
                        WinClient.BaseForm.PopItUp.Pop(this, BaseForm.PopItUpType.Info, "InvoiceCode  : " + _tripInvoice.Code + "\n Customer : "+_tripInvoice.Customer.Name+"\n  is Saved", 3);
                        this.Close();
                        break;
                    }

                case "btnPrint":
                    {
                        // Report data comes from _tripInvoice as it stands. Text box edits reach
                        // it only through endEdit, so unsaved header changes are not printed.
                        ReportsData _rd = new ReportsData();
                        ReporterBase.SetData(_tripInvoice, _rd.TripInvoiceVO);
                        ReporterBase.SetData(_tripInvoice.TripInvoiceDetails, _rd.TripInvoiceDetailsVO);
                        
                        this.ShowPrintDialog<frmReportSelect>(_rd);
                       
                        break;
                    }
            }
        }

        private bool endEdit()
        {
            // Only a new invoice gets a record from the dialog. A saved invoice passes this empty
            // PropInvoiceVO to Persist.
            PropInvoiceVO _propInvoice = new PropInvoiceVO();
           
            if (_tripInvoice.State == Common.VO.VOState.New)
            {
                frmSelect _frm = new frmSelect(frmSelect.Kinds.PropInvoice);
                _frm.ShowDialog();
                // After the dialog closes, Helper.Obj is read as its result. Null means nothing
                // was picked, nothing is persisted, and the form stays open.
                if (Helper.Obj == null)
                {
                    return false;
                }
                _propInvoice = Helper.Obj as PropInvoiceVO;

            }
            _tripInvoice.InvoiceDate = dtInvoiceDate.Value.Date;
            _tripInvoice.Code = tbCode.Text;
            _tripInvoice.Note = tbNote.Text;
            // Every trip gets the same details note, so the single text box stands for all of
            // them.
            foreach (TripInvoiceDetailsVO trip in _tripInvoice.TripInvoiceDetails)
            {
                trip.Trip.MatMovesNote = tbMatMovesNote.Text;
            }
            _fdm.Persist(_tripInvoice, _propInvoice);
            return true;
        }

        private void frmTripInvoiceItem_Load(object sender, EventArgs e)
        {
            beginEdit();
        }

        private void beginEdit()
        {
            // A nonzero Helper.Id takes priority over Helper.Obj, so a saved invoice is opened
            // even if trips are also present.
            if (Helper.Id != 0)
            {
                _tripInvoice = _fdm.GetById(Helper.Id);
                // Distinct removes repeated detail entries, so each one gets a single grid row and
                // is counted only once in the totals.
                _tripInvoice.TripInvoiceDetails = _tripInvoice.TripInvoiceDetails.Distinct().ToList<TripInvoiceDetailsVO>();
                tbCode.Text =_tripInvoice.SaleInvoice.INum;
                tbNote.Text = _tripInvoice.Note;
                tbNumber.Text = _tripInvoice.Number.ToString();
                tbCustomer.Text = _tripInvoice.Customer.Code + " : " + _tripInvoice.Customer.Name;
                // Expects at least one detail. Only the first trip's note is shown, since endEdit
                // keeps all the notes equal.
                tbMatMovesNote.Text = _tripInvoice.TripInvoiceDetails[0].Trip.MatMovesNote;
                dtInvoiceDate.Value = _tripInvoice.InvoiceDate;
                this.Text = "INVOICE :  Customer : " + _tripInvoice.Customer.Name +" No: "+_tripInvoice.Customer.MNo;
            }
            else if (Helper.Obj != null)
            {
                // Helper.Obj must be a List<TripVO>. An empty list returns before refreshGrid,
                // leaving the grid and totals unset.
                IList<TripVO> _list = Helper.Obj as System.Collections.Generic.List<TripVO>;
                if (_list.Count == 0)
                {
                    return;
                }
                TripInvoiceDetailsVO tripInvoiceDetails;
               
                // The first trip's MID supplies the invoice customer, the note text and the
                // customer box.
                tbNote.Text = "فاتورة  : " + _list[0].MID.Name;
                _tripInvoice.Customer = _list[0].MID;
                tbCustomer.Text = _list[0].MID.Code+" : "+_list[0].MID.Name;
                foreach (TripVO item in _list)
                {
                    tripInvoiceDetails = new TripInvoiceDetailsVO();
                    tripInvoiceDetails.Trip = item;
                    // Each detail links back to the invoice, so Persist receives both directions
                    // of the relation.
                    tripInvoiceDetails.TripInvoice = _tripInvoice;
                    
                    _tripInvoice.TripInvoiceDetails.Add(tripInvoiceDetails);
                }
              
            }
            refreshGrid();
            // A trip with no stored note shows its generated note instead. The note is written
            // back to every trip only on save.
            if (_tripInvoice.TripInvoiceDetails.Count > 0 && _tripInvoice.TripInvoiceDetails[0].Trip.MatMovesNote == null)
            {
                tbMatMovesNote.Text = _tripInvoice.TripInvoiceDetails[0].Trip.MatMovesNoteGenerator;
            }
        }

        private void refreshGrid()
        {
            // Columns are cleared first, so the count check below always passes and the columns
            // are rebuilt on every call.
            dgTripsInvoiceItem.Columns.Clear();
            if (dgTripsInvoiceItem.Columns.Count <= 2)
            {
                // Helper.RightToLeft picks Arabic headers only. Column names are the same in both
                // branches, so the cell code below works either way.
                if (Helper.RightToLeft)
                {
                    dgTripsInvoiceItem.Columns.Add("id", "id");
                    dgTripsInvoiceItem.Columns["id"].Visible = false;
                    dgTripsInvoiceItem.Columns.Add("TripCode", "كود الرحلة");
                    dgTripsInvoiceItem.Columns.Add("TripNumber", "رقم الرحلة");
                    dgTripsInvoiceItem.Columns.Add("TripDate", "تاريخ الرحلة");
                    dgTripsInvoiceItem.Columns.Add("TripPrice", "سعر الرحلة");
                    dgTripsInvoiceItem.Columns.Add("Quantity", "الكمية");
                    dgTripsInvoiceItem.Columns.Add("TotalBillPrice", "الاجمالي");
                    dgTripsInvoiceItem.Columns.Add("MIDName", "اسم الزبون");


                   

                    dgTripsInvoiceItem.Columns.Add("COIDName", "السيارة");
                    dgTripsInvoiceItem.Columns.Add("EmpIDName", "السائق");
                    dgTripsInvoiceItem.Columns.Add("UIDName", "الوحدة");
                    dgTripsInvoiceItem.Columns.Add("MaterialIdName", "المادة");
                    
                }
                else
                {
                    dgTripsInvoiceItem.Columns.Add("id", "id");
                    dgTripsInvoiceItem.Columns["id"].Visible = false;
                    dgTripsInvoiceItem.Columns.Add("TripCode", "TripCode");
                    dgTripsInvoiceItem.Columns.Add("TripNumber", "TripNumber");
                    dgTripsInvoiceItem.Columns.Add("TripDate", "TripDate");
                    dgTripsInvoiceItem.Columns.Add("TripPrice", "TripPrice");
                    dgTripsInvoiceItem.Columns.Add("Quantity", "Quantity");
                    dgTripsInvoiceItem.Columns.Add("TotalBillPrice", "TotalBillPrice");
                    dgTripsInvoiceItem.Columns.Add("MIDName", "MIDName");


                    

                    dgTripsInvoiceItem.Columns.Add("COIDName", "COIDName");
                    dgTripsInvoiceItem.Columns.Add("EmpIDName", "EmpIDName");
                    dgTripsInvoiceItem.Columns.Add("UIDName", "UIDName");
                    dgTripsInvoiceItem.Columns.Add("MaterialIdName", "MaterialIdName");

                }
            }

            // Rows start empty, so _rowIndex always matches the index of the row just added.
            dgTripsInvoiceItem.Rows.Clear();
            int _rowIndex = 0;
            Decimal SumBill = 0;
            Decimal SumTrip = 0;
            // Driver pay appears in no column, but it is summed for the status bar. Example: two
            // trips with TripPrice 100.50 and 200.25 give SumTrip 300.75.
            Decimal DriverSum = 0;
            foreach (TripInvoiceDetailsVO item in _tripInvoice.TripInvoiceDetails)
            {
                dgTripsInvoiceItem.Rows.Add();
                dgTripsInvoiceItem.Rows[_rowIndex].Cells["id"].Value = item.Id;
                dgTripsInvoiceItem.Rows[_rowIndex].Cells["TripCode"].Value = item.Trip.Code;
                dgTripsInvoiceItem.Rows[_rowIndex].Cells["TripNumber"].Value = item.Trip.Number;

                dgTripsInvoiceItem.Rows[_rowIndex].Cells["TripDate"].Value = item.Trip.TripDate;
                dgTripsInvoiceItem.Rows[_rowIndex].Cells["TripPrice"].Value = item.Trip.TripPrice;
                dgTripsInvoiceItem.Rows[_rowIndex].Cells["Quantity"].Value = item.Trip.Quantity;
               
               dgTripsInvoiceItem.Rows[_rowIndex].Cells["TotalBillPrice"].Value = item.Trip.TotalBillPrice;
                // Optional references that are null leave their cell blank rather than throwing.
                if (item.Trip.MID != null)
                {
                    dgTripsInvoiceItem.Rows[_rowIndex].Cells["MIDName"].Value = item.Trip.MID.Name;
                }

               
                if (item.Trip.COID != null)
                {
                    dgTripsInvoiceItem.Rows[_rowIndex].Cells["COIDName"].Value = item.Trip.COID.Name;
                }
                if (item.Trip.EmpID != null)
                {
                    dgTripsInvoiceItem.Rows[_rowIndex].Cells["EmpIDName"].Value = item.Trip.EmpID.Name;
                }
                if (item.Trip.UID != null)
                {
                    dgTripsInvoiceItem.Rows[_rowIndex].Cells["UIDName"].Value = item.Trip.UID.Name;
                }
                if (item.Trip.MaterialId != null)
                {
                    dgTripsInvoiceItem.Rows[_rowIndex].Cells["MaterialIdName"].Value = item.Trip.MaterialId.Name;
                }
               
                _rowIndex++;
                SumTrip += item.Trip.TripPrice;
                DriverSum+= item.Trip.DriverPrice;
                SumBill += item.Trip.TotalBillPrice;
            }

            // Rounding affects the display only, and decimal.Round rounds halves to even: 10.125
            // shows as 10.12 and 10.135 as 10.14.
            tsSumBill.Text = "SumBill : " + decimal.Round(SumBill, 2);
            tsSumTrip.Text = "SumTrip : " + decimal.Round(SumTrip, 2);
            tsSumDriverPrice.Text = "DriverSum : " + decimal.Round(DriverSum, 2);
           // After the loop, _rowIndex equals the number of details shown.
           tsCount.Text = "Count : " + _rowIndex.ToString();

        }
    }
}
