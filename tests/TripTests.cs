/*
 * Tests trip entry end to end against the database shared by the "db" collection. Some tests call
 * TripFDM.Persist directly; others work the WinForms screens and then check the saved rows. World
 * builds, under a short key, a new trip type with its driver, car, material, customer, project,
 * regions, accounts and user, and saves trips of that type with or without their voucher. The
 * screen helpers are used in a set order: the steps for a dialog are given before the click that
 * opens it. Lookup and Pick choose rows in frmSelect, Save returns the popup notice, and Raise
 * calls protected On... handlers by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.VO;
using Data.VO;
using Data.VO.Account;
using Data.VO.Employee;
using Data.VO.Projects;
using Data.VO.Trip;
using FormData.Trip;
using WinClient;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.frmProperties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Classes in the same xUnit collection run one after another and never in parallel, which the
    /// shared session and database rows rely on.
    /// </summary>
    [Collection("db")]
    public class TripTests
    {
        /// <summary>
        /// xUnit builds a new TripTests for each test, so each test has its own TripFDM.
        /// </summary>
        private readonly TripFDM _fdm = new TripFDM();

        [Fact]
        public void TripIsSavedWithItsDriverWageVoucher()
        {
            PropertiesVO type = Seed.TripType("T1");
            tblEmployeeVO driver = Seed.Driver("driver-1");
            TripVO trip = Seed.Trip(_fdm, type, driver);
            // Seed.Trip returns the trip unsaved, so Persist below has to insert it.
            Assert.Equal(VOState.New, trip.State);
            var lines = new EntryDetailsVO { AIDDebt = 11, AIDCredit = 12, Total = 30 };

            // The third argument asks for the voucher, as World.Trip passes its withVoucher there.
            // The last two are 0 and false here, while the tests that re-save a trip pass its
            // earlier driver price and wage flag.
            _fdm.Persist(trip, lines, true, 0, false);

            TripVO saved = Db.Fresh<TripVO>(trip.Id);
            Assert.True(saved.Number > 0);
            Assert.NotNull(saved.Entry);
            var details = _fdm.GetTripEntryDetails(_fdm.GetTripById(trip.Id).Entry);
            // The voucher has two lines: EDtype 1 carries debit account 11 and EDtype 2 carries
            // credit account 12, both for the same total.
            Assert.Equal(2, details.Count);
            Assert.Equal(details.Single(d => d.EDtype == 1).Total, details.Single(d => d.EDtype == 2).Total);
            Assert.Equal(11, details.Single(d => d.EDtype == 1).AIDDebt);
            Assert.Equal(12, details.Single(d => d.EDtype == 2).AIDCredit);
            // The driver was seeded with WSal 0, so 30 is exactly this trip's DriverPrice.
            Assert.Equal(30m, Db.Fresh<tblEmployeeVO>(driver.Id).WSal);
        }

        [Fact]
        public void TripIsEnteredThroughTheFormWithItsVoucherAndEditedAgain()
        {
            var w = new World("E");
            // The type goes into Helper.PropertyId before the form is constructed. That type has
            // no trips yet, so the form is expected to offer code "1".
            Helper.PropertyId = w.Type.Id;
            var form = new frmTripItem();
            form.Show();
            Ui.Pump();
            Assert.Equal("1", Ui.Find<TextBox>(form, "tbCode").Text);
            Lookup(form, "tbEmployee", w.Driver.ENa);
            Lookup(form, "tbTrip", w.Mat.ENa);
            Lookup(form, "tbProject", w.Project.ENa);
            Lookup(form, "tbCustomer", w.Customer.ENa);
            // The unit is picked from the material's own unit, and the saved trip's UID is checked
            // against it below.
            Lookup(form, "tbUnits", w.Mat.UID.ENa);
            Lookup(form, "stbRegionFrom", w.From.ENa);
            Lookup(form, "stbRegionTo", w.To.ENa);
            Lookup(form, "stbAcountDebit", w.Wages.ENa);
            // The calendar's steps are given before the date box's button opens it: the date is
            // moved three days back and Select is pressed, giving the date asserted below.
            Ui.When<frmCalender>(c => { Ui.Find<AxVisualNetCalendar.AxAccCalendar>(c, "axAccCalendar1").Value = DateTime.Today.AddDays(-3); Ui.Find<Button>(c, "btnSelect").PerformClick(); });
            Dots(form, "dtbDateTrip");
            Lookup(form, "tbCar", w.Car.ENa);
            Ui.Find<TextBox>(form, "tbTripPrice").Text = "50";
            Ui.Find<TextBox>(form, "tbQuantity").Text = "2";
            Ui.Find<TextBox>(form, "tbDriverPrice").Text = "30";
            // No total is typed, yet the check below expects TotalBillPrice 100, that is price 50
            // times quantity 2.
            Save(form);

            TripVO trip = _fdm.GetTripByCode("1", w.Type);
            Assert.Equal(new object[] { w.Car.Id, w.Driver.Id, w.Mat.UID.Id, w.Customer.Id, w.To.Id, DateTime.Today.AddDays(-3), 100m },
                new object[] { trip.COID.Id, trip.EmpID.Id, trip.UID.Id, trip.MID.Id, trip.RegionTo.Id, trip.TripDate, trip.TotalBillPrice });
            var lines = _fdm.GetTripEntryDetails(trip.Entry);
            // The type-1 line debits the wage account chosen on the form. The type-2 line has no
            // debit (0) and credits the driver's own account.
            Assert.Equal(new[] { w.Wages.Id, 0 }, new[] { lines.Single(d => d.EDtype == 1).AIDDebt, lines.Single(d => d.EDtype == 2).AIDDebt });
            Assert.Equal(w.Driver.Account.Id, lines.Single(d => d.EDtype == 2).AIDCredit);
            Assert.Equal(30m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);
            // After a save, the form shows number "0", the same value it shows for a new trip
            // opened by Add.
            Assert.Equal("0", Ui.Find<TextBox>(form, "tbNumber").Text);
            // Closing the lookup without a pick must leave the car box empty.
            Ui.When<frmSelect>(f => f.Close());
            Dots(form, "tbCar");
            Assert.Equal("", Ui.Find<TextBox>(form, "tbCar").Text);

            Ui.Find<TextBox>(form, "tbCode").Text = "1";
            // Typing the code and raising Return on the box loads the saved trip back into the
            // form.
            Raise(Ui.Find<TextBox>(form, "tbCode"), "OnKeyDown", new KeyEventArgs(Keys.Return));
            // The first re-save changes the driver price from 30 to 45.
            Ui.Find<TextBox>(form, "tbDriverPrice").Text = "45";
            Save(form);
            // Saved again with the driver price left empty: the trip keeps its price.
            Ui.Find<TextBox>(form, "tbCode").Text = "1";
            Raise(Ui.Find<TextBox>(form, "tbCode"), "OnKeyDown", new KeyEventArgs(Keys.Return));
            Ui.Find<TextBox>(form, "tbDriverPrice").Text = "";
            Save(form);
            form.Close();

            // Everything ends at 45: both voucher lines, the voucher total and the wage. This
            // shows the earlier 30 was replaced rather than added to (30 + 45 would give 75), and
            // that the empty price in the last save changed nothing.
            Assert.All(_fdm.GetTripEntryDetails(trip.Entry), d => Assert.Equal(45m, Db.Fresh<EntryDetailsVO>(d.Id).Total));
            Assert.Equal(45m, Db.Fresh<EntryVO>(trip.Entry.Id).Total);
            Assert.Equal(45m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);
        }

        [Fact]
        public void TripListFindsTripsWithAndWithoutVoucherOpensAddsAndDeletes()
        {
            var w = new World("L");
            // Both trips are dated today for the same customer, and only the first gets a voucher.
            TripVO voucher = w.Trip(true), plain = w.Trip(false);
            var form = new frmTrip();
            form.Show();
            Ui.Pump();
            Lookup(form, "tbCustomer", w.Customer.ENa);
            Ui.Click(form, "btnRefresh");
            var grid = Ui.Find<DataGridView>(form, "dgTrips");
            // By the ID column, the grid is expected to list the plain trip first and then the
            // voucher trip.
            Assert.Equal(new[] { plain.Id, voucher.Id }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["ID"].Value));
            // A from-date alone, and codes that are no numbers, list the same trips.
            Ui.Find<TextBox>(form, "dtbFrom").Text = DateTime.Today.ToShortDateString();
            Ui.Find<TextBox>(form, "tbFromCode").Text = Ui.Find<TextBox>(form, "tbToCode").Text = " x";
            Ui.Click(form, "btnRefresh");
            Assert.Equal(new[] { plain.Id, voucher.Id }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["ID"].Value));

            string opened = null;
            Ui.When<frmTripItem>(t => { opened = Ui.Find<TextBox>(t, "tbCode").Text; t.Close(); });
            // Given the order just asserted, row 1 is the voucher trip. The double-click opens
            // frmTripItem, whose code is read before the form is closed at once.
            grid.CurrentCell = grid.Rows[1].Cells[2];
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 1));
            Assert.Equal(voucher.Code.ToString(), opened);

            // A pick's row id must not make Add open the trip that has that id.
            AppServer.Current.Session.CreateSQLQuery("UPDATE TripVO SET Id = :c WHERE Id = :t AND NOT EXISTS (SELECT 1 FROM (SELECT Id FROM TripVO) x WHERE x.Id = :c)")
                .SetParameter("c", w.Customer.Id).SetParameter("t", plain.Id).ExecuteUpdate();
            // The update above gives the plain trip the customer's id when no trip holds that id
            // yet. Picking the customer again then leaves that id in the box when Add is clicked.
            Lookup(form, "tbCustomer", w.Customer.ENa);
            Ui.When<frmTripItem>(t => { opened = Ui.Find<TextBox>(t, "tbNumber").Text; t.Close(); });
            Ui.Click(form, "btnAdd");
            // Number "0" means Add opened a new trip.
            Assert.Equal("0", opened);

            // The voucher's id is kept before the delete so that its removal can be checked
            // afterwards.
            int entry = voucher.Entry.Id;
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ID"].Value == voucher.Id).Cells[1];
            // The confirmation is answered Yes so that the delete goes ahead.
            Ui.When(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
            Ui.Click(form, "btnDelete");
            form.Close();
            Assert.Null(Db.Fresh<TripVO>(voucher.Id));
            Assert.Null(Db.Fresh<EntryVO>(entry));
            // In these tests only voucher trips add to the wage (elsewhere, three trips with two
            // vouchers give 60). Deleting the one voucher trip therefore takes 30 back to 0.
            Assert.Equal(0m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);
        }

        [Fact]
        public void EachLookupHandsBackThePickedRowAndNothingWhenClosed()
        {
            var w = new World("K");
            var supplier = Seed.Save(new tblCustSuppVO { ENa = "supplierK", MNo = "pK", MType = tblCustSuppVO.MTypes.Supplier });
            // Each kind is paired with the row it must hand back. Supplier is not opened under its
            // own kind: the dialog opens as Customer and the rbSupplier button switches it.
            var picks = new (frmSelect.Kinds, AppNameBaseVO)[] { (frmSelect.Kinds.Car, w.Car), (frmSelect.Kinds.Employee, w.Driver),
                (frmSelect.Kinds.Unit, w.Mat.UID), (frmSelect.Kinds.Customer, w.Customer), (frmSelect.Kinds.Supplier, supplier), (frmSelect.Kinds.Mat, w.Mat),
                (frmSelect.Kinds.Project, w.Project), (frmSelect.Kinds.AllProject, w.Project), (frmSelect.Kinds.Accounts, w.Wages),
                (frmSelect.Kinds.PropInvoice, w.Sale), (frmSelect.Kinds.PropEntry, w.Type.PropertyEntry), (frmSelect.Kinds.Region, w.From),
                (frmSelect.Kinds.AllRegion, w.To), (frmSelect.Kinds.Property, w.Type), (frmSelect.Kinds.Users, w.User) };
            bool enter = false;
            foreach (var (kind, row) in picks)
            {
                // Picks alternate between Return on the grid (first, third and later odd rounds)
                // and a double-click, so both ways of choosing are used across the kinds.
                enter = !enter;
                Ui.When<frmSelect>(f =>
                {
                    if (kind == frmSelect.Kinds.Supplier) Ui.Find<RadioButton>(f, "rbSupplier").Checked = true;
                    if (!enter) { Pick(f, row.ENa); return; }
                    var grid = Ui.Find<DataGridView>(f, "dgData");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((AppNameBaseVO)r.DataBoundItem).ENa == row.ENa).Cells[1];
                    Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Return));
                });
                new frmSelect(kind == frmSelect.Kinds.Supplier ? frmSelect.Kinds.Customer : kind) { Property = w.Type, User = w.User, Show = frmSelect.WhatShow.CustomerSupplier }.ShowDialog();
                // The pick is read from Helper.Obj and must match the expected row in both runtime
                // type and Id. The kind's name labels a failure.
                Assert.True(row.GetType() == Helper.Obj.GetType() && row.Id == ((AppNameBaseVO)Helper.Obj).Id, kind.ToString());
            }

            // A dialog closed with no pick must leave Helper.Obj null, even though the last loop
            // round set it.
            Ui.When<frmSelect>(f => f.Close());
            new frmSelect(frmSelect.Kinds.Car).ShowDialog();
            Assert.Null(Helper.Obj);
        }

        [Fact]
        public void TripTypeIsAddedWithAccountBookAndUserOpensFromTheRibbonAndIsEditedAndDeleted()
        {
            var w = new World("P");
            // A second user that is only added and then removed again on the type form.
            UserVO other = Seed.Save(new UserVO { ENa = "userP2", Code = "uP2" });
            var index = new frmTripPropertyIndex();
            index.Show();
            Ui.Pump();
            // The item form's steps are given before btnAdd on the index opens it.
            Ui.When<frmTripPropertyItem>(item =>
            {
                Ui.Find<TextBox>(item, "tbCode").Text = "typeP2";
                Ui.Find<TextBox>(item, "tbLocalName").Text = Ui.Find<TextBox>(item, "tbEnglishName").Text = "hauling P";
                Lookup(item, "stbAccountDebit", w.Wages.ENa);
                Lookup(item, "stbPropEntry", w.Type.PropertyEntry.ENa);
                Ui.When<frmSelect>(f => Pick(f, w.User.ENa));
                Ui.Find<ToolStrip>(item, "tsUsers").Items["btnAdd"].PerformClick();
                // A second user, not yet saved, removed again: the row selected is the one removed.
                Ui.When<frmSelect>(f => Pick(f, other.ENa));
                Ui.Find<ToolStrip>(item, "tsUsers").Items["btnAdd"].PerformClick();
                var users = Ui.Find<DataGridView>(item, "dgUsers");
                // Row 1 is the second user added, the unsaved one. Making its user cell current
                // makes it the row deleted.
                users.CurrentCell = users.Rows[1].Cells["user"];
                Ui.When(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                Ui.Find<ToolStrip>(item, "tsUsers").Items["btnDelete"].PerformClick();
                Ui.Click(item, "btnSave");
            });
            Ui.Click(index, "btnAdd");
            PropertiesVO type = new FormData.PropertiesFDM().GetBy(new FormData.BaseFromToSearch { Code = "typeP2" }).Single();
            // The saved type must be of the Trip kind, with the chosen debit account and book, and
            // must keep just the first user.
            Assert.Equal(new object[] { PropertiesVO.Kinds.Trip, w.Wages.Id, w.Type.PropertyEntry.Id, w.User.Id },
                new object[] { type.Kind, type.AccountDebit.Id, type.PropertyEntry.Id, type.PropertyDetails.Single().User.Id });

            var main = new FormMain();
            main.Show();
            // The ribbon is built by the form's private toolBarConfig, so that method is invoked
            // by reflection before any command can be found.
            typeof(FormMain).GetMethod("toolBarConfig", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
            // The command with the type's id under parent 64 is looked up twice: once for its
            // type's private Execute and once as the target. Running it is expected to open a
            // frmTripItem titled with the type's name.
            Ribbon(main, 64, type.Id).GetType().GetMethod("Execute", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ribbon(main, 64, type.Id), null);
            Ui.Pump();
            Form trip = Application.OpenForms.OfType<frmTripItem>().Single();
            Assert.Equal("hauling P", trip.Text);
            trip.Close();
            main.Close();

            var grid = Ui.Find<DataGridView>(index, "dgProperties");
            // The id cell is read as int?, so a row whose id cell holds null gives null instead of
            // throwing on the cast.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int?)r.Cells["id"].Value == type.Id).Cells["code"];
            Ui.When<frmTripPropertyItem>(item =>
            {
                Ui.Find<TextBox>(item, "tbEnglishName").Text = "hauling P2";
                Ui.When(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                // No user row is selected first. With one user saved, the delete is expected to
                // remove it, since PropertyDetails must be empty below.
                Ui.Find<ToolStrip>(item, "tsUsers").Items["btnDelete"].PerformClick();
                Ui.Click(item, "btnSave");
            });
            Raise(grid, "OnDoubleClick", EventArgs.Empty);
            // Clearing the session drops the loaded objects, so GetBy reads the edited type from
            // the database.
            AppServer.Current.Session.Clear();
            type = new FormData.PropertiesFDM().GetBy(type.Id);
            Assert.Equal("hauling P2", type.ENa);
            Assert.Empty(type.PropertyDetails);

            Ui.When(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
            Ui.Click(index, "btnDelete");
            index.Close();
            Assert.Null(Db.Fresh<PropertiesVO>(type.Id));
        }

        /// <summary>The ribbon command of that id under the button of the parent id (the stand-in keeps them internal).</summary>
        private static object Ribbon(FormMain main, int parent, int id)
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            // Each step reads a non-public field: tbRibbonBar on the form, Tabs on the bar and
            // Items on each group.
            var bar = (XtremeCommandBars.RibbonBar)typeof(FormMain).GetField("tbRibbonBar", hidden).GetValue(main);
            var tabs = (System.Collections.IEnumerable)typeof(XtremeCommandBars.RibbonBar).GetField("Tabs", hidden).GetValue(bar);
            // Single throws when no popup, or more than one, has the parent id, and the same holds
            // for the command id inside it.
            var popup = tabs.Cast<XtremeCommandBars.RibbonTab>().SelectMany(t => t.Groups)
                .SelectMany(g => (XtremeCommandBars.CommandBarControls)typeof(XtremeCommandBars.RibbonGroup).GetField("Items", hidden).GetValue(g))
                .OfType<XtremeCommandBars.CommandBarPopup>().Single(c => c.Id == parent);
            return popup.CommandBar.Controls.Single(c => c.Id == id);
        }

        [Fact]
        public void DriversMonthlyTotalsComeFromTheListedTripsAndAreSaved()
        {
            var w = new World("W");
            // A monthly row for the driver with 7 in Mon1 and Mon2, so a month still holding 7
            // would show it was not rewritten.
            var month = Seed.Save(new EmployeeMonAddDelVO { Employee = w.Driver, Kind = 1, Ord = 1, Mon1 = 7, Mon2 = 7 });
            w.Trip(true);
            w.Trip(false);
            var list = new frmTrip();
            list.Show();
            Ui.Pump();
            // The from and to dates are both today, so both trips fall in the range.
            Ui.Find<TextBox>(list, "dtbFrom").Text = Ui.Find<TextBox>(list, "dtToDate").Text = DateTime.Today.ToShortDateString();
            Lookup(list, "tbEmployee", w.Driver.ENa);
            Ui.Click(list, "btnRefresh");
            Ui.Click(list, "tsEmployeeWS");
            var row = Ui.Find<DataGridView>(list, "dgTrips").Rows[0];
            // Both trips count, with and without voucher: 2 x 30 = 60 in the current month's
            // column and 0 in the other eleven.
            Assert.Equal(Enumerable.Range(1, 12).Select(m => m == DateTime.Today.Month ? 60m : 0m), Enumerable.Range(1, 12).Select(m => (decimal)row.Cells["TotalManth" + m].Value));
            Save(list, "tsWsSave");
            list.Close();
            var saved = Db.Fresh<EmployeeMonAddDelVO>(month.Id);
            // The current month's field must be 60 and another month's 0, with the preset 7
            // overwritten. The other month is Mon2, or Mon1 when the test runs in February; in
            // May, for example, Mon5 is 60 and Mon2 is 0.
            Assert.Equal(new object[] { 60m, 0m }, new[] { saved.GetType().GetProperty("Mon" + DateTime.Today.Month).GetValue(saved), DateTime.Today.Month == 2 ? saved.Mon1 : saved.Mon2 });
        }

        [Fact]
        public void TripsAreNumberedInTurnAndATakenCodeIsRefused()
        {
            var w = new World("R");
            TripVO first = w.Trip(true), second = w.Trip(true);
            // A new type numbers its trips from code 1, and the second trip's Number is one past
            // the first.
            Assert.Equal(new[] { 1, first.Number + 1 }, new[] { first.Code, second.Number });
            Assert.True(_fdm.GetNewTrip(w.Type).Code > second.Code);

            TripVO taken = _fdm.GetNewTrip(w.Type);
            taken.Code = first.Code;
            // The refused trip gets the fields a save otherwise needs, so the expected failure is
            // the one about the code.
            taken.Property = w.Type; taken.EmpID = w.Driver; taken.COID = w.Car; taken.DriverPrice = 30; taken.IsWSal = true;
            Assert.Equal("code : 1 is Exist", Assert.Throws<Exception>(() => _fdm.Persist(taken, new EntryDetailsVO(), true, 0, false)).Message);
            w.Trip(false);
            // The refused save added no wage: the two voucher trips give 2 x 30 = 60, and the
            // plain trip saved afterwards adds nothing.
            Assert.Equal(60m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);
        }

        [Fact]
        public void TheTripEntryScreenOffersTheTypesNextCode()
        {
            // A trip under another type must not raise this type's count: type Y has one trip, so
            // the form offers "2".
            new World("X").Trip(false);
            var w = new World("Y");
            w.Trip(false);
            Helper.PropertyId = w.Type.Id;
            var form = new frmTripItem();
            form.Show();
            Ui.Pump();
            string code = Ui.Find<TextBox>(form, "tbCode").Text;
            form.Close();
            Assert.Equal("2", code);
        }

        [Fact]
        public void ATripWithAPostedVoucherIsNotDeletedAndAnInvoicedTripIsNotSaved()
        {
            var w = new World("F");
            TripVO posted = w.Trip(true), invoiced = w.Trip(false);
            // The voucher is marked posted and the other trip invoiced directly in SQL. The
            // session is then cleared so the list reads those flags rather than the loaded
            // objects.
            AppServer.Current.Session.CreateSQLQuery("UPDATE tblEntry SET IsPost = 1 WHERE EID = :e").SetParameter("e", posted.Entry.Id).ExecuteUpdate();
            AppServer.Current.Session.CreateSQLQuery("UPDATE TripVO SET IsPosted = 1, InvoiceNumber = 'F1' WHERE Id = :t").SetParameter("t", invoiced.Id).ExecuteUpdate();
            AppServer.Current.Session.Clear();
            var list = new frmTrip();
            list.Show();
            Ui.Pump();
            Ui.Find<TextBox>(list, "dtbFrom").Text = Ui.Find<TextBox>(list, "dtToDate").Text = DateTime.Today.ToShortDateString();
            Lookup(list, "tbCustomer", w.Customer.ENa);
            Ui.Click(list, "btnRefresh");
            var grid = Ui.Find<DataGridView>(list, "dgTrips");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ID"].Value == posted.Id).Cells[1];
            Func<string> refusal = null;
            // The refusal text is taken while the message box is handled, and it is read after the
            // click.
            Ui.When(f => f.GetType().Name == "MessageBoxForm", f => { refusal = Ui.CloseMessageBox(); f.DialogResult = DialogResult.Yes; });
            Ui.Click(list, "btnDelete");
            Assert.Contains("Firstly UnPOst Voucher No : " + posted.Entry.Enum, refusal());
            Assert.NotNull(Db.Fresh<TripVO>(posted.Id));

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ID"].Value == invoiced.Id).Cells[1];
            string notice = null;
            // The invoiced trip is edited to driver price 99 and saved. The notice is kept, and
            // the price must stay 30.
            Ui.When<frmTripItem>(item => { Ui.Find<TextBox>(item, "tbDriverPrice").Text = "99"; notice = Save(item); item.Close(); });
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, grid.CurrentCell.RowIndex));
            list.Close();
            Assert.Equal("for Edit you have to unpost firstly", notice);
            Assert.Equal(30m, Db.Fresh<TripVO>(invoiced.Id).DriverPrice);
        }

        [Fact]
        public void ATripSavedAgainWithoutItsVoucherLosesItAndItsWage()
        {
            var w = new World("V");
            TripVO trip = w.Trip(true);
            int entry = trip.Entry.Id;
            trip = _fdm.GetTripById(trip.Id);
            // The trip is reloaded, then re-saved with the voucher flag false, passing 30 as the
            // earlier price and true as the earlier wage flag.
            trip.IsWSal = false;
            _fdm.Persist(trip, new EntryDetailsVO(), false, 30, true);
            Assert.Null(Db.Fresh<TripVO>(trip.Id).Entry);
            // The voucher row itself must be deleted, not only unlinked, and the wage it added
            // goes back to 0.
            Assert.Null(Db.Fresh<EntryVO>(entry));
            Assert.Equal(0m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);
        }

        [Fact]
        public void TheVoucherDocumentNamesTheDriverAndATripWithoutADriverHasANote()
        {
            var w = new World("D");
            TripVO trip = w.Trip(true);
            Assert.EndsWith("/" + w.Driver.Name, Db.Fresh<EntryVO>(trip.Entry.Id).Edoc);
            // A trip with regions but no driver gets a fixed note as its EntryDetailsNote.
            Assert.Equal("استحقاق راتب", new TripVO { RegionFrom = w.From, RegionTo = w.To }.EntryDetailsNote);
        }

        [Fact]
        public void ATripLoadedByItsCodeKeepsNoVoucherAccountOfTheTripShownBefore()
        {
            var w = new World("J");
            TripVO shown = w.Trip(true), loaded = w.Trip(false);
            var other = Seed.Save(new tblEmployeeVO { ENa = "driverJ2", Num = "dJ2", Account = Seed.Save(new AccountVO { ENa = "driverJ2", ANo = "driverJ2" }) });
            // The loaded trip is moved to a second driver in SQL and the session is cleared, so
            // its voucher credit account would differ from the shown trip's.
            AppServer.Current.Session.CreateSQLQuery("UPDATE TripVO SET EmpID = :d WHERE Id = :t").SetParameter("d", other.Id).SetParameter("t", loaded.Id).ExecuteUpdate();
            AppServer.Current.Session.Clear();
            // frmTripItem._id is set so that the form opens on the voucher trip first.
            frmTripItem._id = shown.Id;
            var form = new frmTripItem();
            form.Show();
            Ui.Pump();
            Ui.Find<TextBox>(form, "tbCode").Text = loaded.Code.ToString();
            Raise(Ui.Find<TextBox>(form, "tbCode"), "OnKeyDown", new KeyEventArgs(Keys.Return));
            // Ticking the voucher box and saving must be refused. The credit box must stay empty
            // rather than hold the shown trip's account, and no voucher may be saved.
            Ui.Find<CheckBox>(form, "cbWithVoucher").Checked = true;
            Func<string> refusal = Ui.CloseMessageBox();
            Ui.Click(form, "btnSave");
            string credit = Ui.Find<TextBox>(form, "stbAccountCredit").Text;
            form.Close();
            Assert.Equal(new object[] { "", null }, new object[] { credit, Db.Fresh<TripVO>(loaded.Id).Entry });
            Assert.Contains("Please fill al  Data", refusal());
        }

        [Fact]
        public void ATripTakenOffTheWageGivesBackItsOldPriceAndADeletedTripGetsNoVoucher()
        {
            var w = new World("H");
            TripVO trip = _fdm.GetTripById(w.Trip(true).Id);
            trip.DriverPrice = 45;
            trip.IsWSal = false;
            // The wage drops from 30 to 0, so the old price 30 is given back, not the new 45
            // (which would leave -15).
            _fdm.Persist(trip, new EntryDetailsVO { AIDDebt = w.Wages.Id, AIDCredit = w.Driver.Account.Id, Total = 45 }, true, 30, true);
            Assert.Equal(0m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);

            TripVO plain = _fdm.GetTripById(w.Trip(false).Id);
            // Counts EntryVO rows with an HQL query, so the test can show that saving the deleted
            // trip adds none.
            Func<long> entries = () => AppServer.Current.Session.CreateQuery("select count(*) from EntryVO").UniqueResult<long>();
            long before = entries();
            plain.SetState(VOState.Deleted);
            // A trip in Deleted state, saved with the voucher flag true, must be deleted and must
            // get no voucher.
            _fdm.Persist(plain, new EntryDetailsVO { AIDDebt = w.Wages.Id, AIDCredit = w.Driver.Account.Id, Total = 30 }, true, 30, true);
            Assert.Null(Db.Fresh<TripVO>(plain.Id));
            Assert.Equal(before, entries());
        }

        [Fact]
        public void ATripWithoutADriverIsSavedAndDeleted()
        {
            TripVO trip = Seed.Trip(_fdm, Seed.TripType("H1"), null);
            trip.IsWSal = false;
            // With no driver and no wage, the trip is saved without a voucher and then deleted.
            _fdm.Persist(trip, new EntryDetailsVO(), false, 0, false);
            Assert.NotNull(Db.Fresh<TripVO>(trip.Id));
            trip.SetState(VOState.Deleted);
            // On delete, the lines are null, and the trip's own price and flag are passed as the
            // earlier ones.
            _fdm.Persist(trip, null, false, trip.DriverPrice, trip.IsWSal);
            Assert.Null(Db.Fresh<TripVO>(trip.Id));
        }

        /// <summary>Opens the lookup of a selection box and double-clicks the row of that name.</summary>
        internal static void Lookup(Control form, string box, string name)
        {
            // The pick is set up before the button is clicked, because the lookup opens during
            // that click.
            Ui.When<frmSelect>(f => Pick(f, name));
            Dots(form, box);
        }

        /// <summary>Clicks the "..." button of a selection box (it takes no focus, so PerformClick skips it).</summary>
        internal static void Dots(Control form, string box)
        {
            // Single requires the box to hold exactly one button and throws otherwise.
            Raise(Ui.All<Button>(Ui.Find<Control>(form, box)).Single(), "OnClick", EventArgs.Empty);
        }

        internal static void Pick(frmSelect f, string name)
        {
            var grid = Ui.Find<DataGridView>(f, "dgData");
            // Takes the first row whose ENa matches. If names repeat, the first wins; if none
            // matches, First throws.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((AppNameBaseVO)r.DataBoundItem).ENa == name);
            // Cell 1 is made current before the double-click is raised on the same row index.
            grid.CurrentCell = row.Cells[1];
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, row.Index));
        }

        /// <summary>Saves the form and hands back the text of the notice it pops up.</summary>
        internal static string Save(Form form, string button = "btnSave")
        {
            string notice = null;
            // The notice is read from the popup's label1 and the popup is closed. Null comes back
            // if no popup appears.
            Ui.When<frmPopup>(p => { notice = p.label1.Text; p.Close(); });
            Ui.Click(form, button);
            Ui.Pump();
            return notice;
        }

        internal static void Raise(Control control, string method, EventArgs e)
        {
            Type type = control.GetType();
            while (type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null) == null) type = type.BaseType;
            // The method found is invoked on the control as if the event had fired.
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }
    }

    /// <summary>What a trip of one new trip type needs, named by a key; the lookups find it through the settings row.</summary>
    internal class World
    {
        public PropertiesVO Type;
        public tblCostsVO Car;
        public tblEmployeeVO Driver;
        public tblMatsVO Mat;
        public tblCustSuppVO Customer;
        public ProjectVO Project;
        public RegionVO From, To;
        public AccountVO Wages;
        public UserVO User;
        public PropInvoiceVO Sale;

        public World(string k)
        {
            var session = AppServer.Current.Session;
            // The one settings row is reused if it exists. Each code is filled only when null, so
            // existing codes stay and the parent rows below are numbered with them.
            SettingVO setting = session.CreateQuery("from SettingVO").UniqueResult<SettingVO>() ?? new SettingVO();
            setting.EmployeeSectionCode = setting.EmployeeSectionCode ?? "drivers";
            setting.CostParentCode = setting.CostParentCode ?? "cars";
            setting.MatCategoryCode = setting.MatCategoryCode ?? "goods";
            Seed.Save(setting);
            Type = Seed.TripType("type" + k);
            Wages = Account("wages" + k);
            // The car's parent cost row takes the setting's CostParentCode as its number. The
            // driver's part and the material's category follow the same pattern, so every world
            // adds another parent with the same number.
            Car = Seed.Save(new tblCostsVO { ENa = "car" + k, CONo = "c" + k, COPID = Seed.Save(new tblCostsVO { ENa = "cars" + k, CONo = setting.CostParentCode }) });
            Driver = Seed.Save(new tblEmployeeVO { ENa = "driver" + k, Num = "d" + k, Account = Account("driver" + k),
                Part = Seed.Save(new tblEmpPartsVO { ENa = "drivers" + k, Num = setting.EmployeeSectionCode }) });
            Mat = Seed.Save(new tblMatsVO { ENa = "sand" + k, MNo = "m" + k, UID = Seed.Save(new UnitVO { ENa = "ton" + k, UNo = "u" + k }),
                CATID = Seed.Save(new tblMatCategoryVO { ENa = "goods" + k, CATNum = setting.MatCategoryCode }) });
            Customer = Seed.Save(new tblCustSuppVO { ENa = "customer" + k, MNo = "s" + k, MType = tblCustSuppVO.MTypes.Customer, AID = Account("customer" + k) });
            Project = Seed.Save(new ProjectVO { ENa = "project" + k, Customer = Customer, Number = Seed.NextProjectNumber() });
            // Also makes this world's user the current user, so the last World built sets it.
            User = Helper.CurrentUser = Seed.Save(new UserVO { ENa = "user" + k, Code = "u" + k });
            Seed.Save(new ProjectUsersVO { Project = Project, User = User });
            // The sales invoice kind is tied to the project through ZPRID = Project.Number.
            Sale = Seed.Save(new PropInvoiceVO { ENa = "sale" + k, TP = 22, ZPRID = Project.Number, AIDsale = Account("sales" + k).Id, AIDdis = Wages.Id, Book = "S" + k });
            From = Region("quarry" + k);
            To = Region("harbour" + k);
        }

        /// <summary>A saved trip of this world (2 x 50, driver 30 on his wage), with or without its voucher.</summary>
        public TripVO Trip(bool withVoucher)
        {
            var fdm = new TripFDM();
            TripVO trip = fdm.GetNewTrip(Type);
            trip.Property = Type; trip.EmpID = Driver; trip.COID = Car; trip.MaterialId = Mat; trip.UID = Mat.UID;
            trip.MID = Customer; trip.Project = Project; trip.TripDate = DateTime.Today;
            trip.Quantity = 2; trip.TripPrice = 50; trip.TotalBillPrice = 100; trip.DriverPrice = 30; trip.IsWSal = true;
            // Saved as a new trip, with earlier price 0 and wage flag false. The voucher lines
            // debit wages and credit the driver's account for 30.
            fdm.Persist(trip, new EntryDetailsVO { AIDDebt = Wages.Id, AIDCredit = Driver.Account.Id, Total = 30 }, withVoucher, 0, false);
            return trip;
        }

        private static AccountVO Account(string name)
        {
            // Every account is made a debit account.
            return Seed.Save(new AccountVO { ENa = name, ANo = name, AType = (int)MovementTypes.Debit });
        }

        private RegionVO Region(string name)
        {
            // Each region is linked to this world's type through a RegionPropertyVO row.
            RegionVO region = Seed.Save(new RegionVO { ENa = name, Num = name, Tp = 3 });
            Seed.Save(new RegionPropertyVO { Region = region, Property = Type });
            return region;
        }
    }
}
