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
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class TripTests
    {
        private readonly TripFDM _fdm = new TripFDM();

        [Fact]
        public void TripIsSavedWithItsDriverWageVoucher()
        {
            PropertiesVO type = Seed.TripType("T1");
            tblEmployeeVO driver = Seed.Driver("driver-1");
            TripVO trip = Seed.Trip(_fdm, type, driver);
            Assert.Equal(VOState.New, trip.State);
            var lines = new EntryDetailsVO { AIDDebt = 11, AIDCredit = 12, Total = 30 };

            _fdm.Persist(trip, lines, true, 0, false);

            TripVO saved = Db.Fresh<TripVO>(trip.Id);
            Assert.True(saved.Number > 0);
            Assert.NotNull(saved.Entry);
            var details = _fdm.GetTripEntryDetails(_fdm.GetTripById(trip.Id).Entry);
            Assert.Equal(2, details.Count);
            Assert.Equal(details.Single(d => d.EDtype == 1).Total, details.Single(d => d.EDtype == 2).Total);
            Assert.Equal(11, details.Single(d => d.EDtype == 1).AIDDebt);
            Assert.Equal(12, details.Single(d => d.EDtype == 2).AIDCredit);
            Assert.Equal(30m, Db.Fresh<tblEmployeeVO>(driver.Id).WSal);
        }

        [Fact]
        public void TripIsEnteredThroughTheFormWithItsVoucherAndEditedAgain()
        {
            var w = new World("E");
            Helper.PropertyId = w.Type.Id;
            var form = new frmTripItem();
            form.Show();
            Ui.Pump();
            Assert.Equal("1", Ui.Find<TextBox>(form, "tbCode").Text);
            Lookup(form, "tbEmployee", w.Driver.ENa);
            Lookup(form, "tbTrip", w.Mat.ENa);
            Lookup(form, "tbProject", w.Project.ENa);
            Lookup(form, "stbRegionFrom", w.From.ENa);
            Lookup(form, "stbRegionTo", w.To.ENa);
            Lookup(form, "stbAcountDebit", w.Wages.ENa);
            Ui.When<frmCalender>(c => { Ui.Find<AxVisualNetCalendar.AxAccCalendar>(c, "axAccCalendar1").Value = DateTime.Today.AddDays(-3); Ui.Find<Button>(c, "btnSelect").PerformClick(); });
            Dots(form, "dtbDateTrip");
            Lookup(form, "tbCar", w.Car.ENa);
            Ui.Find<TextBox>(form, "tbTripPrice").Text = "50";
            Ui.Find<TextBox>(form, "tbQuantity").Text = "2";
            Ui.Find<TextBox>(form, "tbDriverPrice").Text = "30";
            Save(form);

            TripVO trip = _fdm.GetTripByCode("1", w.Type);
            Assert.Equal(new object[] { w.Car.Id, w.Driver.Id, w.Mat.UID.Id, w.Customer.Id, w.To.Id, DateTime.Today.AddDays(-3), 100m },
                new object[] { trip.COID.Id, trip.EmpID.Id, trip.UID.Id, trip.MID.Id, trip.RegionTo.Id, trip.TripDate, trip.TotalBillPrice });
            var lines = _fdm.GetTripEntryDetails(trip.Entry);
            Assert.Equal(new[] { w.Wages.Id, 0 }, new[] { lines.Single(d => d.EDtype == 1).AIDDebt, lines.Single(d => d.EDtype == 2).AIDDebt });
            Assert.Equal(w.Driver.Account.Id, lines.Single(d => d.EDtype == 2).AIDCredit);
            Assert.Equal(30m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);
            Assert.Equal("2", Ui.Find<TextBox>(form, "tbCode").Text);
            Ui.When<frmSelect>(f => f.Close());
            Dots(form, "tbCar");
            Assert.Equal("", Ui.Find<TextBox>(form, "tbCar").Text);

            Ui.Find<TextBox>(form, "tbCode").Text = "1";
            Raise(Ui.Find<TextBox>(form, "tbCode"), "OnKeyDown", new KeyEventArgs(Keys.Return));
            Ui.Find<TextBox>(form, "tbDriverPrice").Text = "45";
            Save(form);
            form.Close();

            Assert.All(_fdm.GetTripEntryDetails(trip.Entry), d => Assert.Equal(45m, Db.Fresh<EntryDetailsVO>(d.Id).Total));
            Assert.Equal(45m, Db.Fresh<EntryVO>(trip.Entry.Id).Total);
            Assert.Equal(45m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);
        }

        [Fact]
        public void TripListFindsTripsWithAndWithoutVoucherOpensAddsAndDeletes()
        {
            var w = new World("L");
            TripVO voucher = w.Trip(true), plain = w.Trip(false);
            var form = new frmTrip();
            form.Show();
            Ui.Pump();
            Ui.Find<TextBox>(form, "dtbFrom").Text = Ui.Find<TextBox>(form, "dtToDate").Text = DateTime.Today.ToShortDateString();
            Lookup(form, "tbCustomer", w.Customer.ENa);
            Ui.Click(form, "btnRefresh");
            var grid = Ui.Find<DataGridView>(form, "dgTrips");
            Assert.Equal(new[] { plain.Id, voucher.Id }, grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["ID"].Value));

            string opened = null;
            Ui.When<frmTripItem>(t => { opened = Ui.Find<TextBox>(t, "tbCode").Text; t.Close(); });
            grid.CurrentCell = grid.Rows[1].Cells[2];
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 1));
            Assert.Equal(voucher.Code.ToString(), opened);

            // A pick's row id must not make Add open the trip that has that id.
            AppServer.Current.Session.CreateSQLQuery("UPDATE TripVO SET Id = :c WHERE Id = :t AND NOT EXISTS (SELECT 1 FROM (SELECT Id FROM TripVO) x WHERE x.Id = :c)")
                .SetParameter("c", w.Customer.Id).SetParameter("t", plain.Id).ExecuteUpdate();
            Lookup(form, "tbCustomer", w.Customer.ENa);
            Ui.When<frmTripItem>(t => { opened = Ui.Find<TextBox>(t, "tbNumber").Text; t.Close(); });
            Ui.Click(form, "btnAdd");
            Assert.Equal("0", opened);

            int entry = voucher.Entry.Id;
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ID"].Value == voucher.Id).Cells[1];
            Ui.When(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
            Ui.Click(form, "btnDelete");
            form.Close();
            Assert.Null(Db.Fresh<TripVO>(voucher.Id));
            Assert.Null(Db.Fresh<EntryVO>(entry));
            Assert.Equal(0m, Db.Fresh<tblEmployeeVO>(w.Driver.Id).WSal);
        }

        [Fact]
        public void EachLookupHandsBackThePickedRowAndNothingWhenClosed()
        {
            var w = new World("K");
            var supplier = Seed.Save(new tblCustSuppVO { ENa = "supplierK", MNo = "pK", MType = tblCustSuppVO.MTypes.Supplier });
            var picks = new (frmSelect.Kinds, AppNameBaseVO)[] { (frmSelect.Kinds.Car, w.Car), (frmSelect.Kinds.Employee, w.Driver),
                (frmSelect.Kinds.Unit, w.Mat.UID), (frmSelect.Kinds.Customer, w.Customer), (frmSelect.Kinds.Supplier, supplier), (frmSelect.Kinds.Mat, w.Mat),
                (frmSelect.Kinds.Project, w.Project), (frmSelect.Kinds.AllProject, w.Project), (frmSelect.Kinds.Accounts, w.Wages),
                (frmSelect.Kinds.PropInvoice, w.Sale), (frmSelect.Kinds.PropEntry, w.Type.PropertyEntry), (frmSelect.Kinds.Region, w.From),
                (frmSelect.Kinds.AllRegion, w.To), (frmSelect.Kinds.Property, w.Type), (frmSelect.Kinds.Users, w.User) };
            bool enter = false;
            foreach (var (kind, row) in picks)
            {
                enter = !enter;
                Ui.When<frmSelect>(f =>
                {
                    if (kind == frmSelect.Kinds.Supplier) Ui.Find<RadioButton>(f, "rbSupplier").Checked = true;
                    if (!enter) { Pick(f, row.ENa); return; }
                    var grid = Ui.Find<DataGridView>(f, "dgData");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((AppNameBaseVO)r.DataBoundItem).ENa == row.ENa).Cells[1];
                    Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Return));
                });
                new frmSelect(kind == frmSelect.Kinds.Supplier ? frmSelect.Kinds.Customer : kind) { Propery = w.Type, User = w.User, Show = frmSelect.WhatShow.CustomerSupplier }.ShowDialog();
                Assert.True(row.GetType() == Helper.Obj.GetType() && row.Id == ((AppNameBaseVO)Helper.Obj).Id, kind.ToString());
            }

            Ui.When<frmSelect>(f => f.Close());
            new frmSelect(frmSelect.Kinds.Car).ShowDialog();
            Assert.Null(Helper.Obj);
        }

        /// <summary>Opens the lookup of a selection box and double-clicks the row of that name.</summary>
        internal static void Lookup(Control form, string box, string name)
        {
            Ui.When<frmSelect>(f => Pick(f, name));
            Dots(form, box);
        }

        /// <summary>Clicks the "..." button of a selection box (it takes no focus, so PerformClick skips it).</summary>
        internal static void Dots(Control form, string box)
        {
            Raise(Ui.All<Button>(Ui.Find<Control>(form, box)).Single(), "OnClick", EventArgs.Empty);
        }

        internal static void Pick(frmSelect f, string name)
        {
            var grid = Ui.Find<DataGridView>(f, "dgData");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => ((AppNameBaseVO)r.DataBoundItem).ENa == name);
            grid.CurrentCell = row.Cells[1];
            Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, row.Index));
        }

        /// <summary>Saves the form and hands back the text of the notice it pops up.</summary>
        internal static string Save(Form form, string button = "btnSave")
        {
            string notice = null;
            Ui.When<frmPopup>(p => { notice = p.label1.Text; p.Close(); });
            Ui.Click(form, button);
            Ui.Pump();
            return notice;
        }

        internal static void Raise(Control control, string method, EventArgs e)
        {
            Type type = control.GetType();
            while (type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null) == null) type = type.BaseType;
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
        private static int _projects = 9000;

        public World(string k)
        {
            var session = AppServer.Current.Session;
            SettingVO setting = session.CreateQuery("from SettingVO").UniqueResult<SettingVO>()
                ?? Seed.Save(new SettingVO { EmployeeSectionCode = "drivers", CostParentCode = "cars", MatCategoryCode = "goods" });
            Type = Seed.TripType("type" + k);
            Wages = Account("wages" + k);
            Car = Seed.Save(new tblCostsVO { ENa = "car" + k, CONo = "c" + k, COPID = Seed.Save(new tblCostsVO { ENa = "cars" + k, CONo = setting.CostParentCode }) });
            Driver = Seed.Save(new tblEmployeeVO { ENa = "driver" + k, Num = "d" + k, Account = Account("driver" + k),
                Part = Seed.Save(new tblEmpPartsVO { ENa = "drivers" + k, Num = setting.EmployeeSectionCode }) });
            Mat = Seed.Save(new tblMatsVO { ENa = "sand" + k, MNo = "m" + k, UID = Seed.Save(new UnitVO { ENa = "ton" + k, UNo = "u" + k }),
                CATID = Seed.Save(new tblMatCategoryVO { ENa = "goods" + k, CATNum = setting.MatCategoryCode }) });
            Customer = Seed.Save(new tblCustSuppVO { ENa = "customer" + k, MNo = "s" + k, MType = tblCustSuppVO.MTypes.Customer, AID = Account("customer" + k) });
            Project = Seed.Save(new ProjectVO { ENa = "project" + k, Customer = Customer, Number = ++_projects });
            User = Helper.CurrentUser = Seed.Save(new UserVO { ENa = "user" + k, Code = "u" + k });
            Seed.Save(new ProjectUsersVO { Project = Project, User = User });
            Sale = Seed.Save(new PropInvoiceVO { ENa = "sale" + k, TP = 22, ZPRID = _projects, AIDsale = Account("sales" + k).Id, AIDdis = Wages.Id, Book = "S" + k });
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
            fdm.Persist(trip, new EntryDetailsVO { AIDDebt = Wages.Id, AIDCredit = Driver.Account.Id, Total = 30 }, withVoucher, 0, false);
            return trip;
        }

        private static AccountVO Account(string name)
        {
            return Seed.Save(new AccountVO { ENa = name, ANo = name, AType = (int)MovementTypes.Debit });
        }

        private RegionVO Region(string name)
        {
            RegionVO region = Seed.Save(new RegionVO { ENa = name, Num = name, Tp = 3 });
            Seed.Save(new RegionPropertyVO { Region = region, Property = Type });
            return region;
        }
    }
}
