/*
 * Drives the project screens through their own controls and private handlers, then checks both the
 * grids and the rows stored in the database. Each test seeds reference rows with the helpers below
 * and opens frmProjectIndex or frmProjectItem. It prepares Pick, PickDate, Answer or Popup before
 * the click that brings up the lookup, dialog or notice they handle, then clicks and asserts.
 * Handlers the forms keep non-public are reached by reflection through Call and ClickRow. The "db"
 * collection makes xUnit run these tests one after another rather than in parallel.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.VO;
using Data.VO;
using Data.VO.Account;
using Data.VO.Projects;
using Data.VO.Trip;
using FormData;
using FormData.Account;
using FormData.Trip;
using WinClient;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Projects;
using WinClient.Trips;
using XPControls;
using Xunit;

namespace Tests
{
    /// <summary>Projects as a user runs them from the ribbon (frmProjectIndex, frmProjectItem and the dialogs they open).</summary>
    [Collection("db")]
    public class ProjectTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so this ProjectFDM is not carried from
        /// one test to the next; it serves the test's direct saves and reads.
        /// </summary>
        private readonly ProjectFDM _fdm = new ProjectFDM();

        public ProjectTests()
        {
            // The ?? keeps a user set earlier, such as the one World in the trip tests assigns.
            // Only when none is set does it create a main "p-admin" user, and that user is not
            // saved.
            Helper.CurrentUser = Helper.CurrentUser ?? new UserVO { ENa = "p-admin", IsMain = 1 };
        }

        #region Helpers

        /// <summary>Answers the next lookup by double-clicking the row of the given record.</summary>
        private static void Pick(BaseVO vo)
        {
            Ui.When<frmSelect>(f =>
            {
                var grid = Ui.Find<DataGridView>(f, "dgData");
                // Rows are matched on the record's Id rather than its name. The cast throws
                // InvalidCastException if a row is bound to something that is not a BaseVO.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => ((BaseVO)r.DataBoundItem).Id == vo.Id);
                // If the record is not listed, the lookup is closed without a pick, so the test
                // carries on and fails at its own assertion.
                if (row == null) { f.Close(); return; }
                // The handler below is called with null event args, so the row is marked
                // beforehand through CurrentCell; column 1 serves as the cell.
                grid.CurrentCell = row.Cells[1];
                Call(f, "dgData_CellDoubleClick", grid, null);
            });
        }

        private static void PickDate(DateTime date)
        {
            Ui.When<frmCalender>(f =>
            {
                // Setting the calendar's Value and pressing Select are the two steps a user takes;
                // the caller prepares this before the click that opens the calendar.
                Ui.Find<AxVisualNetCalendar.AxAccCalendar>(f, "axAccCalendar1").Value = date;
                Ui.Find<Button>(f, "btnSelect").PerformClick();
            });
        }

        /// <summary>Closes the next notice pop-up and hands back its text.</summary>
        private static Func<string> Popup()
        {
            string text = null;
            // The text is only captured when the pop-up shows, which happens after Popup has
            // returned. The caller therefore keeps the returned function and calls it after the
            // click that raised the notice; called too early, it yields null.
            Ui.When<frmPopup>(f => { text = f.label1.Text; f.Close(); });
            return () => text;
        }

        private static void Call(object target, string method, params object[] args)
        {
            // Only instance non-public methods are searched. A name that does not exist makes
            // GetMethod return null, so Invoke throws NullReferenceException, and an overloaded
            // name throws AmbiguousMatchException.
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>Clicks the "..." button of a selection box.</summary>
        private static void Select(Control form, string box)
        {
            // OnSelectClick runs on the box itself, so the box's own lookup opens. The Pick or
            // PickDate that answers it has to be set up before this call.
            Call(Ui.Find<Control>(form, box), "OnSelectClick", EventArgs.Empty);
        }

        private static void Click(Control form, string strip, string item)
        {
            Ui.Find<ToolStrip>(form, strip).Items[item].PerformClick();
        }

        private static DataGridView Grid(Control form, string name)
        {
            return Ui.Find<DataGridView>(form, name);
        }

        private static object[] Cells(Control form, string grid, string column)
        {
            // The grid's new-row placeholder is skipped, so only data rows count. An empty cell
            // comes back as null, which the voucher checks expect for the credit line's Debit.
            return Grid(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[column].Value).ToArray();
        }

        /// <summary>Clicks a row of a grid as the user does (CellClick on its last visible cell).</summary>
        private static void ClickRow(Control form, string grid, int row)
        {
            var g = Grid(form, grid);
            // Only a visible cell can become CurrentCell, so the last visible one is used; Last
            // throws if the row has no visible cell.
            DataGridViewCell cell = g.Rows[row].Cells.Cast<DataGridViewCell>().Last(c => c.Visible);
            g.CurrentCell = cell;
            // The event args carry the same column and row that a real click on that cell would.
            Call(g, "OnCellClick", new DataGridViewCellEventArgs(cell.ColumnIndex, row));
        }

        /// <summary>Answers the next dialog of type T: fills it, clicks the item, and closes it if it is still open.</summary>
        private static void Answer<T>(Action<T> fill, string item = "btnSave") where T : Form
        {
            Ui.When<T>(f =>
            {
                // With item null only fill runs. The finally closes the dialog even when fill or
                // the click throws, or when a refused save leaves the dialog open.
                try { fill(f); if (item != null) Ui.Click(f, item); }
                finally { if (f.Visible) f.Close(); }
            });
        }

        private static AccountVO Account(string number, int type = 1)
        {
            // AType defaults to 1, and the main-account test passes 2. The account's name is "acc
            // " plus its number, which the voucher test reads back from the AccountName column.
            return Seed.Save(new AccountVO { ANo = number, ENa = "acc " + number, AType = type });
        }

        private static tblCustSuppVO Customer(string name)
        {
            return Seed.Save(new tblCustSuppVO { ENa = name, MNo = name, MType = tblCustSuppVO.MTypes.Customer });
        }

        /// <summary>The settings row (no screen keeps it) with the car parent and the material group the lookups read.</summary>
        private static SettingVO Setting()
        {
            // An existing settings row is reused, and a code is set only where it is null. Codes
            // already stored, possibly with other defaults, are kept, and every car and material
            // made here follows them.
            SettingVO setting = new AppFDMBase().GetSettingBy() ?? new SettingVO();
            setting.CostParentCode = setting.CostParentCode ?? "CP9";
            setting.MatCategoryCode = setting.MatCategoryCode ?? "MC9";
            return Seed.Save(setting);
        }

        private static tblCostsVO Car(string name)
        {
            // Only the first comma-separated code is used: a stored "A,B" gives the parent code
            // "A".
            string parentCode = Setting().CostParentCode.Split(',')[0];
            tblCostsVO parent = Seed.Save(new tblCostsVO { ENa = "parent " + name, CONo = parentCode, IsCost = tblCostsVO.Kinds.Main });
            // The car is a Sub cost hanging under a Main cost that carries the settings parent
            // code.
            return Seed.Save(new tblCostsVO { ENa = name, CONo = "car-" + name, IsCost = tblCostsVO.Kinds.Sub, COPID = parent });
        }

        private static tblMatsVO Material(string name)
        {
            // The material's group takes the settings category code.
            var group = Seed.Save(new tblMatCategoryVO { ENa = "group " + name, CATNum = Setting().MatCategoryCode });
            return Seed.Save(new tblMatsVO { ENa = name, MNo = "m-" + name, CATID = group });
        }

        private ProjectVO Project(string name, tblCustSuppVO customer = null)
        {
            ProjectVO project = _fdm.GetNew();
            project.ENa = name;
            project.Customer = customer;
            // WithAccounts is off for these helper projects, unlike the numbering test, which
            // checks the five accounts made when it is on.
            project.WithAccounts = false;
            _fdm.Persist(project);
            return project;
        }

        private ProjectAnalysVO Unit(ProjectVO project, string name)
        {
            // The unit is built by ProjectAnalysFDM.GetNew but stored through ProjectFDM.Persist.
            ProjectAnalysVO unit = new FormData.Projects.ProjectAnalysFDM().GetNew();
            unit.ENa = name;
            unit.Project = project;
            _fdm.Persist(unit);
            return unit;
        }

        private AnalysCostVO CostCentre(ProjectAnalysVO unit, tblCostsVO car)
        {
            _fdm.PersistAnalysCost(unit, car);
            // Single expects the unit to have had no cost centre before. The duplicate test shows
            // that persisting the same car twice still leaves a single row.
            return _fdm.GetAnalysCostBy(unit).Single();
        }

        /// <summary>Opens the project as the list's Edit does and selects one of its tabs.</summary>
        private static frmProjectItem Open(ProjectVO project, string tab)
        {
            // The id is set before the form is constructed. Show is non-modal, so the form stays
            // open for the test to drive and the caller must close it.
            Helper.Id = project.Id;
            var form = new frmProjectItem();
            form.Show();
            var tabs = Ui.Find<XpTabStrip>(form, "tsProjectItem");
            tabs.SelectedItem = (FATabStripItem)tabs.Items[tab];
            return form;
        }

        /// <summary>A project with a budget, an advance percent and the two accounts of the advance.</summary>
        private ProjectVO AdvanceProject(string name)
        {
            ProjectVO project = Project(name);
            project.Budget = 2000;
            // Budget 2000 at 0.15 gives the 300 advance that the advance test expects. The second
            // Persist stores these fields on the row Project already created.
            project.AdvancePercent = 0.15m;
            project.CustomerAccount = Account(name + "-c");
            project.Prepayments = Account(name + "-p");
            _fdm.Persist(project);
            return project;
        }

        /// <summary>Adds a line to the open voucher: an amount, and its account picked from the lookup.</summary>
        private static void Line(Form voucher, string side, decimal amount, AccountVO account, string costCentre = null)
        {
            var g = Grid(voucher, "dgEntry");
            int row = g.Rows.Add();
            g.Rows[row].Cells[side].Value = amount;
            g.Rows[row].Cells["CostCenter"].Value = costCentre;
            // The Pick is set up before the AccountName cell is edited, and the voucher test reads
            // the picked names back from that column. A cost centre goes in as its code text, for
            // example "9077".
            Pick(account);
            g.CurrentCell = g.Rows[row].Cells["AccountName"];
            g.BeginEdit(false);
            g.EndEdit();
        }

        #endregion

        [Fact]
        public void ProjectListFindsAddsEditsAndDeletes()
        {
            var customer = Customer("list-customer");
            ProjectVO mine = Project("List-A", customer);
            Project("List-B");
            var list = new frmProjectIndex();
            list.Show();
            ((ToolStripTextBox)Ui.FindItem(list, "tbSearch")).Text = "List-";
            // The to-date is tomorrow, so projects created today fall inside the range.
            Ui.Find<DateTimePicker>(list, "dtToDate").Value = DateTime.Today.AddDays(1);
            Ui.Click(list, "btnRefresh");
            // The expected order puts List-B, the one saved later, first.
            Assert.Equal(new object[] { "List-B", "List-A" }, Cells(list, "dgProjects", "Name"));
            // Picking the customer narrows the list to List-A, the only project given that
            // customer.
            Pick(customer);
            Select(list, "stbCustomer");
            Ui.Click(list, "btnRefresh");
            Assert.Equal(new object[] { "List-A" }, Cells(list, "dgProjects", "Name"));

            ClickRow(list, "dgProjects", 0);
            Answer<frmProjectItem>(f => Ui.Find<TextBox>(f, "tbEnglishName").Text = "List-A2");
            // The handler gets a null sender and null args; the row comes from the ClickRow above.
            Call(list, "dgProjects_CellDoubleClick", null, null);
            Assert.Equal("List-A2", Db.Fresh<ProjectVO>(mine.Id).ENa);

            // List-C gets the same customer, so it shows under the filter that is still set, while
            // List-B stays hidden.
            Answer<frmProjectItem>(f =>
            {
                Ui.Find<TextBox>(f, "tbEnglishName").Text = "List-C";
                Ui.Find<CheckBox>(f, "cbWithAccounts").Checked = false;
                Pick(customer);
                Select(f, "tbCustomer");
            });
            Ui.Click(list, "btnAdd");
            Assert.Equal(new object[] { "List-C", "List-A2" }, Cells(list, "dgProjects", "Name"));

            // Row 1 is List-A2, so only List-C remains after the delete.
            ClickRow(list, "dgProjects", 1);
            Ui.CloseMessageBox();
            Ui.Click(list, "btnDelete");
            Assert.Equal(new object[] { "List-C" }, Cells(list, "dgProjects", "Name"));
            Assert.Null(Db.Fresh<ProjectVO>(mine.Id));
            list.Close();
        }

        [Fact]
        public void TodaysProjectIsListedWithTheDefaultDatesAndShownEdited()
        {
            Project("Today-A");
            var list = new frmProjectIndex();
            list.Show();
            ((ToolStripTextBox)Ui.FindItem(list, "tbSearch")).Text = "Today-";
            // No dates are set here, so the list's default range must include today for the
            // project to show.
            Ui.Click(list, "btnRefresh");
            Assert.Equal(new object[] { "Today-A" }, Cells(list, "dgProjects", "Name"));
            ClickRow(list, "dgProjects", 0);
            Answer<frmProjectItem>(f => Ui.Find<TextBox>(f, "tbEnglishName").Text = "Today-B");
            Ui.Click(list, "btnEdit");
            Assert.Equal(new object[] { "Today-B" }, Cells(list, "dgProjects", "Name"));
            list.Close();
        }

        [Fact]
        public void NewProjectIsNumberedAndWithAccountsGetsItsFiveAccounts()
        {
            // The number is read before anything is saved, so it is the number the new project
            // must take.
            int next = Seed.NextProjectNumber();
            var customer = Customer("entry-customer");
            // Accounts 81 to 85 are in the same order as the five boxes below, so index i pairs
            // each box with its parent.
            var parents = new[] { "81", "82", "83", "84", "85" }.Select(n => Account(n)).ToArray();
            // Id 0 opens the item form empty, for a new project.
            Helper.Id = 0;
            var form = new frmProjectItem();
            form.Show();
            Ui.Find<TextBox>(form, "tbEnglishName").Text = "Bridge";
            Pick(customer);
            Select(form, "tbCustomer");
            PickDate(new DateTime(2026, 3, 1));
            Select(form, "stbStartDate");
            PickDate(new DateTime(2026, 9, 30));
            Select(form, "stbFinishDate");
            string[] boxes = { "stbExpenses", "stbRevenues", "stbRetention", "stbPrepayments", "stbCustomerAccount" };
            for (int i = 0; i < 5; i++)
            {
                Pick(parents[i]);
                Select(form, boxes[i]);
            }
            Ui.Find<CheckBox>(form, "cbWithAccounts").Checked = true;
            Ui.Click(form, "btnSave");

            // The project is found by name through a search whose Code carries "Bridge", then
            // reloaded by its Id.
            ProjectVO saved = _fdm.GetById(_fdm.GetBy(new TripFDM.Search { Code = "Bridge" }).Single().Id);
            Assert.Equal(next, saved.Number);
            Assert.Equal(customer.Id, saved.Customer.Id);
            Assert.Equal(new DateTime(2026, 3, 1), saved.StartDate.Date);
            Assert.Equal(new DateTime(2026, 9, 30), saved.FinishDate.Date);
            AccountVO[] made = { saved.Expenses, saved.Revenues, saved.Retention, saved.Prepayments, saved.CustomerAccount };
            // Each of the five accounts made on save hangs under the parent picked in its box and
            // is named after the project.
            Assert.Equal(parents.Select(p => p.Id), made.Select(a => a.PAID));
            Assert.All(made, a => Assert.EndsWith("Bridge", a.ENa));
        }

        [Fact]
        public void AnEditedProjectPicksItsAccountsAmongTheMainOnes()
        {
            ProjectVO project = Project("Main-accounts");
            // One account of type 2 answers both lookups.
            AccountVO main = Account("86", 2);
            var form = Open(project, "tdGeneral");
            Pick(main);
            Select(form, "stbExpenses");
            Pick(main);
            Select(form, "stbRevenues");
            Ui.Click(form, "btnSave");
            ProjectVO saved = _fdm.GetById(project.Id);
            Assert.Equal(main.Id, saved.Expenses.Id);
            Assert.Equal(main.Id, saved.Revenues.Id);
        }

        [Fact]
        public void AnalysisUnitsAreListedAddedEditedAndDeleted()
        {
            ProjectVO project = Project("Units");
            var form = Open(project, "tabProjectAnalys");
            // The dialog's answer is prepared before Add opens it.
            Answer<frmAnalyisUnitItem>(f => Ui.Find<TextBox>(f, "tbEnglishName").Text = "Foundations");
            Click(form, "tsProjectAnalys", "btnAdd");
            Assert.Equal(new object[] { "Foundations" }, Cells(form, "dgProjectsAnalys", "Name"));

            ClickRow(form, "dgProjectsAnalys", 0);
            Answer<frmAnalyisUnitItem>(f => Ui.Find<TextBox>(f, "tbEnglishName").Text = "Walls");
            Click(form, "tsProjectAnalys", "btnEdit");
            Assert.Equal(new object[] { "Walls" }, Cells(form, "dgProjectsAnalys", "Name"));

            Ui.CloseMessageBox();
            Click(form, "tsProjectAnalys", "btnDelete");
            Assert.Empty(Cells(form, "dgProjectsAnalys", "Name"));
            // The search with an empty code finds no unit left for the project.
            Assert.Empty(_fdm.GetProjectAnalysBy(new TripFDM.Search { Code = "", Project = project }));
            form.Close();
        }

        [Fact]
        public void CostCentresOfAUnitAreListedAddedEditedAndDeleted()
        {
            ProjectVO project = Project("Costs");
            Unit(project, "Roads");
            tblCostsVO car = Car("truck-1");
            var form = Open(project, "tabProjectAnalys");
            ClickRow(form, "dgProjectsAnalys", 0);
            // Add here is answered by a Pick alone, with no item dialog prepared, and the picked
            // car's name shows as the new row.
            Pick(car);
            Click(form, "tsAnalysCosts", "btnAdd");
            Assert.Equal(new object[] { "truck-1" }, Cells(form, "dgAnalysCosts", "Name"));

            ClickRow(form, "dgAnalysCosts", 0);
            Answer<frmCostCenterItem>(f => Ui.Find<TextBox>(f, "tbEnglishName").Text = "truck-1b");
            Click(form, "tsAnalysCosts", "btnEdit");
            Assert.Equal(new object[] { "truck-1b" }, Cells(form, "dgAnalysCosts", "Name"));

            Ui.CloseMessageBox();
            Click(form, "tsAnalysCosts", "btnDelete");
            Assert.Empty(Cells(form, "dgAnalysCosts", "Name"));
            form.Close();
        }

        [Fact]
        public void MaterialsOfACostCentreAreListedAddedEditedAndDeleted()
        {
            ProjectVO project = Project("Materials");
            // One unit with one cost centre is enough for ClickRow on row 0 of both grids.
            CostCentre(Unit(project, "Bridges"), Car("truck-2"));
            tblMatsVO sand = Material("sand"), gravel = Material("gravel");
            var form = Open(project, "tabProjectAnalys");
            ClickRow(form, "dgProjectsAnalys", 0);
            ClickRow(form, "dgAnalysCosts", 0);
            foreach (tblMatsVO material in new[] { sand, gravel })
            {
                // Each pass of the loop captures its own material, so each dialog picks the right
                // one and sets quantity 3.
                Answer<frmCostCenterMaterialItem>(f => { Pick(material); Select(f, "stbMaterial"); Ui.Find<TextBox>(f, "tbQuantity").Text = "3"; });
                Click(form, "tsMaterials", "btnAdd");
            }
            Assert.Equal(new object[] { "sand", "gravel" }, Cells(form, "dgMaterials", "Name"));

            ClickRow(form, "dgMaterials", 1);
            Answer<frmCostCenterMaterialItem>(f => Ui.Find<TextBox>(f, "tbQuantity").Text = "5");
            Click(form, "tsMaterials", "btnEdit");
            // Only the second row changed, so the quantities read 3 and 5.
            Assert.Equal(new object[] { 3m, 5m }, Cells(form, "dgMaterials", "Quantity"));

            // Row 0 is sand, so after the delete only gravel remains.
            ClickRow(form, "dgMaterials", 0);
            Ui.CloseMessageBox();
            Click(form, "tsMaterials", "btnDelete");
            Assert.Equal(new object[] { "gravel" }, Cells(form, "dgMaterials", "Name"));
            form.Close();
        }

        [Fact]
        public void AnEmptyOrWordyAmountIsNamedAndSavedOnceItIsANumber()
        {
            ProjectVO project = Project("Amounts");
            CostCentre(Unit(project, "Dams"), Car("truck-4"));
            tblMatsVO clay = Material("clay");
            var form = Open(project, "tdGeneral");
            int named = 0;
            // For each wrong text, "" and then "ten", the save must leave the form visible. A
            // message that names the box without its "tb" prefix is counted; for tbBudget the text
            // looked for is "Budget".
            Action<Form, string> save = (f, box) =>
            {
                foreach (string wrong in new[] { "", "ten" })
                {
                    Ui.Find<TextBox>(f, box).Text = wrong;
                    Func<string> message = Ui.CloseMessageBox();
                    Ui.Click(f, "btnSave");
                    // Two boxes times two wrong values gives the 4 messages checked at the end.
                    if (message().Contains(box.Substring(2))) named++;
                }
                Assert.True(f.Visible);
                Ui.Find<TextBox>(f, box).Text = "4";
            };
            save(form, "tbBudget");
            Ui.Click(form, "btnSave");
            Assert.Equal(4m, Db.Fresh<ProjectVO>(project.Id).Budget);

            form = Open(project, "tabProjectAnalys");
            ClickRow(form, "dgProjectsAnalys", 0);
            ClickRow(form, "dgAnalysCosts", 0);
            // Inside the material dialog the same checks run, and Answer then clicks btnSave with
            // "4" in the box.
            Answer<frmCostCenterMaterialItem>(f => { Pick(clay); Select(f, "stbMaterial"); save(f, "tbQuantity"); });
            Click(form, "tsMaterials", "btnAdd");
            Assert.Equal(new object[] { 4m }, Cells(form, "dgMaterials", "Quantity"));
            Assert.Equal(4, named);
            form.Close();
        }

        [Fact]
        public void ADuplicateCostCentreOrMaterialIsRefused()
        {
            ProjectVO project = Project("Duplicates");
            ProjectAnalysVO unit = Unit(project, "Tunnels");
            tblCostsVO car = Car("truck-3");
            AnalysCostVO cost = CostCentre(unit, car);
            // A second persist of the same unit and car must still leave one row.
            _fdm.PersistAnalysCost(unit, car);
            Assert.Single(_fdm.GetAnalysCostBy(unit));

            tblMatsVO cement = Material("cement");
            for (int i = 0; i < 2; i++)
                _fdm.PersistCostMaterial(new ProjectCostMaterialVO { Project = project, AnalysCost = cost, CostCenter = car, Material = cement, Quantity = i + 1 });
            Assert.Equal(1m, _fdm.GetProjectCostMaterialBy(project, cost).Single().Quantity);
        }

        [Fact]
        public void AnAdvanceIsBudgetTimesPercentAsOneDebitAndOneCreditLine()
        {
            ProjectVO project = AdvanceProject("Advance");
            var form = Open(project, "tabPayments");
            object[] debit = null;
            // The debit column is read while the voucher is open, and the Popup set up inside the
            // fill closes the notice its save shows.
            Answer<frmEntryVoucher>(v => { debit = Cells(v, "dgEntry", "Debit"); Popup(); });
            Click(form, "tsPayments", "tsAdvance");
            // 2000 × 0.15 = 300 on the first line; the credit line's debit cell is empty.
            Assert.Equal(new object[] { 300m, null }, debit);

            Assert.Equal(new object[] { 300m }, Cells(form, "dgEntry", "total"));
            EntryVO entry = _fdm.GetEntryById((int)Cells(form, "dgEntry", "id").Single());
            Assert.Equal(EntryVO.Kinds.Advance, entry.Kind);
            var lines = new EntryFDM().GetEntryDetailsBy(entry);
            // EDtype 1 is the line debiting the customer account and EDtype 2 the line crediting
            // prepayments, both for 300.
            Assert.Equal(300m, lines.Single(l => l.EDtype == 1 && l.AIDDebt == project.CustomerAccount.Id).Total);
            Assert.Equal(300m, lines.Single(l => l.EDtype == 2 && l.AIDCredit == project.Prepayments.Id).Total);
            form.Close();
        }

        [Fact]
        public void ANewVoucherTakesItsLinesBranchAndDateAndIsEditedAndDeleted()
        {
            ProjectVO project = Project("Vouchers");
            AccountVO cash = Account("v-cash"), bank = Account("v-bank");
            BranchVO branch = Seed.Save(new BranchVO { ENa = "north", BNo = "b-north" });
            tblCostsVO centre = Seed.Save(new tblCostsVO { ENa = "site office", CONo = "9077", IsCost = tblCostsVO.Kinds.Main });
            var form = Open(project, "tabPayments");
            // The expected voucher number is asked for before the voucher opens, so it must match
            // what tbNumber shows.
            string next = new EntryFDM().GetNewEntry(project).Enum;
            string number = null;
            object[] names = null, debit = null;
            Answer<frmEntryVoucher>(v =>
            {
                number = Ui.Find<TextBox>(v, "tbNumber").Text;
                Pick(branch);
                Select(v, "stbBranch");
                PickDate(new DateTime(2026, 5, 4));
                Select(v, "stbVoucherDate");
                // The debit line carries "9077", the CONo of centre, which is checked below as
                // that line's ProjID.
                Line(v, "Debit", 70, cash, "9077");
                Line(v, "Credit", 70, bank);
                names = Cells(v, "dgEntry", "AccountName");
                Popup();
            });
            Click(form, "tsPayments", "btnAdd");
            Assert.Equal(next, number);
            Assert.Equal(new object[] { "acc v-cash", "acc v-bank" }, names);

            int id = (int)Cells(form, "dgEntry", "id").Single();
            EntryVO entry = _fdm.GetEntryById(id);
            Assert.Equal(new DateTime(2026, 5, 4), entry.Edate.Date);
            Assert.Equal(branch.Id, entry.BranchID.Id);
            Assert.Equal(70m, entry.Total);

            ClickRow(form, "dgEntry", 0);
            Answer<frmEntryVoucher>(v =>
            {
                debit = Cells(v, "dgEntry", "Debit");
                Ui.Find<TextBox>(v, "tbNote").Text = "edited";
                Popup();
            });
            Click(form, "tsPayments", "btnEdit");
            // Reopened, the voucher shows 70 on the debit line and nothing on the credit line.
            Assert.Equal(new object[] { 70m, null }, debit);
            Assert.Equal("edited", _fdm.GetEntryById(id).Note);
            var lines = new EntryFDM().GetEntryDetailsBy(entry);
            Assert.Equal(centre.Id, lines.Single(l => l.EDtype == 1).ProjID);
            Assert.Equal(bank.Id, lines.Single(l => l.EDtype == 2).AIDCredit);

            Ui.CloseMessageBox();
            Click(form, "tsPayments", "btnDelete");
            Assert.Empty(Cells(form, "dgEntry", "id"));
            Assert.Null(Db.Fresh<EntryVO>(id));
            form.Close();
        }

        [Fact]
        public void VoucherRefusals()
        {
            ProjectVO project = AdvanceProject("Refusals");
            var form = Open(project, "tabPayments");
            Func<string> refusal = null;
            Answer<frmEntryVoucher>(v =>
            {
                // 70 against 60 does not balance, so the save is refused and no voucher row
                // appears.
                Line(v, "Debit", 70, project.CustomerAccount);
                Line(v, "Credit", 60, project.Prepayments);
                refusal = Popup();
            });
            Click(form, "tsPayments", "btnAdd");
            Assert.Equal("sholud be debitSum = creditSum", refusal());
            Assert.Empty(Cells(form, "dgEntry", "id"));

            // The first advance goes through. For the second only a Popup is prepared, since it is
            // refused without a voucher dialog.
            Answer<frmEntryVoucher>(v => Popup());
            Click(form, "tsPayments", "tsAdvance");
            refusal = Popup();
            Click(form, "tsPayments", "tsAdvance");
            Assert.StartsWith("Alredy you did Advance", refusal());
            Assert.Single(Cells(form, "dgEntry", "id"));

            EntryVO posted = _fdm.GetEntryById((int)Cells(form, "dgEntry", "id").Single());
            // The voucher is marked posted straight in storage, so Delete must refuse it and keep
            // the row.
            posted.IsPost = 1;
            Seed.Save(posted);
            ClickRow(form, "dgEntry", 0);
            Ui.CloseMessageBox();
            refusal = Popup();
            Click(form, "tsPayments", "btnDelete");
            Assert.StartsWith("to Delete this Voucher", refusal());
            Assert.NotNull(Db.Fresh<EntryVO>(posted.Id));
            form.Close();
        }

        [Fact]
        public void ProjectUsersAreAddedWithTheProjectAndDeleted()
        {
            ProjectVO project = Project("Users");
            UserVO clerk = Seed.Save(new UserVO { ENa = "p-clerk", Code = "p-clerk" });
            var form = Open(project, "tabUsers");
            // Add on the users tab is answered by the Pick alone.
            Pick(clerk);
            Click(form, "tsUsers", "btnAdd");
            Assert.Equal(new object[] { "p-clerk" }, Cells(form, "dgUsers", "name"));
            Ui.Click(form, "btnSave");
            Assert.Equal(clerk.Id, _fdm.GetById(project.Id).ProjectUsers.Single().User.Id);

            form = Open(project, "tabUsers");
            Assert.Equal(new object[] { "p-clerk" }, Cells(form, "dgUsers", "name"));
            ClickRow(form, "dgUsers", 0);
            Ui.CloseMessageBox();
            // The link is gone from the reloaded project without a further Save.
            Click(form, "tsUsers", "btnDelete");
            Assert.Empty(Cells(form, "dgUsers", "name"));
            Assert.Empty(_fdm.GetById(project.Id).ProjectUsers);
            form.Close();
        }

        [Fact]
        public void AnalysisUnitIndexListsAddsEditsAndDeletes()
        {
            ProjectVO project = Project("Index-units");
            var index = new frmAnalyisUnitIndex();
            index.Show();
            ((ToolStripTextBox)Ui.FindItem(index, "tbSearch")).Text = "Piers";
            // The search box already holds "Piers", so after the add the list shows the new unit;
            // its project is picked inside the dialog.
            Answer<frmAnalyisUnitItem>(f => { Ui.Find<TextBox>(f, "tbEnglishName").Text = "Piers"; Pick(project); Select(f, "stbProject"); });
            Ui.Click(index, "btnAdd");
            Assert.Equal(new object[] { "Piers" }, Cells(index, "dgAnalys", "Name"));
            Assert.Equal(project.Id, _fdm.GetProjectAnalysBy(new TripFDM.Search { Code = "Piers", Project = project }).Single().Project.Id);

            ClickRow(index, "dgAnalys", 0);
            Answer<frmAnalyisUnitItem>(f => Ui.Find<TextBox>(f, "tbEnglishName").Text = "Piers-2");
            Ui.Click(index, "btnEdit");
            Assert.Equal(new object[] { "Piers-2" }, Cells(index, "dgAnalys", "Name"));

            Ui.CloseMessageBox();
            Ui.Click(index, "btnDelete");
            Assert.Empty(Cells(index, "dgAnalys", "Name"));
            index.Close();
        }
    }
}
