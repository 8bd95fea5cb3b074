/*
 * Drives the index screens of units, branches, users, departments, item groups, employees, items,
 * cost centres and regions, and the Setting form, as a user would. Buttons on their tool strips
 * are clicked, and each item dialog is answered by a handler that Ui.When arms before the click.
 * Private handlers, such as dgParent_CellClick and the select boxes' _SelectClick, are invoked by
 * reflection through Handler. Search, Column, Grid and Select read grid rows and pick them by the
 * Name column; on two-level screens, SelectParent picks a main row, and the sub grid then lists
 * that row's subs. Results are checked on the grids, through the FDM classes and with Db.Fresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxXtremeCommandBars;
using Common;
using Data.VO;
using Data.VO.Employee;
using Data.VO.Trip;
using FormData.Trip;
using WinClient;
using WinClient.AppCode;
using WinClient.Trips;
using XtremeCommandBars;
using Xunit;

namespace Tests
{
    /// <summary>The list screens and Setting as the ribbon opens them: strips clicked, item dialogs answered.</summary>
    [Collection("db")]
    public class ListScreenTests
    {
        /// <summary>
        /// xUnit builds the class anew for each test, so every test starts as a main user; the
        /// users test lowers this itself.
        /// </summary>
        public ListScreenTests()
        {
            Helper.CurrentUser = new UserVO { IsMain = 1 };
        }

        [Theory]
        [InlineData(typeof(frmUnitIndex), typeof(frmUnitItem))]
        [InlineData(typeof(frmBranchtIndex), typeof(frmBranchItem))]
        [InlineData(typeof(frmUserIndex), typeof(frmUserItem))]
        [InlineData(typeof(frmEmpParttIndex), typeof(frmEmployeePartItem))]
        [InlineData(typeof(frmItemGrouptIndex), typeof(frmItemGroupItem))]
        public void ListAddsWithTheProposedNumberFindsEditsAndDeletes(Type screen, Type item)
        {
            // Each pair is an index screen and the item dialog its add and edit open.
            var index = (Form)Activator.CreateInstance(screen);
            index.Show();
            string name = "scr-" + item.Name, offered = null;
            // The number the new dialog proposes is kept; the search by name must then list
            // exactly it in the number column.
            Answer(item, f => { offered = Text(f, "tbNumber"); Fill(f, name); });
            Ui.Click(index, "btnAdd");
            Assert.Equal(new[] { offered }, Search(index, null, name, "number"));

            // The row just listed by the name search is the one edited.
            Select(Grid(index, null), name);
            Answer(item, f => Fill(f, name + "-b"));
            Ui.Click(index, "btnEdit");
            Assert.Equal(new[] { name + "-b" }, Search(index, null, name, "Name"));

            // Armed before the delete so its confirmation box is closed; the empty search after it
            // shows the delete went through.
            Ui.CloseMessageBox();
            Ui.Click(index, "btnDelete");
            Assert.Empty(Search(index, null, name, "Name"));
            index.Close();
        }

        [Fact]
        public void ADepartmentKeepsItsNote()
        {
            var index = new frmEmpParttIndex();
            index.Show();
            Answer(typeof(frmEmployeePartItem), f => { Fill(f, "scr-note-dept"); Ui.Find<TextBox>(f, "tbNote").Text = "night shift"; });
            Ui.Click(index, "btnAdd");
            // The new department is searched for so it can be selected.
            Search(index, null, "scr-note-dept", "Name");
            Select(Grid(index, null), "scr-note-dept");
            string note = null;
            // The edit dialog opens with the saved note; the handler only reads it before the
            // save.
            Answer(typeof(frmEmployeePartItem), f => note = Text(f, "tbNote"));
            Ui.Click(index, "btnEdit");
            index.Close();
            Assert.Equal("night shift", note);
        }

        [Fact]
        public void UsersListOpensOnlyForAMainUser()
        {
            Helper.CurrentUser = new UserVO { IsMain = 0 };
            var main = new FormMain();
            // A ribbon with one button, built on the form so there is a control to pass to the
            // execute handler.
            CommandBarControl users = main.CommandBars.AddRibbonBar("r").InsertTab(0, "t").Groups.AddGroup("g", 1)
                .Add(XTPControlType.xtpControlButton, 87, "Users", false, false);
            // Armed before the command runs; message() gives the text of the box it closed.
            var message = Ui.CloseMessageBox();
            // The execute handler is called directly with the button, as a click on it would call
            // it.
            Handler(main, "CommandBars_Execute", null, new _DCommandBarsEvents_ExecuteEvent(users));
            Assert.Contains("you don't have permission", message());
            // No users list was opened.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmUserIndex);
            main.Dispose();
        }

        [Fact]
        public void EmployeesAreListedByDepartmentAndMovedToTheDepartmentPicked()
        {
            // The Debit account picked later on the employee.
            Seed.Save(new Data.VO.Account.AccountVO { ANo = "A-emp", ENa = "scr-account", AType = (int)MovementTypes.Debit });
            var index = new frmEmployeeIndex();
            index.Show();
            Add(index, "tsMain", typeof(frmEmployeePartItem), f => Fill(f, "scr-dept-a"));
            Add(index, "tsMain", typeof(frmEmployeePartItem), f => Fill(f, "scr-dept-b"));
            // The employee is added under scr-dept-a, the main row now current.
            SelectParent(index, "scr-dept-a");
            Add(index, "tsProjects", typeof(frmEmployeeItem), f => { Fill(f, "scr-driver"); Pick(f, "stbAccount", "scr-account"); });
            // Only the new employee is listed under scr-dept-a.
            Assert.Equal(new[] { "scr-driver" }, Column(Grid(index, "dgChilds"), "Name"));

            Select(Grid(index, "dgChilds"), "scr-driver");
            // The edit moves the employee by picking scr-dept-b in its parent box.
            Answer(typeof(frmEmployeeItem), f => Pick(f, "stbParent", "scr-dept-b"));
            Click(index, "tsProjects", "btnEdit");
            // The sub grid, still for scr-dept-a, no longer lists the employee.
            Assert.Empty(Column(Grid(index, "dgChilds"), "Name"));
            SelectParent(index, "scr-dept-b");
            Assert.Equal(new[] { "scr-driver" }, Column(Grid(index, "dgChilds"), "Name"));
            // GetBy with an empty search and the current main row's id returns the one employee;
            // its account is the one picked.
            Assert.Equal("A-emp", new FormData.Employee.tblEmployeeFDM().GetBy(new TripFDM.Search(), IdOf(Grid(index, "dgParent"))).Single().Account.ANo);

            Select(Grid(index, "dgChilds"), "scr-driver");
            Ui.CloseMessageBox();
            Click(index, "tsProjects", "btnDelete");
            Assert.Empty(Column(Grid(index, "dgChilds"), "Name"));
            Ui.CloseMessageBox();
            // scr-dept-b is the current main row, so this deletes it, and the search finds only
            // scr-dept-a.
            Click(index, "tsMain", "btnDelete");
            Assert.Equal(new[] { "scr-dept-a" }, Search(index, "tsMain", "scr-dept", "Name"));
            index.Close();
        }

        [Fact]
        public void ItemsAreListedByGroupRightAfterTheyAreAdded()
        {
            // The unit picked on the new item.
            Seed.Save(new UnitVO { ENa = "scr-kg", UNo = "u-kg" });
            var index = new frmItemsIndex();
            index.Show();
            Add(index, "tsMain", typeof(frmItemGroupItem), f => Fill(f, "scr-goods"));
            SelectParent(index, "scr-goods");
            // The item is added under scr-goods with the seeded unit picked.
            Add(index, "tsProjects", typeof(frmItems), f => { Fill(f, "scr-sand"); Pick(f, "stbUnit", "scr-kg"); });
            Assert.Equal(new[] { "scr-sand" }, Column(Grid(index, "dgCosts"), "Name"));
            // Search's Code is given the item's name under the current group; the one match keeps
            // the unit picked.
            Assert.Equal("u-kg", new tblMatsFDM().GetBy(new TripFDM.Search { Code = "scr-sand" }, IdOf(Grid(index, "dgParent"))).Single().UID.UNo);

            Select(Grid(index, "dgCosts"), "scr-sand");
            Answer(typeof(frmItems), f => Fill(f, "scr-gravel"));
            Click(index, "tsProjects", "btnEdit");
            // The edited name shows in the sub grid.
            Assert.Equal(new[] { "scr-gravel" }, Column(Grid(index, "dgCosts"), "Name"));
            Ui.CloseMessageBox();
            Click(index, "tsProjects", "btnDelete");
            Assert.Empty(Column(Grid(index, "dgCosts"), "Name"));
            Ui.CloseMessageBox();
            // The group, emptied first, is deleted from the main strip.
            Click(index, "tsMain", "btnDelete");
            Assert.Empty(Search(index, "tsMain", "scr-goods", "Name"));
            index.Close();
        }

        [Fact]
        public void CostCentresMainAndSubAreAddedEditedAndDeletedFromTheirOwnStrips()
        {
            var index = new frmCostCenterIndex();
            index.Show();
            // The main centre takes the number a sub centre is offered next: the sub's offer must still be free.
            string subOffer = new tblCostsFDM().GetNew(tblCostsVO.Kinds.Sub).CONo;
            Add(index, "tsMain", typeof(frmCostCenterItem), f => { Fill(f, "scr-fleet"); Ui.Find<TextBox>(f, "tbNumber").Text = subOffer; });
            SelectParent(index, "scr-fleet");
            Add(index, "tsProjects", typeof(frmCostCenterItem), f => Fill(f, "scr-truck"));
            Assert.Equal(new[] { "scr-truck" }, Column(Grid(index, "dgCosts"), "Name"));

            Select(Grid(index, "dgCosts"), "scr-truck");
            Answer(typeof(frmCostCenterItem), f => Fill(f, "scr-fleet2"));
            // The current row is the sub, but the main strip's edit opens the main row scr-fleet
            // and renames it; its sub stays under it.
            Click(index, "tsMain", "btnEdit");
            Assert.Equal(new[] { "scr-fleet2" }, Search(index, "tsMain", "scr-fleet", "Name"));
            SelectParent(index, "scr-fleet2");
            // Clicking the renamed main lists its sub as before.
            Assert.Equal(new[] { "scr-truck" }, Column(Grid(index, "dgCosts"), "Name"));

            Add(index, "tsProjects", typeof(frmCostCenterItem), f => Fill(f, "scr-van"));
            // Each delete must leave only the subs not yet deleted: scr-van after scr-truck, then
            // none.
            foreach (string sub in new[] { "scr-truck", "scr-van" })
            {
                Select(Grid(index, "dgCosts"), sub);
                Ui.CloseMessageBox();
                Click(index, "tsProjects", "btnDelete");
                Assert.Equal(sub == "scr-truck" ? new[] { "scr-van" } : new string[0], Column(Grid(index, "dgCosts"), "Name"));
            }
            Ui.CloseMessageBox();
            Click(index, "tsMain", "btnDelete");
            Assert.Empty(Search(index, "tsMain", "scr-fleet", "Name"));
            index.Close();
        }

        [Theory]
        [InlineData(typeof(frmCostCenterIndex), "dgCosts")]
        [InlineData(typeof(frmEmployeeIndex), "dgChilds")]
        [InlineData(typeof(frmItemsIndex), "dgCosts")]
        public void SubRefreshWithNoMainRowListsNothing(Type screen, string subGrid)
        {
            // For each two-level screen, a main search that finds nothing leaves no main row, and
            // the sub refresh must then list nothing.
            var index = (Form)Activator.CreateInstance(screen);
            index.Show();
            Assert.Empty(Search(index, "tsMain", "scr-no-such-main", "Name"));
            Click(index, "tsProjects", "btnRefresh");
            Assert.Empty(Column(Grid(index, subGrid), "Name"));
            index.Close();
        }

        [Fact]
        public void DownKeyOnTheMainGridListsTheSubRowsOfTheRowItMovesTo()
        {
            foreach (string n in new[] { "1", "2" })
            {
                // For each n, one department and one item group named scr-kb-main plus n, each
                // with one sub row; Seed.Save returns what it saved, so the department becomes the
                // employee's Part inline.
                Seed.Save(new tblEmployeeVO { ENa = "scr-kb-sub" + n, Num = "kb" + n, Part = Seed.Save(new tblEmpPartsVO { ENa = "scr-kb-main" + n, Num = "kb" + n }) });
                tblMatCategoryVO group = Seed.Save(new tblMatCategoryVO { ENa = "scr-kb-main" + n, CATNum = "kb" + n, IsCat = tblMatCategoryVO.Kinds.Sub });
                Seed.Save(new tblMatsVO { ENa = "scr-kb-sub" + n, MNo = "kb" + n, CATID = group });
            }
            foreach (Form index in new Form[] { new frmEmployeeIndex(), new frmItemsIndex() })
            {
                index.Show();
                // The main search lists both mains; main1 is clicked so the key moves on from it.
                Search(index, "tsMain", "scr-kb-main", "Name");
                SelectParent(index, "scr-kb-main1");
                DataGridView main = Grid(index, "dgParent");
                // The key as the grid gets it from its window: down, then up.
                foreach (string raise in new[] { "OnKeyDown", "OnKeyUp" })
                    TripTests.Raise(main, raise, new KeyEventArgs(Keys.Down));
                Assert.Equal("scr-kb-main2", main.CurrentRow.Cells["Name"].Value);
                // The screen's other grid now lists main2's sub; Single needs exactly two grids on
                // the screen.
                Assert.Equal(new[] { "scr-kb-sub2" }, Column(Ui.All<DataGridView>(index).Single(g => g != main), "Name"));
                index.Close();
            }
        }

        [Fact]
        public void TakenNumberIsRefusedWithTheBEsMessageLeavingNothingPendingAndTheCorrectedOneSaves()
        {
            // A cost centre already holding the number taken-7.
            string taken = Seed.Save(new tblCostsVO { ENa = "scr-taken", CONo = "taken-7" }).CONo;
            var form = new frmCostCenterItem(tblCostsVO.Kinds.Main, null);
            form.Show();
            // The proposed number is kept for the second, corrected save.
            string offered = Text(form, "tbNumber");
            Fill(form, "scr-second");
            Ui.Find<TextBox>(form, "tbNumber").Text = taken;
            var message = Ui.CloseMessageBox();
            Ui.Click(form, "btnSave");
            // The refusal message is shown and the item stays open.
            Assert.Contains("Cost Number is Exist", message());
            Assert.True(form.Visible);
            // Meanwhile a save that opens no transaction of its own (a branch) is in the database at once.
            var branches = new FormData.Account.BranchFDM();
            Data.VO.Account.BranchVO branch = branches.GetNew();
            branches.Persist(branch);
            Assert.NotNull(Db.Fresh<Data.VO.Account.BranchVO>(branch.Id));

            // With the proposed number back, the save goes through and closes the item.
            Ui.Find<TextBox>(form, "tbNumber").Text = offered;
            Ui.Click(form, "btnSave");
            Assert.False(form.Visible);
            // Single picks, from the rows GetBy returns, the one with exactly the offered number,
            // and fails unless there is one.
            Assert.Equal("scr-second", new tblCostsFDM().GetBy(new TripFDM.Search { Code = offered }, tblCostsVO.Kinds.Main).Single(c => c.CONo == offered).ENa);
        }

        [Fact]
        public void RegionIsFoundByTheTripLookupOfItsTripTypeAndShownEditedAtOnce()
        {
            // The trip type the region is tied to.
            PropertiesVO type = Seed.TripType("R7");
            var index = new frmRegiogtIndex();
            index.Show();
            Answer(typeof(frmRegionItem), f =>
            {
                Fill(f, "scr-quarry");
                var types = Ui.Find<CheckedListBox>(f, "clbProperties");
                // The trip type's entry is matched by its shown text; FindIndex gives -1 if none
                // matches, and SetItemChecked then throws.
                types.SetItemChecked(types.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == type.Name), true);
            });
            Ui.Click(index, "btnAdd");
            // A region lookup filtered by the trip type lists the new region.
            Assert.Equal(new[] { "scr-quarry" }, Lookup(new frmSelect(frmSelect.Kinds.Region) { Property = type }));

            Select(Grid(index, null), "scr-quarry");
            Answer(typeof(frmRegionItem), f => Fill(f, "scr-port"));
            Ui.Click(index, "btnEdit");
            // Without a refresh, the edited name is already in the grid.
            Assert.Contains("scr-port", Column(Grid(index, null), "Name"));

            Select(Grid(index, null), "scr-port");
            Ui.CloseMessageBox();
            Ui.Click(index, "btnDelete");
            // After the delete the lookup finds nothing.
            Assert.Empty(Lookup(new frmSelect(frmSelect.Kinds.Region) { Property = type }));
            index.Close();
        }

        [Fact]
        public void SettingRowIsMadeByTheFirstSaveEditedByTheNextAndReadByTheLookups()
        {
            // Setting rows are cleared, so the first save must make the only one.
            Db.Clear("SettingVO");
            // Each lookup below has one main row with one sub row, keyed by the numbers F7, D7 and
            // G7 that the settings take.
            tblCostsVO fleet = Seed.Save(new tblCostsVO { ENa = "scr-fleet7", CONo = "F7" });
            Seed.Save(new tblCostsVO { ENa = "scr-car7", CONo = "F7-1", IsCost = tblCostsVO.Kinds.Sub, COPID = fleet });
            tblEmpPartsVO drivers = Seed.Save(new tblEmpPartsVO { ENa = "scr-drivers7", Num = "D7" });
            Seed.Save(new tblEmployeeVO { ENa = "scr-driver7", Num = "D7-1", Part = drivers });
            tblMatCategoryVO goods = Seed.Save(new tblMatCategoryVO { ENa = "scr-goods7", CATNum = "G7", IsCat = tblMatCategoryVO.Kinds.Sub });
            Seed.Save(new tblMatsVO { ENa = "scr-item7", MNo = "G7-1", CATID = goods });

            // The first save makes the setting row, with the employee section D7.
            SaveSetting(f => Ui.Find<TextBox>(f, "tbEmployeeSection").Text = "D7");
            SaveSetting(f =>
            {
                // The reopened form shows the saved section; this second save edits the same row.
                Assert.Equal("D7", Text(f, "tbEmployeeSection"));
                Ui.Find<TextBox>(f, "stbCostParent").Text = "F7";
                Ui.Find<TextBox>(f, "stbMatCategory").Text = "G7";
            });
            // Still a single row after two saves.
            Assert.Equal(1, AppServer.Current.Session.CreateQuery("from SettingVO").List().Count);

            // Each lookup lists only the row under the main the setting names.
            Assert.Equal(new[] { "scr-car7" }, Lookup(new frmSelect(frmSelect.Kinds.Car)));
            Assert.Equal(new[] { "scr-driver7" }, Lookup(new frmSelect(frmSelect.Kinds.Employee)));
            Assert.Equal(new[] { "scr-item7" }, Lookup(new frmSelect(frmSelect.Kinds.Mat)));
        }

        [Fact]
        public void F7FindsTheFirstRowHoldingPartOfANameAndShiftF7TheNextOne()
        {
            // Three units share the prefix; two hold "crate".
            foreach (string name in new[] { "f7-apple", "f7-crate-a", "f7-crate-b" })
                Seed.Save(new UnitVO { ENa = name, UNo = "n" + name });
            var index = new frmUnitIndex();
            index.Show();
            // The search lists the three units.
            Search(index, null, "f7-", "Name");
            DataGridView grid = Grid(index, null);
            // The keys as the grid gets them from its window (Shift can't be held from here).
            Action<Keys> press = key => grid.GetType().GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(key) });
            // The find form gets "CRATE"; the uppercase text still finds the lowercase names.
            Ui.When<Common.Forms.XPGrid2FindForm>(f => { Ui.Find<TextBox>(f, "tbFind").Text = "CRATE"; Ui.Find<Button>(f, "btn_Ready").PerformClick(); });
            press(Keys.F7);
            Assert.Equal("f7-crate-a", grid.SelectedCells[0].OwningRow.Cells["Name"].Value);
            // Shift+F7 moves on to the next row holding the text.
            press(Keys.F7 | Keys.Shift);
            Assert.Equal("f7-crate-b", grid.SelectedCells[0].OwningRow.Cells["Name"].Value);
            index.Close();
        }

        private static void SaveSetting(Action<Form> edit)
        {
            // The Setting form is shown, the edit runs, then its own save button is clicked.
            var setting = new Setting();
            setting.Show();
            edit(setting);
            Ui.Click(setting, "btnSave");
        }

        // Answers the next item dialog of that type: fills it, then saves it.
        private static void Answer(Type item, Action<Form> fill)
        {
            Ui.When(f => f.GetType() == item, f => { fill(f); Ui.Click(f, "btnSave"); });
        }

        private static void Add(Form index, string strip, Type item, Action<Form> fill)
        {
            // Arms the answer for the item dialog, then clicks add on the named strip.
            Answer(item, fill);
            Click(index, strip, "btnAdd");
        }

        private static void Click(Form index, string strip, string button)
        {
            // PerformClick on the strip item of that name.
            Ui.Find<ToolStrip>(index, strip).Items[button].PerformClick();
        }

        private static void Fill(Form item, string name)
        {
            // Searched through all child controls; a box the dialog lacks is skipped, so one call
            // fills every kind of item dialog.
            foreach (string box in new[] { "tbEnglishName", "tbLocalName", "tbPassword" })
                foreach (Control found in item.Controls.Find(box, true))
                    found.Text = name;
        }

        private static string Text(Form form, string name)
        {
            return Ui.Find<TextBox>(form, name).Text;
        }

        // Clicks the "..." of a select box (its handler: the button takes no focus, so PerformClick skips it)
        // and picks the row of that name in the lookup it opens.
        private static void Pick(Form item, string box, string name)
        {
            Ui.When<frmSelect>(f =>
            {
                Ui.Find<TextBox>(f, "tbSearch").Text = name;
                DataGridView grid = Ui.Find<DataGridView>(f, "dgData");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Name"].Value == name).Cells["Name"];
                // The lookup's double-click handler runs with the chosen row current.
                Handler(f, "dgData_CellDoubleClick", grid, null);
            });
            Handler(item, box + "_SelectClick", null, EventArgs.Empty);
        }

        private static IList<string> Lookup(frmSelect lookup)
        {
            // Shows the lookup, reads its Name column and closes it.
            lookup.Show();
            IList<string> names = Column(Ui.Find<DataGridView>(lookup, "dgData"), "Name");
            lookup.Close();
            return names;
        }

        private static void Handler(Form form, string name, object sender, object args)
        {
            // Invokes a non-public instance method of the form by name with the sender and args an
            // event would pass; an unknown name makes GetMethod return null and the call throw.
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, args });
        }

        private static DataGridView Grid(Form index, string name)
        {
            // With no name, the screen must hold exactly one grid.
            return name == null ? Ui.All<DataGridView>(index).Single() : Ui.Find<DataGridView>(index, name);
        }

        private static IList<string> Search(Form index, string strip, string text, string column)
        {
            // With no strip given, the first tool strip carrying a search box is used and the
            // screen's one grid read; with a strip, the main grid dgParent.
            ToolStrip tools = strip == null ? Ui.All<ToolStrip>(index).First(t => t.Items.ContainsKey("tbSearch")) : Ui.Find<ToolStrip>(index, strip);
            tools.Items["tbSearch"].Text = text;
            tools.Items["btnRefresh"].PerformClick();
            return Column(Grid(index, strip == null ? null : "dgParent"), column);
        }

        private static IList<string> Column(DataGridView grid, string column)
        {
            // The grid's new row is skipped; a null cell reads as an empty string.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        private static void Select(DataGridView grid, string name)
        {
            // The first row of that name becomes current; no such row throws.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Name"].Value == name).Cells["Name"];
        }

        // A click on a main row, which lists its sub rows.
        private static void SelectParent(Form index, string name)
        {
            DataGridView grid = Grid(index, "dgParent");
            Select(grid, name);
            // Setting CurrentCell alone does not run the cell click handler, so it is invoked with
            // the new cell's position.
            Handler(index, "dgParent_CellClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
        }

        private static int IdOf(DataGridView grid)
        {
            // The id cell of the current row, as an int.
            return Convert.ToInt32(grid.CurrentRow.Cells["id"].Value);
        }
    }
}
