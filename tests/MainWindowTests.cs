/*
 * Drives the WinForms client's FormMain and its dialogs in-process. Most tests save a Config
 * holding a connection to the test database, show FormMain, and log in by clicking that
 * connection's link and answering frmUserLogin. They then run ribbon commands by id and check the
 * resulting MDI children, message texts, cultures and layout. Dialogs are answered by callbacks
 * registered with Ui.When before the action that opens them. The result of Ui.CloseMessageBox is
 * called afterwards to check the message text. Protected On… methods and FormMain's private
 * command handler are reached by reflection through Raise and Execute. Dispose closes all open
 * forms and restores the config path, layout direction and thread cultures that tests change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AxXtremeCommandBars;
using Common;
using Data.VO;
using MySql.Data.MySqlClient;
using WinClient;
using WinClient.AppCode;
using WinClient.BaseForm;
using XPControls;
using XtremeCommandBars;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Both cultures are captured when the test instance is built, so Dispose can undo the
        /// language switch made by LanguageFlipsCaptionsCultureAndLayoutAndRebuildsTheRibbon.
        /// </summary>
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture, _uiCulture = Thread.CurrentThread.CurrentUICulture;

        public MainWindowTests()
        {
            // Each test gets its own new temp file as the client's config, so connections saved by
            // one test do not show up in another.
            Config.FilePath = Path.GetTempFileName();
        }

        public void Dispose()
        {
            // ToList copies OpenForms first, because closing a form removes it from the collection
            // being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            File.Delete(Config.FilePath);
            Config.FilePath = null;
            // Layout goes back to left-to-right for the next test.
            Helper.RightToLeft = false;
            Thread.CurrentThread.CurrentCulture = _culture;
            Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }

        [Fact]
        public void LoginTakesTheUserAndAWrongPasswordStays()
        {
            Seed.Save(new UserVO { ENa = "boss", Password = "secret", IsMain = 1, Code = "900" });
            var login = new frmUserLogin();
            login.Show();
            Ui.Find<TextBox>(login, "tbUserName").Text = "boss";
            Ui.Find<TextBox>(login, "tbPassword").Text = "wrong";
            // The message watcher is set before the click, so the box raised by the failed login
            // is caught and closed instead of blocking the test.
            var message = Ui.CloseMessageBox();
            Ui.Find<Button>(login, "btnLogin").PerformClick();
            // After the wrong password no user name is set and the login form stays visible.
            Assert.Equal("", Helper.UserName);
            Assert.Contains("Please Confirm UserName or Password", message());
            Assert.True(login.Visible);

            Ui.Find<TextBox>(login, "tbPassword").Text = "secret";
            Ui.Find<Button>(login, "btnLogin").PerformClick();
            Assert.Equal("boss", Helper.UserName);
            Assert.Equal(1, Helper.CurrentUser.IsMain);
            Assert.False(login.Visible);
        }

        [Fact]
        public void AddDataBaseMakesTheDatabaseAddExistNeedsOneAndTheLinkLogsIn()
        {
            FormMain main = Show();
            var db = new MySqlConnectionStringBuilder(Db.ConnectionString);
            // The "_made" database is dropped first, so the first btnExistDB attempt names a
            // database that does not exist.
            string made = db.Database + "_made";
            Sql("DROP DATABASE IF EXISTS `" + made + "`");
            var message = Ui.CloseMessageBox();
            // btnExistDB on a missing database shows the connection-parameters message, leaves the
            // dialog open, and saves no connection.
            Assert.True(AddConnection(main, "btnExistDB", db, made));
            Assert.Contains("check your connection parameters", message());
            Assert.Empty(Config.GetConnections());

            // btnAddDataBase makes the missing database and closes the dialog. btnExistDB then
            // accepts the existing test database, so both connections are saved in that order.
            Assert.False(AddConnection(main, "btnAddDataBase", db, made));
            Assert.False(AddConnection(main, "btnExistDB", db, db.Database));
            Assert.Equal(new[] { made, db.Database }, Config.GetConnections().Select(c => c.DataBaseName));
            // Links are labelled in saving order as "n. server/database".
            Assert.Equal(new[] { "1. " + db.Server + "/" + made, "2. " + db.Server + "/" + db.Database }, Ui.All<LinkLabel>(main).Select(l => l.Text));
            Sql("DROP DATABASE `" + made + "`");

            // The last link points at the test database, which still exists after the made one is
            // dropped.
            LogIn(main, Ui.All<LinkLabel>(main).Last(), MainUser());
            // After login the slide bar is hidden and the command bars show a ribbon.
            Assert.False(Ui.Find<Control>(main, "panelSlidBar").Visible);
            Assert.IsType<RibbonBar>(Ui.Find<AxCommandBars>(main, "CommandBars").ActiveMenuBar);
        }

        /// <summary>Saves the connection through the dialog; true when the dialog stays open after Save (it is then closed).</summary>
        private static bool AddConnection(FormMain main, string button, MySqlConnectionStringBuilder db, string database)
        {
            // Set inside the callback, which runs when frmConnection opens during the click below.
            bool staysOpen = false;
            Ui.When<frmConnection>(f =>
            {
                Ui.Find<ComboBox>(f, "cbDBType").SelectedIndex = 4;
                // Server, user and password come from the test connection string; only the
                // database name varies between calls.
                Ui.Find<TextBox>(f, "MyServer").Text = db.Server;
                Ui.Find<TextBox>(f, "MyDB").Text = database;
                Ui.Find<TextBox>(f, "MyUser").Text = db.UserID;
                Ui.Find<TextBox>(f, "MyPassword").Text = db.Password;
                Ui.Find<Button>(f, "btnSave").PerformClick();
                staysOpen = f.Visible;
                // A dialog left open after Save is closed here, so no dialog stays behind for the
                // following steps.
                if (staysOpen) f.Close();
            });
            Ui.Find<Button>(main, button).PerformClick();
            return staysOpen;
        }

        private static void Sql(string sql)
        {
            // The raw SQL runs on the application's own session, so schema and data changes hit
            // the database the client reads.
            AppServer.Current.Session.CreateSQLQuery(sql).ExecuteUpdate();
        }

        [Fact]
        public void RibbonOpensEachScreenByItsId()
        {
            UserVO user = MainUser();
            // Adding the user's id to the name keeps the trip type distinct from those made by
            // other tests.
            PropertiesVO tripType = Seed.TripType("rb" + user.Id);
            Seed.Save(new PropertyDetailsVO { Property = tripType, User = user });
            // SettingVO is emptied first, so after the seed script runs the table holds the
            // settings row the script inserts.
            Db.Clear("SettingVO");
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.sql"))); // a new database's settings row: frmTripItem reads it
            FormMain main = LoggedIn(user);
            // Maps each command id to the screen type it must open. The trip type's own id is
            // expected to open frmTripItem; the other ids are fixed.
            var screens = new Dictionary<int, Type>
            {
                { 64, typeof(frmTrip) }, { tripType.Id, typeof(frmTripItem) }, { 71, typeof(frmTripInvoiceIndex) },
                { 75, typeof(WinClient.Trips.frmProjectIndex) }, { 63, typeof(Setting) }, { 76, typeof(WinClient.frmProperties.frmTripPropertyIndex) },
                { 83, typeof(WinClient.Trips.frmCostCenterIndex) }, { 85, typeof(WinClient.Trips.frmItemsIndex) }, { 86, typeof(WinClient.Trips.frmEmployeeIndex) },
                { 87, typeof(WinClient.Trips.frmUserIndex) }, { 88, typeof(WinClient.Trips.frmUnitIndex) }, { 89, typeof(WinClient.Trips.frmItemGrouptIndex) },
                { 78, typeof(WinClient.Trips.frmRegiogtIndex) }, { 90, typeof(WinClient.Trips.frmBranchtIndex) }, { 91, typeof(WinClient.Trips.frmEmpParttIndex) },
            };
            // All screens open on the same main window, so each check only looks for a child of
            // the expected type among the MDI children.
            foreach (var screen in screens)
            {
                Execute(main, screen.Key);
                Assert.Contains(main.MdiChildren, f => f.GetType() == screen.Value);
            }
        }

        [Fact]
        public void UsersListOpensOnlyForAMainUser()
        {
            // The Guid keeps the user name unique, so the login picks exactly this non-main user.
            FormMain main = LoggedIn(Seed.Save(new UserVO { ENa = "clerk-" + Guid.NewGuid(), Password = "pw", IsMain = 0 }));
            var message = Ui.CloseMessageBox();
            // Id 87 opens frmUserIndex for a main user; for this user it shows the permission
            // message and opens no screen.
            Execute(main, 87);
            Assert.Contains("you don't have permission to edit", message());
            Assert.Empty(main.MdiChildren);
        }

        [Fact]
        public void DataBaseRefreshUpdatesTheSchema()
        {
            FormMain main = LoggedIn(MainUser());
            // Dropping IconName puts the schema behind the model. Command 69 must report "Updated"
            // and add the column back, which the information_schema count confirms.
            Sql("ALTER TABLE MenuItemVO DROP COLUMN IconName");
            var message = Ui.CloseMessageBox();
            Execute(main, 69);
            Assert.Contains("Updated", message());
            Assert.Equal(1L, Convert.ToInt64(AppServer.Current.Session.CreateSQLQuery(
                "SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'MenuItemVO' AND COLUMN_NAME = 'IconName'").UniqueResult()));
        }

        [Fact]
        public void ExitClosesTheScreensLogsOutAndBringsTheSlideBarBack()
        {
            FormMain main = LoggedIn(MainUser());
            // The units screen is opened first, so there is a child for command 56 to close.
            Execute(main, 88);
            Execute(main, 56);
            Assert.Empty(main.MdiChildren);
            Assert.True(Ui.Find<Control>(main, "panelSlidBar").Visible);

            // Clicking the link again opens the login, which is cancelled; the slide bar must
            // still be showing.
            Ui.When<frmUserLogin>(l => Ui.Find<Button>(l, "btnCancel").PerformClick());
            Raise(Ui.All<LinkLabel>(main).Last(), "OnClick", EventArgs.Empty);
            Assert.True(Ui.Find<Control>(main, "panelSlidBar").Visible);
        }

        [Fact]
        public void RemoveDataBaseOpensBeforeLoginAndDeletesTheConnectionAndItsLink()
        {
            Connection other = Db.Connection();
            // Appending "_other" gives a second connection whose string differs from the test one.
            other.ConnectionString += "_other";
            Config.Save(new Config { Connections = { Db.Connection(), other } });
            // No user is logged in, so the remove screen is reached from the login-free state.
            Helper.CurrentUser = null;
            FormMain main = Show();
            Ui.When<frmRemoveExistingDatabase>(f =>
            {
                // The nested watcher answers the confirmation box, matched by its type name, by
                // pressing its OK button.
                Ui.When(box => box.GetType().Name == "MessageBoxForm", box => Ui.All<Button>(box).First(b => b.Text == "OK").PerformClick());
                Ui.Click(f, "btnDelete");
                f.Close();
            });
            Ui.Find<Button>(main, "btnRemoveDataBase").PerformClick();
            // Only the other connection stays in the config, and the main window keeps one link.
            Assert.Equal(new[] { other.ConnectionString }, Config.GetConnections().Select(c => c.ConnectionString));
            Assert.Single(Ui.All<LinkLabel>(main));
        }

        [Fact]
        public void LanguageFlipsCaptionsCultureAndLayoutAndRebuildsTheRibbon()
        {
            // The unit's ANa and ENa differ, so the grid shows which name the current language
            // uses.
            Seed.Save(new UnitVO { ENa = "lang-en", ANa = "\u0648\u062d\u062f\u0629", UNo = "lang-1" });
            FormMain main = LoggedIn(MainUser());
            Execute(main, 88);
            ClickLanguage(main);
            // Switching language closes the open units screen.
            Assert.Empty(main.MdiChildren);
            Assert.Equal("ar-AE", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("ar-AE", Thread.CurrentThread.CurrentCulture.Name);
            Assert.True(Ui.Find<AxCommandBars>(main, "CommandBars").CtlRightToLeft);
            Assert.Contains(Ui.All<Button>(main), b => b.Text == "&\u0627\u0644\u0631\u062d\u0644\u0627\u062a");
            Execute(main, 88);
            // The screen reopened after the switch is right-to-left, and its grid shows the unit's
            // ANa in the Name column.
            Assert.Equal(RightToLeft.Yes, main.MdiChildren.Single().RightToLeft);
            Assert.Contains(Ui.Find<DataGridView>(main.MdiChildren.Single(), "dgUnit").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Name"].Value == "\u0648\u062d\u062f\u0629");

            ClickLanguage(main);
            // A second click returns the culture to en-US and the English caption.
            Assert.Equal("en-US", Thread.CurrentThread.CurrentCulture.Name);
            Assert.Contains(Ui.All<Button>(main), b => b.Text == "&Trips");
        }

        [Fact]
        public void TranslatedLabelIsSavedForTheFormAndShownOnTheNextOpen()
        {
            FormMain main = LoggedIn(MainUser());
            Execute(main, 71);
            // The watcher answers the frmTranslat dialog that Ctrl+F11 on the invoice grid opens.
            // It gives the tbToCode row a new English label and saves it.
            Ui.When<frmTranslat>(t =>
            {
                DataGridViewRow row = Ui.Find<DataGridView>(t, "dgControls").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ControlID"].Value == "tbToCode");
                row.Cells["ENa"].Value = "Upto No";
                Ui.CloseMessageBox();
                Ui.Click(t, "btnSave");
            });
            Raise(Ui.Find<DataGridView>(main.MdiChildren.Single(), "dgTripsInvoice"), "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F11));
            // The screen is closed and reopened, so the label is read again from the saved
            // translation.
            main.MdiChildren.Single().Close();

            Execute(main, 71);
            Assert.Equal("Upto No", Ui.Find<XpTextBox>(main.MdiChildren.Single(), "tbToCode").Label);
            // TranslationVO is emptied, so the saved label does not change later tests' screens.
            Db.Clear("TranslationVO");
        }

        [Fact]
        public void ShortKeysListTheKeysAndPressTheScreensButtons()
        {
            FormMain main = LoggedIn(MainUser());
            Execute(main, 88);
            Form units = main.MdiChildren.Single();
            DataGridView grid = Ui.All<DataGridView>(units).First();
            var clicked = new List<string>();
            // The handler on the last ToolStrip records every toolbar button that the keys press.
            Ui.All<ToolStrip>(units).Last().ItemClicked += (s, e) => clicked.Add(e.ClickedItem.Name);
            int keys = 0;
            // The watcher counts the rows of frmShortKeys and closes it. Between them, F2 and F6
            // must open that list with 9 keys and press only btnRefresh.
            Ui.When<frmShortKeys>(k => { keys = Ui.Find<ListView>(k, "lvKeys").Items.Count; k.Close(); });
            Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.F2));
            Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.F6));
            Assert.Equal(9, keys);
            Assert.Equal(new[] { "btnRefresh" }, clicked);

            // Escape on the grid closes the screen and disposes it.
            Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(units.IsDisposed);
        }

        [Fact]
        public void KeysOnAScreenKeepToTheirJobs()
        {
            FormMain main = LoggedIn(Seed.Save(new UserVO { ENa = "keys-" + Guid.NewGuid(), Password = "pw", IsMain = 0 }));
            Execute(main, 88);
            Form units = main.MdiChildren.Single();
            DataGridView grid = Ui.All<DataGridView>(units).First();
            // A search for a unit that does not exist empties the grid before any keys are sent.
            var search = (ToolStripTextBox)Ui.FindItem(units, "tbSearch");
            search.Text = "no-such-unit";
            Ui.Click(units, "btnRefresh");
            var clicked = new List<string>();
            Ui.All<ToolStrip>(units).Last().ItemClicked += (s, e) => clicked.Add(e.ClickedItem.Name);

            // Delete in the search box only edits the text. Delete on the grid presses btnDelete
            // exactly once.
            Raise(search.TextBox, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "btnDelete" }, clicked);
            // For this non-main user, Ctrl+F11 opens no translation dialog, and typing a letter on
            // the screen raises no message box.
            Assert.False(Opens(f => f is frmTranslat, () => Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F11))));
            Assert.False(Opens(f => f.GetType().Name == "MessageBoxForm", () => Raise(units, "OnKeyPress", new KeyPressEventArgs('a'))));
        }

        [Fact]
        public void AboutAndTheSystemMenuOpenNoTripEntry()
        {
            FormMain main = LoggedIn(MainUser());
            // None of these four command ids may leave an MDI child open.
            foreach (int id in new[] { 40, 48, 49, 54 }) Execute(main, id);
            Assert.Empty(main.MdiChildren);
        }

        [Fact]
        public void SlideBarStandsAtTheWindowsLeftEdgeWhereverTheWindowIs()
        {
            Config.Save(new Config { Connections = { Db.Connection() } });
            // The window sits at x 300, so the bar's Left of 5 is checked in window coordinates,
            // not against the window's place on screen.
            var main = new FormMain { WindowState = FormWindowState.Normal, StartPosition = FormStartPosition.Manual, Location = new Point(300, 40) };
            main.Show();
            Activate(main);
            Ui.Pump();
            Control bar = Ui.Find<Control>(main, "panelSlidBar");
            Assert.Equal(5, bar.Left);

            LogIn(main, Ui.All<LinkLabel>(main).Single(), MainUser());
            // After login and command 56 the bar is back at the same Left.
            Execute(main, 56);
            Assert.Equal(5, bar.Left);
        }

        [Fact]
        public void LoginOnAnOlderSchemaShowsTheErrorAndUpdatesIt()
        {
            UserVO user = MainUser();
            // Dropping ExpDate makes the login fail. The message must name the column, the login
            // form stays open, and the column is back afterwards.
            Sql("ALTER TABLE tblUsers DROP COLUMN ExpDate");
            var login = new frmUserLogin();
            login.Show();
            Ui.Find<TextBox>(login, "tbUserName").Text = user.ENa;
            Ui.Find<TextBox>(login, "tbPassword").Text = user.Password;
            var message = Ui.CloseMessageBox();
            Ui.Find<Button>(login, "btnLogin").PerformClick();
            Assert.Contains("ExpDate", message());
            Assert.True(login.Visible);
            Assert.Equal(1L, Convert.ToInt64(AppServer.Current.Session.CreateSQLQuery(
                "SELECT COUNT(*) FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = 'tblUsers' AND COLUMN_NAME = 'ExpDate'").UniqueResult()));
        }

        [Fact]
        public void ConfigValueThatIsSetIsReadBack()
        {
            string key = "trips-test-" + Guid.NewGuid();
            // An int stored under a fresh Guid key must read back as the same value.
            AppServer.Current.SetConfigValue(key, 7);
            Assert.Equal(7, AppServer.Current.GetConfigValue<int>(key));
        }

        [Fact]
        public void TranslationsReachANestedComboAndEachGridsOwnColumns()
        {
            // A unique form name keeps the saved translations tied to this form alone.
            var form = new Form { Name = "translated-" + Guid.NewGuid() };
            var combo = new XpComboBox { Name = "cbKind", Label = "Kind" };
            var inner = new Panel();
            // The combo sits two panels deep beside plain labels, and each grid has its own
            // column.
            inner.Controls.AddRange(new Control[] { combo, new Label() });
            var outer = new Panel();
            outer.Controls.AddRange(new Control[] { inner, new Label() });
            var first = new DataGridView();
            first.Columns.Add("code", "Code");
            var second = new DataGridView();
            second.Columns.Add("note", "Note");
            form.Controls.AddRange(new Control[] { outer, first, second });

            IList<TranslationVO> records = Helper.GetControls(form.Controls);
            // GetControls yields records only for the combo and the two grid columns, not for the
            // panels or the plain labels.
            Assert.Equal(new[] { "cbKind", "code", "note" }, records.Select(r => r.ControlID).OrderBy(n => n));
            foreach (TranslationVO record in records)
            {
                record.FormID = form.Name;
                // Appending "!" to both names makes the applied text easy to tell from the
                // originals.
                record.ANa = record.ENa = record.ENa + "!";
                Seed.Save(record);
            }
            // setLabels looks up the saved rows by form name and applies them to the nested
            // combo's Label and to each grid's column header.
            Helper.setLabels(form.Controls, form.Name);
            Assert.Equal("Kind!", combo.Label);
            Assert.Equal(new[] { "Code!", "Note!" }, new[] { first.Columns["code"].HeaderText, second.Columns["note"].HeaderText });
            Db.Clear("TranslationVO");
            form.Dispose();
        }

        [Fact]
        public void NoticePopsUpWithItsTextAndGoesAwayByItself()
        {
            string shown = null;
            // The callback keeps the popup's label text from the moment it opens.
            Ui.When<frmPopup>(p => shown = p.label1.Text);
            // With 0 as the last argument, Pop has returned by the time no frmPopup is open any
            // more.
            PopItUp.Pop(null, PopItUpType.Info, "Saved", 0);
            Assert.Equal("Saved", shown);
            Assert.Empty(Application.OpenForms.OfType<frmPopup>());
        }

        [Fact]
        public void NoticeTimesItsRiseOnlyOnceItHasDropped()
        {
            bool riseTimed = true;
            // The private timer3 field is read through reflection when the popup first opens; it
            // must be disabled at that point.
            Ui.When<frmPopup>(p => riseTimed = ((System.Windows.Forms.Timer)typeof(frmPopup).GetField("timer3", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p)).Enabled);
            PopItUp.Pop(null, PopItUpType.Info, "Saved", 0);
            Assert.False(riseTimed);
        }

        [Fact]
        public void NoticeThatWaitsShowsItsTextWhileItWaits()
        {
            Bitmap shot = null;
            // Pop with 2 as its last argument blocks this thread. A second thread therefore takes
            // a screenshot of the popup one second in, while it is still showing.
            var capture = new Thread(() =>
            {
                Thread.Sleep(1000);
                Form popup = Application.OpenForms.OfType<frmPopup>().Single();
                shot = new Bitmap(popup.Width, popup.Height);
                using (Graphics g = Graphics.FromImage(shot)) g.CopyFromScreen(popup.Location, Point.Empty, popup.Size);
            });
            capture.Start();
            PopItUp.Pop(null, PopItUpType.Info, "Saved", 2);
            capture.Join();
            // The text is drawn in the link's red.
            Assert.Contains(Enumerable.Range(0, shot.Width * shot.Height).Select(i => shot.GetPixel(i % shot.Width, i / shot.Width)), c => c.R > 200 && c.G < 80 && c.B < 80);
        }

        /// <summary>Whether a form that matches opens (and is closed) while the action runs; the watch ends with it.</summary>
        private static bool Opens(Func<Form, bool> match, Action action)
        {
            bool opened = false, done = false;
            // Once done is true the filter accepts any form, so the watch ends on the next form
            // opened. Only a real match sets opened and closes the form.
            Ui.When(f => done || match(f), f => { if (match(f)) { opened = true; f.Close(); } });
            action();
            done = true;
            // The loop pumps messages four times, 60 ms apart, so a form the action opens a little
            // later is still seen.
            for (int i = 0; i < 4; i++) { Thread.Sleep(60); Ui.Pump(); }
            return opened;
        }

        private static UserVO MainUser()
        {
            // The Guid gives every main user made here a distinct name.
            return Seed.Save(new UserVO { ENa = "main-" + Guid.NewGuid(), Password = "pw", IsMain = 1 });
        }

        private static FormMain Show()
        {
            var main = new FormMain();
            main.Show();
            Activate(main);
            Ui.Pump();
            return main;
        }

        /// <summary>
        /// Marks the window active on the root window as a window manager does (xvfb-run has none, and Mono's
        /// Form.ActiveForm reads it), so that ShowForm opens the screens as MDI children of the main window.
        /// </summary>
        private static void Activate(Form form)
        {
            // Format 32 with a count of 1 writes the window handle as the property's single value,
            // and mode 0 replaces any earlier value.
            IntPtr display = XOpenDisplay(IntPtr.Zero), window = form.Handle;
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false),
                XInternAtom(display, "WINDOW", false), 32, 0, ref window, 1);
            XCloseDisplay(display);
        }

        /// <summary>
        /// These X11 client library entry points are used only by Activate.
        /// </summary>
        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>The main window logged in as the user through its link to the test database.</summary>
        private static FormMain LoggedIn(UserVO user)
        {
            // The config holds one connection, so the main window shows exactly one link for
            // Single to find.
            Config.Save(new Config { Connections = { Db.Connection() } });
            FormMain main = Show();
            LogIn(main, Ui.All<LinkLabel>(main).Single(), user);
            return main;
        }

        private static void LogIn(FormMain main, LinkLabel link, UserVO user)
        {
            Ui.When<frmUserLogin>(l =>
            {
                Ui.Find<TextBox>(l, "tbUserName").Text = user.ENa;
                Ui.Find<TextBox>(l, "tbPassword").Text = user.Password;
                Ui.Find<Button>(l, "btnLogin").PerformClick();
            });
            // The protected OnClick is raised as a real click would raise it; the watcher above
            // fills in and submits the login that the click opens.
            Raise(link, "OnClick", EventArgs.Empty);
            Ui.Pump();
        }

        /// <summary>What the ribbon does for a click on the button with this Id.</summary>
        private static void Execute(FormMain main, int id)
        {
            // The button is built through a non-public constructor as a plain button carrying the
            // given id.
            var button = (CommandBarControl)Activator.CreateInstance(typeof(CommandBarControl), BindingFlags.Instance | BindingFlags.NonPublic,
                null, new object[] { null, XTPControlType.xtpControlButton, id, "" }, null);
            // FormMain's private CommandBars_Execute handler is called directly with an event
            // wrapping that button, as the ribbon would call it on a click.
            typeof(FormMain).GetMethod("CommandBars_Execute", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { null, new _DCommandBarsEvents_ExecuteEvent(button) });
            // Pumping lets forms opened by the command appear before the test checks MDI children.
            Ui.Pump();
        }

        /// <summary>Clicks the ribbon's Language button and lets its deferred Execute run.</summary>
        private static void ClickLanguage(FormMain main)
        {
            string culture = Thread.CurrentThread.CurrentCulture.Name;
            Raise(Ui.All<Button>(main).Single(b => b.Text.StartsWith("&Language")), "OnClick", EventArgs.Empty);
            // Waits up to 100 × 20 ms = 2 s for the culture name to change, pumping messages so
            // the deferred Execute runs, and stops as soon as it changes.
            for (int i = 0; i < 100 && Thread.CurrentThread.CurrentCulture.Name == culture; i++) { Thread.Sleep(20); Ui.Pump(); }
        }

        private static void Raise(Control control, string method, EventArgs args)
        {
            // The protected On… method is found by name and invoked, firing the control's handlers
            // without a real input event.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }
    }
}
