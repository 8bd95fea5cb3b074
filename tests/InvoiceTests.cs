/*
 * Drives the trip invoice screens end to end against the database: the trip list's invoice button,
 * the invoice index's find, edit, add and delete, and TripInvoiceFDM.Persist used as the item
 * saves. Each test builds its own World and arms a Ui.When handler for a dialog before the click
 * that opens it. It then checks the rows read back through the NHibernate session. Invoice clears
 * the session before loading, so what it returns comes from the database rather than from cached
 * entities. The class sits in the "db" collection, so xUnit does not run its tests in parallel
 * with the other tests of that collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common;
using Data.VO.Trip;
using FormData.Trip;
using WinClient;
using Xunit;
using static Tests.TripTests;

namespace Tests
{
    [Collection("db")]
    public class InvoiceTests
    {
        [Fact]
        public void InvoiceFromTheListedTripsPostsTheSaleInvoiceAndMarksTheTrips()
        {
            var w = new World("I");
            // Two trips of the same world, made with different flags; both end up on the one
            // invoice.
            TripVO a = w.Trip(true), b = w.Trip(false);
            var list = new frmTrip();
            list.Show();
            Ui.Pump();
            // Both date boxes get today's date so the refresh takes in the trips just made.
            Ui.Find<TextBox>(list, "dtbFrom").Text = Ui.Find<TextBox>(list, "dtToDate").Text = DateTime.Today.ToShortDateString();
            Lookup(list, "tbCustomer", w.Customer.ENa);
            Ui.Click(list, "btnRefresh");
            bool staysOpen = false;
            // Armed before tsInvoice is clicked: the handler runs on the invoice item the click
            // opens, saving first with no kind picked, then with the world's sale kind.
            Ui.When<frmTripInvoiceItem>(item =>
            {
                Ui.Find<TextBox>(item, "tbMatMovesNote").Text = "sand";
                // No sale-invoice kind picked: nothing is saved and the invoice stays open.
                Ui.When<frmSelect>(f => f.Close());
                Ui.Click(item, "btnSave");
                // Captured inside the handler and asserted only after the list is closed.
                staysOpen = item.Visible;
                Ui.When<frmSelect>(f => Pick(f, w.Sale.ENa));
                Save(item);
            });
            Ui.Click(list, "tsInvoice");
            list.Close();
            Assert.True(staysOpen);

            // Invoice clears the session, so the checks below see what Persist wrote.
            TripInvoiceVO invoice = Invoice(w);
            AssertListedByRefresh(invoice);
            SaleInvoiceVO sale = invoice.SaleInvoice;
            // The figures agree with the two moves checked below, each 2 at 50: total 2 × 2 × 50 =
            // 200, quantities 2 + 2 = 4, two lines; AIDdebt holds the customer's account,
            // AIDcredit the sale kind's, and IsPost stays 0.
            Assert.Equal(new object[] { "1", 200m, 4m, 2, w.Customer.AID.Id, w.Sale.AIDsale, w.Sale.ZPRID, 0 },
                new object[] { sale.INum, sale.Total, sale.MatTotal, sale.MatCnt, sale.AIDdebt, sale.AIDcredit, sale.PropID, sale.IsPost });
            // The sale invoice's info row points back at the world's customer.
            Assert.Equal(w.Customer.Id, Session.CreateQuery("from InfoinvoiceVO where IID.Id = :s").SetParameter("s", sale.Id).UniqueResult<InfoinvoiceVO>().CSAID.Id);
            var moves = Session.CreateQuery("from MatmovesVO where IID.Id = :s order by Ord").SetParameter("s", sale.Id).List<MatmovesVO>();
            // In Ord order, b's line comes before a's; Cread carries each trip's code, and b's is
            // cast so the array is decimal.
            Assert.Equal(new[] { (decimal)b.Code, a.Code }, moves.Select(m => m.Cread));
            Assert.All(moves, m => Assert.Equal(new object[] { w.Mat.Id, 2m, 50m, "sand" }, new object[] { m.MId.Id, m.Quant, m.Price, m.Note }));
            // Each trip is fetched fresh and must show as posted with the sale number "1".
            Assert.All(new[] { a, b }, t => Assert.Equal(new object[] { TripVO.InvoicePostStatuses.InvoicePosted, "1" },
                new object[] { Db.Fresh<TripVO>(t.Id).IsPosted, Db.Fresh<TripVO>(t.Id).InvoiceNumber }));
        }

        [Fact]
        public void InvoiceListFindsAnInvoiceEditsItAndDeletingItUnpostsItsTrips()
        {
            var w = new World("N");
            // Another world's invoice, used at the end to show that an empty customer box lists it
            // too.
            TripInvoiceVO another = Make(new World("O"), "");
            TripVO trip = w.Trip(false);
            var made = new TripInvoiceVO { Customer = w.Customer, InvoiceDate = DateTime.Today, Code = "", Note = "old" };
            made.TripInvoiceDetails.Add(new TripInvoiceDetailsVO { Trip = trip, TripInvoice = made });
            // Saved as the item screen saves, which also makes its sale invoice; made.SaleInvoice
            // is read after the delete.
            new TripInvoiceFDM().Persist(made, w.Sale);
            var index = new frmTripInvoiceIndex();
            index.Show();
            Ui.Pump();
            Ui.When<frmSelect>(f => Pick(f, w.Customer.ENa));
            // The select button's click handler is raised directly; the armed frmSelect handler
            // picks the customer.
            Raise(Ui.Find<Button>(index, "btnSelectCustomer"), "OnClick", EventArgs.Empty);
            Ui.Click(index, "btnRefresh");
            var grid = Ui.Find<DataGridView>(index, "dgTripsInvoice");
            // Only rows with an id count, which leaves out the grid's blank new row; just this
            // customer's invoice is listed.
            Assert.Equal(new[] { made.Id }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["id"].Value != null).Select(r => (int)r.Cells["id"].Value));

            grid.CurrentCell = grid.Rows[0].Cells["code"];
            Ui.When<frmTripInvoiceItem>(item => { Ui.Find<TextBox>(item, "tbNote").Text = "new"; Save(item); });
            // The double-click on column 2, row 0 opens the current invoice, whose armed handler
            // writes the new note and saves.
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 0));
            Assert.Equal("new", Invoice(w).Note);

            // Starts at 1 or more, since the index is open, so the assert below fails if add never
            // opens an item.
            int count = Application.OpenForms.Count;
            Ui.When<frmTripInvoiceItem>(item => { count = Ui.Find<DataGridView>(item, "dgTripsInvoiceItem").Rows.Cast<DataGridViewRow>().Count(r => r.Cells["id"].Value != null); item.Close(); });
            Ui.Click(index, "btnAdd");
            // A new invoice opens with no trip rows.
            Assert.Equal(0, count);

            grid.CurrentCell = grid.Rows[0].Cells["code"];
            Ui.When(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
            Ui.Click(index, "btnDelete");
            // The customer box cleared: the customer filters no more.
            Ui.Find<TextBox>(index, "tbCustomer").Text = "";
            Ui.Click(index, "btnRefresh");
            var listedWithoutCustomer = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["id"].Value).ToList();
            index.Close();
            // The delete removes the invoice, its sale invoice and that sale invoice's material
            // moves and info rows; the two counts are summed, so both must be 0.
            Assert.Null(Db.Fresh<TripInvoiceVO>(made.Id));
            Assert.Null(Db.Fresh<SaleInvoiceVO>(made.SaleInvoice.Id));
            Assert.Equal(0, Session.CreateQuery("select count(*) from MatmovesVO where IID.Id = :s").SetParameter("s", made.SaleInvoice.Id).UniqueResult<long>()
                + Session.CreateQuery("select count(*) from InfoinvoiceVO where IID.Id = :s").SetParameter("s", made.SaleInvoice.Id).UniqueResult<long>());
            // The trip is unposted again and its invoice number emptied.
            Assert.Equal(new object[] { TripVO.InvoicePostStatuses.InvoiceUNPosted, "" }, new object[] { Db.Fresh<TripVO>(trip.Id).IsPosted, Db.Fresh<TripVO>(trip.Id).InvoiceNumber });
            Assert.Contains(another.Id, listedWithoutCustomer);
        }

        [Fact]
        public void InvoicesAreNumberedInTurnAndAPostedSaleInvoiceIsNotUnposted()
        {
            var w = new World("M");
            // All four belong to one customer; two have no code typed, two are typed "77".
            TripInvoiceVO first = Make(w, ""), second = Make(w, ""), typed = Make(w, "77"), taken = Make(w, "77");
            // Number rises by one per invoice whatever code is typed.
            Assert.Equal(new[] { first.Number + 1, first.Number + 2 }, new[] { second.Number, typed.Number });
            // An empty code takes the next sale number, a typed one is kept, and a typed number
            // already taken moves on: "77" twice gives 77, then 78.
            Assert.Equal(new[] { "1", "2", "77", "78" }, new[] { first, second, typed, taken }.Select(i => i.SaleInvoice.INum));

            // The sale invoice is marked posted straight in the table; Clear drops the session's
            // cached copy so the screen reads the posted state.
            Session.CreateSQLQuery("UPDATE tblsaleinvoice SET IsPost = 1 WHERE IID = :s").SetParameter("s", first.SaleInvoice.Id).ExecuteUpdate();
            Session.Clear();
            var index = new frmTripInvoiceIndex();
            index.Show();
            Ui.Pump();
            // Both code bounds are 1, so the list holds the first invoice, whose sale number is 1.
            Ui.Find<TextBox>(index, "tbFromCode").Text = Ui.Find<TextBox>(index, "tbToCode").Text = "1";
            Ui.Click(index, "btnRefresh");
            var grid = Ui.Find<DataGridView>(index, "dgTripsInvoice");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int?)r.Cells["id"].Value == first.Id).Cells["code"];
            Func<string> refusal = null;
            // The message box the delete raises is answered Yes, and the reader CloseMessageBox
            // returns is kept so its text can be checked after the index closes.
            Ui.When(f => f.GetType().Name == "MessageBoxForm", f => { refusal = Ui.CloseMessageBox(); f.DialogResult = DialogResult.Yes; });
            Ui.Click(index, "btnDelete");
            // A cleared code box filters no more, nor does a code that is no number; a cleared date is today.
            foreach (var (box, text) in new[] { ("tbToCode", ""), ("tbToCode", "x"), ("dtbFrom", ""), ("dtToDate", "") })
            {
                // Edits stay in place from one pass to the next, so each refresh runs with every
                // earlier change, the from code still 1.
                Ui.Find<TextBox>(index, box).Text = text;
                Ui.Click(index, "btnRefresh");
                Assert.Contains(typed.Id, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["id"].Value));
            }
            index.Close();
            // The delete was refused because its sale invoice is posted, so the invoice remains.
            Assert.Contains("Firstly Unpost Sale", refusal());
            Assert.NotNull(Db.Fresh<TripInvoiceVO>(first.Id));
        }

        [Fact]
        public void InvoiceListComparesSaleInvoiceNumbersAsNumbers()
        {
            // An invoice with sale number 5001 is still listed on a plain refresh.
            AssertListedByRefresh(Make(new World("Q"), "5001"));
        }

        [Fact]
        public void AnInvoicesDriverAndBillSumsAndItsPostedTripsAreRead()
        {
            var w = new World("S");
            TripInvoiceVO made = Make(w, "");
            TripInvoiceVO invoice = Invoice(w);
            // Sums read back through GetById after the session is cleared.
            Assert.Equal(new[] { 30m, 100m }, new[] { invoice.DriverPriceSum, invoice.BillPriceSum });
            // Made with false, the trip is among the posted ones once its invoice is persisted.
            Assert.Contains(made.TripInvoiceDetails[0].Trip.Id, new TripFDM().GetPostedTrips().Select(t => t.Id));
        }

        /// <summary>The invoice list, refreshed with no search text, lists the invoice.</summary>
        private static void AssertListedByRefresh(TripInvoiceVO invoice)
        {
            var index = new frmTripInvoiceIndex();
            index.Show();
            Ui.Pump();
            Ui.Click(index, "btnRefresh");
            Assert.Contains(invoice.Id, Ui.Find<DataGridView>(index, "dgTripsInvoice").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["id"].Value));
            index.Close();
        }

        /// <summary>An invoice of one new trip of the world, with the code typed on it, saved as frmTripInvoiceItem saves it.</summary>
        private static TripInvoiceVO Make(World w, string code)
        {
            var invoice = new TripInvoiceVO { Customer = w.Customer, InvoiceDate = DateTime.Today, Code = code, Note = "" };
            invoice.TripInvoiceDetails.Add(new TripInvoiceDetailsVO { Trip = w.Trip(false), TripInvoice = invoice });
            new TripInvoiceFDM().Persist(invoice, w.Sale);
            return invoice;
        }

        private static NHibernate.ISession Session => AppServer.Current.Session;

        /// <summary>The world's customer's one invoice, as the database holds it.</summary>
        internal static TripInvoiceVO Invoice(World w)
        {
            // UniqueResult expects at most one invoice for the customer; Clear comes after the
            // query so GetById loads the invoice and its details afresh.
            int id = Session.CreateQuery("select i.Id from TripInvoiceVO i where i.Customer.Id = :c").SetParameter("c", w.Customer.Id).UniqueResult<int>();
            Session.Clear();
            return new TripInvoiceFDM().GetById(id);
        }
    }
}
