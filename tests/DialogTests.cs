/*
 * Tests the dialogs and controls of the UI libraries against the shared "db" collection fixture,
 * so they save real rows and open real forms. Each test builds a form in code, shows it and drives
 * it through public calls, button clicks or protected handlers reached by reflection, then checks
 * what the form shows and what reached the bound objects. A modal dialog blocks its caller, so the
 * steps it needs are handed to Ui.When before the call that opens it. The two helpers below read
 * FormBase's error state directly: Error gets the message text and Marked looks for the icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Forms;
using Common.Forms.Forms;
using Data.VO;
using Data.VO.Trip;
using WinClient.AppCode;
using XPControls;
using XPValidatingControls;
using Xunit;

namespace Tests
{
    /// <summary>The dialogs of the UI libraries (001, 008), each run from its public call.</summary>
    [Collection("db")]
    public class DialogTests
    {
        /// <summary>
        /// A FormBase with one [Entity] field. The child-form test expects FormBase to reload this
        /// field from the database when the form shows.
        /// </summary>
        public class UnitForm : FormBase
        {
            [Entity] public UnitVO Unit;
        }

        /// <summary>The message FormBase shows for the control.</summary>
        static string Error(FormBase form, Control box)
        {
            // The error provider is found on FormBase itself, so this also works for forms derived
            // from it. GetError gives no text when no error is set, which the last check of the
            // validating test compares against.
            var errors = typeof(FormBase).GetField("_errorProvider", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((ErrorProvider)errors.GetValue(form)).GetError(box);
        }

        /// <summary>Whether the error icon stands beside the control.</summary>
        static bool Marked(Control box)
        {
            // The icon is looked for among the parent's children as a visible control whose type
            // is named ErrorWindow. The condition Left == box.Right ties it to this box and holds
            // only where the icon sits flush against the box's right edge.
            return box.Parent.Controls.Cast<Control>().Any(c => c.GetType().Name == "ErrorWindow" && c.Visible && c.Left == box.Right);
        }

        [Fact]
        public void GridShowsRowsFindsOneAndMarksTheirStates()
        {
            // Four units are saved in list order, with names in lower case, so the search below
            // for "Charlie" also tests that case is ignored.
            var units = new[] { "alpha", "bravo", "charlie", "delta" }.Select(n => Seed.Save(new UnitVO { ENa = n, UNo = "g-" + n })).ToList();
            var form = new FormBase { Size = new Size(400, 300) };
            // With AllowUserToAddRows off the grid has no new-entry row, so row indexes match the
            // list: four rows now and five once echo is added.
            var grid = new XPGrid { Dock = DockStyle.Fill, ButtonDelete = new Button(), AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", DataPropertyName = "ENa" });
            form.Controls.Add(grid);
            var source = new BindingSource { DataSource = units };
            grid.DataSource = source;
            form.Show();
            Ui.Pump();
            Assert.Equal(new[] { "alpha", "bravo", "charlie", "delta" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["name"].Value));

            // These steps type the search text and press btn_Ready inside the find dialog.
            // ShowDialog below blocks until that happens, so the steps must be queued first.
            Ui.When<XPGrid2FindForm>(find =>
            {
                Ui.Find<TextBox>(find, "tbFind").Text = "Charlie";
                Ui.Find<Button>(find, "btn_Ready").PerformClick();
            });
            var dialog = new XPGrid2FindForm("", false);
            Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            // Find gets the lowercased text. The test expects it to return 2, the index of
            // charlie, and to select that row.
            Assert.Equal(2, grid.Find(dialog.StrToFind.ToLower(), dialog.IsFindNext));
            Assert.Equal(2, grid.SelectedCells[0].RowIndex);

            // There is one change for each mark. Echo is added as row 4 and alpha is edited in row
            // 0. The delete button acts on the row the find selected, row 2, which stays in the
            // grid marked as removed.
            source.Add(new UnitVO { ENa = "echo" });
            units[0].ENa = "alpha2";
            grid.ButtonDelete.PerformClick();
            Ui.Pump();
            // The grid is drawn to a bitmap and each row's state is read from one pixel of its
            // first cell, 4 px right of and 4 px above the centre. For example, a cell at (0, 22)
            // sized 100 by 22 is sampled at (54, 29). A colour not in marks reads as no state.
            var bitmap = new Bitmap(grid.Width, grid.Height);
            grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));
            var marks = new Dictionary<int, string> { { Color.Green.ToArgb(), "added" }, { Color.RoyalBlue.ToArgb(), "edited" }, { Color.Red.ToArgb(), "removed" } };
            Func<int, string> mark = row =>
            {
                Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
                string state;
                return marks.TryGetValue(bitmap.GetPixel(cell.X + cell.Width / 2 + 4, cell.Y + cell.Height / 2 - 4).ToArgb(), out state) ? state : "";
            };
            Assert.Equal(new[] { "edited", "", "removed", "", "added" }, Enumerable.Range(0, 5).Select(mark));
            form.Close();
        }

        [Fact]
        public void GridOnAPlainFormLeavesAnEmptyGridAloneValidatesEachCellAndTakesADoubleClick()
        {
            // The grid has only ButtonEnter and sits in a panel that is on no form. It must get
            // through construction and parenting without a form or data source.
            new Panel().Controls.Add(new XPGrid { ButtonEnter = new Button() });
            var form = new Form { Size = new Size(400, 300) };
            // A plain Form instead of FormBase, with all three buttons set, so the grid is tested
            // with no FormBase host.
            var grid = new XPGrid { Dock = DockStyle.Fill, ButtonEdit = new Button(), ButtonDelete = new Button(), ButtonEnter = new Button(), AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewTextBoxColumn { Name = "name", DataPropertyName = "ENa" });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "flag" });
            form.Controls.Add(grid);
            // The counter is raised by all three grid events; each part of the test below expects
            // it to stay at 0.
            int raised = 0;
            grid.XPGridEdit += (s, e) => raised++;
            grid.XPGridDelete += (s, e) => raised++;
            grid.XPGridSelect += (s, e) => raised++;
            var source = new BindingSource { DataSource = new List<UnitVO>() };
            grid.DataSource = source;
            form.Show();
            Ui.Pump();
            // With no rows, clicking the edit, delete and enter buttons and pressing F7 must raise
            // no event.
            foreach (Button button in new[] { grid.ButtonEdit, grid.ButtonDelete, grid.ButtonEnter }) button.PerformClick();
            TripTests.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.F7));
            Assert.Equal(0, raised);

            // Swapping the list through the BindingSource gives the grid one row without setting a
            // new DataSource.
            source.DataSource = new List<UnitVO> { new UnitVO { ENa = "alpha" } };
            Ui.Pump();
            var validated = new List<int>();
            grid.CellValidating += (s, e) => validated.Add(e.ColumnIndex);
            // DataGridViewCellValidatingEventArgs has no public constructor, so it is built by
            // reflection from column, row 0 and the proposed value "x". Columns 2 and 3 lie past
            // the two columns added above, and both are expected to reach CellValidating in order.
            foreach (int column in new[] { 2, 3 })
                TripTests.Raise(grid, "OnCellValidating", (EventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { column, 0, "x" }, null));
            Assert.Equal(new[] { 2, 3 }, validated);
            grid.CurrentCell = grid[2, 0];
            Rectangle cell = grid.GetCellDisplayRectangle(2, 0, false);
            // The double click lands 3 px inside cell (2, 0), the current cell. The counter must
            // still be 0 afterwards.
            TripTests.Raise(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, cell.X + 3, cell.Y + 3, 0));
            Assert.Equal(0, raised);
            form.Close();
        }

        [Fact]
        public void ValidatingTextBoxRaisesValidatingUnboundAndReadOnlyAndShowsAnEnumUnderASecondBinding()
        {
            // IsPosted is an enum value. The status box binds it to Text and binds Code to Tag, so
            // the box has a second binding beside the one that shows the enum.
            var trip = new TripVO { IsPosted = TripVO.InvoicePostStatuses.InvoiceUNPosted, Code = 4 };
            var form = new FormBase { Size = new Size(400, 200) };
            var status = new XPValidatingTextBox { Left = 120, Top = 10 };
            var free = new XPValidatingTextBox { Left = 120, Top = 40 };
            // free has no binding, and code and picked are read-only. The test expects all three
            // to raise Validating anyway.
            var code = new XPValidatingTextBox { Left = 120, Top = 70, ReadOnly = true };
            var picked = new XPVSelectionTextBox { Left = 120, Top = 100, Width = 150, ReadOnly = true };
            form.Controls.AddRange(new Control[] { status, free, code, picked });
            status.DataBindings.Add("Text", trip, "IsPosted");
            status.DataBindings.Add("Tag", trip, "Code");
            code.DataBindings.Add("Text", trip, "Code");
            picked.DataBindings.Add("Text", trip, "Code");
            var validated = new List<Control>();
            foreach (Control box in new Control[] { free, code, picked }) box.Validating += (s, e) => validated.Add((Control)s);
            form.Show();
            // ReadValue pushes the enum into Text now. The test then expects the readable form
            // "Invoice UNPosted" rather than the member name.
            status.DataBindings["Text"].ReadValue();
            Assert.Equal("Invoice UNPosted", status.Text);
            // ValidateChildren must raise Validating on the unbound and read-only boxes, in the
            // order they were added.
            form.ValidateChildren();
            Assert.Equal(new Control[] { free, code, picked }, validated);
            form.Close();
        }

        [Fact]
        public void ValidatingControlsShowTheRuleOfTheirVOAndTakeAValidValue()
        {
            var invoice = new TripInvoiceVO { Code = "c" };
            var trip = new TripVO();
            var form = new FormBase { Size = new Size(400, 200) };
            var number = new XPValidatingTextBox { Left = 120, Top = 10, Label = "Number" };
            var code = new XPVSelectionTextBox { Left = 120, Top = 40, Width = 150, Label = "Code" };
            var tripNumber = new XPValidatingComboBox { Left = 120, Top = 70, Label = "Trip" };
            form.Controls.AddRange(new Control[] { number, code, tripNumber });
            number.DataBindings.Add("Text", invoice, "Number");
            code.DataBindings.Add("Text", invoice, "Code");
            string picked = "";
            code.SelectClick += (s, e) => code.Text = picked;
            // pick calls the protected OnClick of the selection box's only Button. The test
            // expects this to raise SelectClick, whose handler copies picked into the box.
            Action pick = () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.All<Button>(code).Single(), new object[] { EventArgs.Empty });
            tripNumber.Items.AddRange(new object[] { "-1", "7" });
            tripNumber.DataBindings.Add("Text", trip, "Number");
            form.Show();
            // All three start invalid: the number is -5, pick empties the code "c" because picked
            // is still empty, and the trip number is "-1".
            number.Text = "-5";
            pick();
            tripNumber.SelectedIndex = 0;

            // Each round fixes one control and checks the message on the next one. The number
            // needs at least 0, the code is required, and the trip number also needs at least 0.
            // Only choosing "7" lets validation pass.
            Assert.False(form.ValidateChildren());
            Assert.Equal("The value must be at least 0", Error(form, number));
            number.Text = "5";
            Assert.False(form.ValidateChildren());
            Assert.Equal("A value is required", Error(form, code));
            picked = "INV-5";
            pick();
            Assert.False(form.ValidateChildren());
            Assert.Equal("The value must be at least 0", Error(form, tripNumber));
            tripNumber.SelectedIndex = 1;
            Assert.True(form.ValidateChildren());

            // After validation passes, every error is cleared. The bound objects hold the parsed
            // values 5, "INV-5" and 7.
            Assert.Equal(new[] { "", "", "" }, new Control[] { number, code, tripNumber }.Select(c => Error(form, c)));
            Assert.Equal(5, invoice.Number);
            Assert.Equal("INV-5", invoice.Code);
            Assert.Equal(7, trip.Number);
            form.Close();
        }

        [Fact]
        public void ChildFormReloadsItsEntitiesInItsOwnSessionAndRefreshesItsParent()
        {
            UnitVO unit = Seed.Save(new UnitVO { ENa = "before", UNo = "fb-1" });
            // Another session writes "after" and flushes it. Only the database holds the new name,
            // while unit in memory still says "before".
            using (var elsewhere = AppServer.Current.OpenNewSession())
            {
                elsewhere.Get<UnitVO>(unit.Id).ENa = "after";
                elsewhere.Flush();
            }
            var parent = new FormBase();
            object refreshedBy = null;
            parent.RefreshData += (s, e) => refreshedBy = s;
            parent.Show();
            // The child is made through the parent. The test expects closing it to raise the
            // parent's RefreshData with the child as sender.
            var child = parent.Form<UnitForm>(true);
            child.Unit = unit;
            var box = new TextBox();
            child.Controls.Add(box);
            child.Show();
            // Showing the form reloaded the [Entity] field: Unit is now the database row, and the
            // object assigned to it is left unchanged.
            Assert.Equal("after", child.Unit.ENa);
            Assert.Equal("before", unit.ENa);

            // An empty message clears the error and hides its icon.
            child.SetError(box, "wrong");
            Assert.True(Marked(box));
            child.SetError(box, "");
            Assert.False(Marked(box));

            child.Close();
            Assert.Same(child, refreshedBy);
            parent.Close();
        }

        [Fact]
        public void ListWarningListsTheItems()
        {
            string[] shown = null;
            Ui.When<FormListWarning>(f =>
            {
                shown = Ui.All<ListBox>(f).Single().Items.Cast<string>().ToArray();
                f.Close();
            });
            // The steps close the dialog with Close, which gives a modal form the result Cancel.
            // Show passes that result back.
            Assert.Equal(DialogResult.Cancel, FormListWarning.Show(new[] { "first row", "second row" }));
            Assert.Equal(new[] { "first row", "second row" }, shown);
        }

        [Fact]
        public void ProtoShowsTheMachineCodeAndRefusesASerial()
        {
            string[] code = null;
            Func<string> message = null;
            bool staysOpen = false;
            Ui.When<FormProto>(f =>
            {
                code = new[] { "tbHardKey1", "tbHardKey2", "tbHardKey3" }.Select(n => Ui.Find<TextBox>(f, n).Text).ToArray();
                Ui.Find<TextBox>(f, "tbSerial1").Text = "AAAAA";
                Ui.Find<TextBox>(f, "tbSerial2").Text = "BBBBB";
                Ui.Find<TextBox>(f, "tbSerial3").Text = "CCCCC";
                // This is queued before the click so the message box the refused serial opens is
                // closed. The returned function gives its text afterwards.
                message = Ui.CloseMessageBox();
                Ui.Find<Button>(f, "xpButton1").PerformClick();
                // Visibility is read before Close, to show that a refused serial leaves the form
                // open.
                staysOpen = f.Visible;
                f.Close();
            });
            var proto = new Common.Proto.Proto();
            new FormProto { Proto = proto }.Check();
            Assert.Equal(Common.Proto.Proto.GetFirstHardKeyParts(), code);
            Assert.Contains("Неправильный лицензионный ключ.", message());
            Assert.True(staysOpen);
            // The three 5-character parts are joined into one 15-character serial and kept even
            // though the key was refused.
            Assert.Equal("AAAAABBBBBCCCCC", proto.GetLicInfo().Serial);
        }

        [Fact]
        public void ReportFormShowsItsDataSources()
        {
            var report = new ReportForm { ReportName = "WinClient.Reports.Units.rdlc" };
            report.AddDatasource("Units", new List<UnitVO> { new UnitVO { ENa = "u1" }, new UnitVO { ENa = "u2" } });
            report.AddDatasource("Head", new UnitVO { ENa = "head" });
            report.Show();
            Assert.Equal("WinClient.Reports.Units.rdlc", Ui.Find<Label>(report, "lblReport").Text);
            // Each data source gets a tab with its row count. The list has 2 rows and the single
            // object counts as 1.
            Assert.Equal(new[] { "Units (2)", "Head (1)" }, Ui.All<TabPage>(report).Select(p => p.Text));
            Assert.Equal(new object[] { "u1", "u2" }, Ui.All<TabPage>(report).First().Controls.Cast<DataGridView>().Single()
                .Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ENa"].Value));
            report.Close();
        }

        [Fact]
        public void ListScreensBuildTheirStripsAndStatusCombos()
        {
            // The list and item screens below run with this user set.
            Helper.CurrentUser = new UserVO { ENa = "strip-user", IsMain = 1 };
            Seed.Save(new UnitVO { ENa = "kilo-s", UNo = "s-1" });
            Seed.Save(new UnitVO { ENa = "litre-s", UNo = "s-2" });
            var units = new WinClient.Trips.frmUnitIndex();
            units.Show();
            var strip = Ui.All<xpToolStripIndex>(units).Single();
            Assert.Equal("btnAdd,btnEdit,btnDelete,sepEdit,btnRefresh,btnPrint,sepPrint,lblSearch,tbSearch,btnTranslation,btnExit",
                string.Join(",", strip.Items.Cast<ToolStripItem>().Select(i => i.Name)));
            ((ToolStripTextBox)strip.Items["tbSearch"]).Text = "litre-s";
            Ui.Click(units, "btnRefresh");
            Assert.Equal(new object[] { "litre-s", null }, Ui.All<XPGrid>(units).Single().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));

            string[] itemStrip = null;
            // Add opens the item screen as a dialog. These steps record its strip and close it
            // through its own btnExit.
            Ui.When<WinClient.Trips.frmUnitItem>(item =>
            {
                itemStrip = Ui.All<ToolStripItm>(item).Single().Items.Cast<ToolStripItem>().Select(i => i.Name).ToArray();
                Ui.Click(item, "btnExit");
            });
            Ui.Click(units, "btnAdd");
            Assert.Equal(new[] { "btnSave", "btnDelete", "sepSave", "btnPrint", "btnRefresh", "sepPrint", "btnTranslation", "btnExit" }, itemStrip);
            Ui.Click(units, "btnExit");
            Assert.False(units.Visible);

            var trips = new WinClient.frmTrip();
            trips.Show();
            // Items 7 and 8 of the trip list's strip are the invoice and employee buttons it adds
            // to the standard strip.
            Assert.Equal(new[] { "tsInvoice", "tsEmployeeWS" }, Ui.All<xpToolStripIndex>(trips).Single().Items.Cast<ToolStripItem>().Skip(6).Take(2).Select(i => i.Name));
            var posted = Ui.Find<XpComboBox>(trips, "cbInvoicePosted");
            Assert.Equal(new[] { "All", "Invoice UNPosted", "InvoicePosted" }, posted.Items.Cast<object>().Select(posted.GetItemText));
            // Index 2 is "InvoicePosted", so SelectedValue must be the enum member itself, not its
            // text.
            posted.SelectedIndex = 2;
            Assert.Equal(TripVO.InvoicePostStatuses.InvoicePosted, posted.SelectedValue);
            trips.Close();
        }
    }
}
