/*
 * A Windows Forms dialog that collects database connection settings, builds an AppCode.Connection
 * from them, tests that the connection opens, and hands the result back through the Connection
 * property. The database-type combo box drives everything: its index picks which input panel is
 * shown and, when Save is pressed, which Config method builds and tests the connection. Each
 * Config method replaces _connection with a new object and sets it back to null on any failure, so
 * Save closes the dialog with DialogResult.OK only when a connection survived. The static _create
 * flag, set before Save, changes how each method tests the connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Data.OleDb;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Data.OracleClient;

using System.IO;
using XPControls;
using System.Data.Common;
using WinClient.AppCode;

namespace WinClient.BaseForm
{
    /// <summary>
    /// Modal dialog whose result is read from Connection after it returns DialogResult.OK; on any
    /// other outcome Connection is null.
    /// </summary>
    public class frmConnection : Form
    {
        /// <summary>
        /// Holds the connection built by the latest Save attempt; each Config method overwrites it
        /// and sets it back to null when the test or the save fails.
        /// </summary>
        private AppCode.Connection _connection = null;

        /// <summary>
        /// Read-only to callers; null until a Save attempt succeeds.
        /// </summary>
        public AppCode.Connection Connection
        {
            get { return _connection; }
        }
        /// <summary>
        /// Static, so its value is shared by every instance of this dialog and must be set before
        /// Save is pressed. When true, each test connects without naming the database, MySQL also
        /// creates the database, and Access skips its test.
        /// </summary>
        public static bool _create;


        #region - InitialiseComponent -
        public frmConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds and tests the connection for the chosen type, then closes the dialog only if the
        /// chosen method left _connection set.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The cases follow the order of the combo box items: 0 Oracle, 1 SQL Server, 2
            // PostgreSQL, 3 SQLite, 4 MySQL 5, 5 Firebird, 6 DB2UDB, 7 Access. With nothing
            // selected (-1) no case runs, and the null check below decides the outcome.
            switch (cbDBType.SelectedIndex)
            {
                case 0: OracleConfig(); break;
                case 1: SQLServerConfig(); break;
                case 2: PostgreSQLConfig(); break;
                case 3: SQLiteConfig(); break;
                case 4: MySqlConfig(); break;
                case 5: FirebirdConfig(); break;
                case 6: DB2UDBConfig(); break;
                case 7: AccessConfig(); break;
            }
            // A failed test has already shown a message and nulled _connection, so the dialog
            // stays open and the user can correct the fields.
            if (_connection == null)
            {
                return;
            }
            // Setting DialogResult before Close lets a caller using ShowDialog tell success apart
            // from the user closing the window.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The designer lays the form out at 642 by 369 with three of the four panels placed off to
        /// the right or below; shrinking it here hides them until cbDBType_SelectedIndexChanged
        /// moves one into view.
        /// </summary>
        private void frmConnection_Load(object sender, EventArgs e)
        {
            // 230 by 330 leaves room for the combo box, one panel at (12, 39) and the Save button
            // at (239, 169).
            this.Height = 230;
            this.Width = 330;
        }
        #endregion

        #region - ОБРАБОТЧИКИ ПО БАЗЕ С ПОДКЛЮЧЕНИЯМИ -
        /// <summary>
        /// Shows exactly one input panel for the chosen type by hiding all four and then moving the
        /// chosen one to (12, 39), the only panel position inside the shrunk form.
        /// </summary>
        private void cbDBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelAccess.Visible = false;
            panelmsSql.Visible = false;
            panelMySql.Visible = false;
            panelOracle.Visible = false;

            switch (cbDBType.SelectedIndex)
            {
                // Each case both moves and shows the panel, because the designer places the
                // Oracle, SQL Server and Access panels outside the visible area.
                case 0: panelOracle.Location = new Point(12, 39); panelOracle.Visible = true; break;
                
                case 1: panelmsSql.Location = new Point(12, 39); panelmsSql.Visible = true; break;
                
                // Indexes 2 to 6 share the MySQL panel, so PostgreSQL, SQLite, MySQL, Firebird and
                // DB2UDB all read their values from the My* text boxes.
                case 2: panelMySql.Location = new Point(12, 39); panelMySql.Visible = true; break;
                
                case 3: panelMySql.Location = new Point(12, 39); panelMySql.Visible = true; break;
                
                case 4: panelMySql.Location = new Point(12, 39); panelMySql.Visible = true; break;
                
                case 5: panelMySql.Location = new Point(12, 39); panelMySql.Visible = true; break;
                
                case 6: panelMySql.Location = new Point(12, 39); panelMySql.Visible = true; break;
                
                // The Access panel is the only one that asks for a file instead of a server.
                case 7: panelAccess.Location = new Point(12, 39); panelAccess.Visible = true; break;
            }

           
        }
        
        //ПАНЕЛЬ АКСЕССА
        void AccessConfig()
        {
            // Access settings come from the file box only; the user and password boxes on the
            // Access panel are not read here.
            _connection = new WinClient.AppCode.Connection();
            _connection.DBType = cbDBType.SelectedIndex;
            _connection.DataBaseFile = null;
            _connection.DataBaseName = ACFile.Text;

            _connection.DataBaseFile = ACFile.Text;
            _connection.DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.Access;

            _connection.Dialect = "NHibernate.JetDriver.JetDialect,NHibernate.JetDriver";
            _connection.Driver = "NHibernate.JetDriver.JetDriver,NHibernate.JetDriver";

            // Resolves the file name against the application folder. For example, with StartupPath
            // C:\App and a file of data\x.mdb the path becomes C:\App\data\x.mdb; if the file name
            // is rooted, such as D:\db\x.mdb, Path.Combine returns the rooted directory and the
            // result is D:\db\x.mdb.
            string MyPath = Path.Combine(System.Windows.Forms.Application.StartupPath + @"\", Path.GetDirectoryName(_connection.DataBaseName)) + @"\" + Path.GetFileName(_connection.DataBaseName);
            // The path is wrapped in quotes inside the connection string, so a path containing
            // spaces or semicolons stays one Data Source value.
            _connection.ConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{0}\";Persist Security Info=True;", MyPath);

            // When _create is set the file is not opened, so Save succeeds for Access without any
            // test.
            if (!_create)
            {
                // Opening and closing at once only proves the file and provider can be reached; no
                // data is read.
                OleDbConnection myCon = new OleDbConnection(_connection.ConnectionString);
                try
                {
                    myCon.Open();
                    myCon.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                    // Clearing _connection is the signal btnSave_Click checks to keep the dialog
                    // open.
                    _connection = null;
                    return;
                }
                finally
                {
                    myCon.Dispose();
                }
            }
        }

        //ПАНЕЛЬ DB2UDB
        void DB2UDBConfig()
        {
            _connection = new WinClient.AppCode.Connection();
            _connection.DBType = cbDBType.SelectedIndex;
            _connection.DataBaseFile = null;
            // Reads the shared MySQL panel text boxes, as do the Firebird, SQLite, PostgreSQL and
            // MySQL methods below.
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.MySql;

            _connection.Dialect = "NHibernate.Dialect.DB2Dialect";
            _connection.Driver = "NHibernate.Driver.OdbcDriver";

            // The += appends the server, user and password settings to whatever value the new
            // Connection object already holds in ConnectionStringWithoutDB.
            _connection.ConnectionStringWithoutDB +=
                string.Format("server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                _connection.Server, _connection.User, _connection.Password);

            // The full string is the server-level string plus the database name, so
            // ConnectionStringWithoutDB must be built first.
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format(";database={0}", _connection.DataBaseName);

            // The test uses a MySqlConnection; with _create set it connects without a database,
            // since the database may not exist yet.
            MySqlConnection myConnection = new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            
            try
            {
                myConnection.Open();
                myConnection.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                myConnection.Dispose();
            }
        }

        //ПАНЕЛЬ FIREBIRD
        void FirebirdConfig()
        {
            // Builds the same server, port, user and password strings as the DB2UDB method and
            // tests them the same way; only the dialect and driver text differ.
            _connection = new WinClient.AppCode.Connection();
            _connection.DBType = cbDBType.SelectedIndex;
            _connection.DataBaseFile = null;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.MySql;

            _connection.Dialect = "FirebirdSql.Data.FirebirdClient";
            _connection.Driver = "FirebirdSql.Data.FirebirdClient";

            _connection.ConnectionStringWithoutDB +=
                string.Format("server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                _connection.Server, _connection.User, _connection.Password);

             _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format(";database={0}", _connection.DataBaseName);

             MySqlConnection myConnection = new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
             try
             {
                 myConnection.Open();
                 myConnection.Close();
             }
             catch (Exception ex)
             {
                 MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                 _connection = null;
                 return;
             }
             finally
             {
                 myConnection.Dispose();
             }
        }

        //ПАНЕЛЬ SQLITE
        void SQLiteConfig()
        {
            // Same steps as the DB2UDB method, with the SQLite dialect and driver names stored on
            // the connection.
            _connection = new WinClient.AppCode.Connection();
            _connection.DBType = cbDBType.SelectedIndex;
            _connection.DataBaseFile = null;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.MySql;

            _connection.Dialect = "NHibernate.Dialect.SQLiteDialect";
            _connection.Driver = "NHibernate.Driver.SQLiteDriver";

            _connection.ConnectionStringWithoutDB +=
                string.Format("server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                _connection.Server, _connection.User, _connection.Password);

            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format(";database={0}", _connection.DataBaseName);

            MySqlConnection myConnection = new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                myConnection.Open();
                myConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                myConnection.Dispose();
            }
        }

        //ПАНЕЛЬ POSTGRESQL
        void PostgreSQLConfig()
        {
            // Same steps as the DB2UDB method, with the PostgreSQL dialect and driver names stored
            // on the connection.
            _connection = new WinClient.AppCode.Connection();
            _connection.DBType = cbDBType.SelectedIndex;
            _connection.DataBaseFile = null;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.MySql;

            _connection.Dialect = "NHibernate.Dialect.PostgreSQLDialect";
            _connection.Driver = "NHibernate.Driver.NpgsqlDriver";

            _connection.ConnectionStringWithoutDB +=
                string.Format("server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                _connection.Server, _connection.User, _connection.Password);

            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format(";database={0}", _connection.DataBaseName);
            
            MySqlConnection myConnection = new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);

            try
            {
                myConnection.Open();
                myConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                myConnection.Dispose();
            }
        }

        //ПАНЕЛЬ MYSQL
        void MySqlConfig()
        {
            // The only one of the five shared-panel methods that can create the database and that
            // saves the new connection to the config.
            _connection = new WinClient.AppCode.Connection();
            _connection.DBType = cbDBType.SelectedIndex;
            _connection.DataBaseFile = null;
            _connection.Server = MyServer.Text;
            _connection.DataBaseName = MyDB.Text;
            _connection.User = MyUser.Text;
            _connection.Password = MyPassword.Text;
            _connection.DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.MySql;

            _connection.Dialect = "NHibernate.Dialect.MySQL5Dialect";
            _connection.Driver = "NHibernate.Driver.MySqlDataDriver";

            _connection.ConnectionStringWithoutDB +=
                string.Format("server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                _connection.Server, _connection.User, _connection.Password);

            _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format(";database={0}", _connection.DataBaseName);

            // With _create set the connection names no database, because the CREATE DATABASE below
            // has to run before the database exists.
            MySqlConnection myConnection = new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            
            try
            {
                myConnection.Open();
                // The name is quoted as an identifier by MySqlCommandBuilder instead of being
                // pasted in as raw text; IF NOT EXISTS lets the step run against a database that
                // is already there.
                if (_create)
                    new MySqlCommand("CREATE DATABASE IF NOT EXISTS " + new MySqlCommandBuilder().QuoteIdentifier(_connection.DataBaseName), myConnection).ExecuteNonQuery();
                myConnection.Close();

                // Saving happens only after the test opened the connection, and it sits inside the
                // same try, so a failure to load or save the config also shows the message and
                // nulls _connection. The new connection is appended to the stored list without
                // checking for duplicates.
                AppCode.Config cfg = new WinClient.AppCode.Config();
                cfg.Connections = WinClient.AppCode.Config.GetConnections();
                cfg.Connections.Add(this._connection);
                AppCode.Config.Save(cfg);
            }
            catch (Exception ex)
            {
                // One message covers connection, create and config failures alike, with the
                // exception text appended.
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                myConnection.Dispose();
            }
        }

        //Панель MS SQl
        void SQLServerConfig()
        {
            // SQL Server has its own panel and adds the integrated-security checkbox; like MySQL
            // it saves the connection to the config after a successful test.
            _connection = new WinClient.AppCode.Connection();
            _connection.DBType = cbDBType.SelectedIndex;
            _connection.DataBaseFile = null;
            _connection.Server = MSServer.Text;
            _connection.DataBaseName = MSDatabase.Text;
            _connection.User = MSUser.Text;
            _connection.Password = MSPassword.Text;
            _connection.IntegratedSecurity = MSIntergatedSecurity.Checked;
            _connection.DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.SQLServer;

            _connection.Dialect = "NHibernate.Dialect.MsSql2005Dialect";
            _connection.Driver = "NHibernate.Driver.SqlClientDriver";

            // An empty user name leaves credentials out. For example, server srv, no user, box
            // checked and database Sales give Data Source=srv;Integrated Security=True;Initial
            // Catalog=Sales.
            if (_connection.User.Length == 0)
            {
                _connection.ConnectionStringWithoutDB = string.Format("Data Source={0}", _connection.Server);
            }
            else
            {
                _connection.ConnectionStringWithoutDB = string.Format("Data Source={0};User ID={1};Password={2}", _connection.Server, _connection.User, _connection.Password);
            }
            // Integrated security is added independently of the user check, so a user and password
            // can appear in the same string as Integrated Security=True.
            if (_connection.IntegratedSecurity)
            {
                _connection.ConnectionStringWithoutDB += ";Integrated Security=True";
            }

             _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format(";Initial Catalog={0}", _connection.DataBaseName);

            // With _create set the test connects to the server without a catalog; no database is
            // created on this path.
            SqlConnection myConnection = new SqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            
            try
            {
                myConnection.Open();
                myConnection.Close();

                // Runs only after Open succeeded; any failure while loading or saving the config
                // falls into the catch below and discards the connection.
                AppCode.Config cfg = new WinClient.AppCode.Config();
                cfg.Connections = WinClient.AppCode.Config.GetConnections();
                cfg.Connections.Add(this._connection);

                AppCode.Config.Save(cfg);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                myConnection.Dispose();
            }
            

        }

        //Панель ORACLE
        void OracleConfig()
        {
            // Oracle reads its own panel and only tests the connection; nothing is written to the
            // config.
            _connection = new WinClient.AppCode.Connection();
            _connection.DBType = cbDBType.SelectedIndex;
            _connection.DataBaseFile = null;
            _connection.Server  = ORServer.Text;
            _connection.DataBaseName = ORDatabase.Text;
            _connection.User = ORUser.Text;
            _connection.Password = ORPassword.Text;
            
            _connection.DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.Oracel;

            _connection.Dialect = "NHibernate.Dialect.Oracle9Dialect";
            _connection.Driver = "NHibernate.Driver.OracleClientDriver";

            // User and password are always included for Oracle; there is no empty-user or
            // integrated-security branch.
            _connection.ConnectionStringWithoutDB = string.Format("Data Source={0};User ID={1};Password={2}", _connection.Server, _connection.User, _connection.Password);
             _connection.ConnectionString = _connection.ConnectionStringWithoutDB + string.Format(";Initial Catalog={0}", _connection.DataBaseName);
            
            // Unlike the others, this test uses the System.Data.OracleClient provider.
            OracleConnection myConnection = new OracleConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                myConnection.Open();
                myConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                myConnection.Dispose();
            }
        }
        #endregion

        #region - Windows Form Designer generated code -
        /// <summary>
        /// Designer container, disposed together with the form in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelMySql;
        private System.Windows.Forms.Label label3;
        private XPControls.XpTextBox MyServer;
        private XPControls.XpTextBox MyDB;
        private System.Windows.Forms.Label label2;
        private XPControls.XpTextBox MyUser;
        private XPControls.XpTextBox MyPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Server;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// The item order set in InitializeComponent must match the case numbers in btnSave_Click
        /// and cbDBType_SelectedIndexChanged; inserting an item shifts every index after it.
        /// </summary>
        private XPControls.XpComboBox cbDBType;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelAccess;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private XPControls.XpTextBox ACFile;
        private XPControls.XPButton ACSelect;
        private XPControls.XpTextBox acUser;
        private XPControls.XpTextBox acPassword;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelOracle;
        private XPControls.XpTextBox ORServer;
        private XPControls.XpTextBox ORDatabase;
        private XPControls.XpTextBox ORUser;
        private XPControls.XpTextBox ORPassword;
        private System.Windows.Forms.Panel panelmsSql;
        private System.Windows.Forms.Label label4;
        private XPControls.XpTextBox MSServer;
        private XPControls.XpTextBox MSDatabase;
        private XPControls.XpTextBox MSUser;
        private System.Windows.Forms.Label label5;
        private XPControls.XpTextBox MSPassword;
        private System.Windows.Forms.CheckBox MSIntergatedSecurity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;

        /// <summary>
        /// Releases the designer components only when called from Dispose, not from the finalizer,
        /// then lets the base form release its own handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control; the panels' positions here are overridden at run time
        /// by cbDBType_SelectedIndexChanged, and the combo box and Save button events are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelMySql = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.MyServer = new XPControls.XpTextBox();
            this.MyDB = new XPControls.XpTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MyUser = new XPControls.XpTextBox();
            this.MyPassword = new XPControls.XpTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Server = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbDBType = new XPControls.XpComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelAccess = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ACFile = new XPControls.XpTextBox();
            this.ACSelect = new XPControls.XPButton();
            this.acUser = new XPControls.XpTextBox();
            this.acPassword = new XPControls.XpTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panelOracle = new System.Windows.Forms.Panel();
            this.ORServer = new XPControls.XpTextBox();
            this.ORDatabase = new XPControls.XpTextBox();
            this.ORUser = new XPControls.XpTextBox();
            this.ORPassword = new XPControls.XpTextBox();
            this.panelmsSql = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.MSServer = new XPControls.XpTextBox();
            this.MSDatabase = new XPControls.XpTextBox();
            this.MSUser = new XPControls.XpTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.MSPassword = new XPControls.XpTextBox();
            this.MSIntergatedSecurity = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panelMySql.SuspendLayout();
            this.panelAccess.SuspendLayout();
            this.panelOracle.SuspendLayout();
            this.panelmsSql.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMySql
            // 
            this.panelMySql.Controls.Add(this.label3);
            this.panelMySql.Controls.Add(this.MyServer);
            this.panelMySql.Controls.Add(this.MyDB);
            this.panelMySql.Controls.Add(this.label2);
            this.panelMySql.Controls.Add(this.MyUser);
            this.panelMySql.Controls.Add(this.MyPassword);
            this.panelMySql.Controls.Add(this.label1);
            this.panelMySql.Controls.Add(this.Server);
            this.panelMySql.Location = new System.Drawing.Point(12, 39);
            this.panelMySql.Name = "panelMySql";
            this.panelMySql.Size = new System.Drawing.Size(303, 124);
            this.panelMySql.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(3, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "DataBase:";
            // 
            // MyServer
            // 
            this.MyServer.Label = null;
            this.MyServer.Location = new System.Drawing.Point(71, 12);
            this.MyServer.Name = "MyServer";
            this.MyServer.Size = new System.Drawing.Size(206, 20);
            this.MyServer.TabIndex = 0;
            // 
            // MyDB
            // 
            this.MyDB.Label = null;
            this.MyDB.Location = new System.Drawing.Point(71, 38);
            this.MyDB.Name = "MyDB";
            this.MyDB.Size = new System.Drawing.Size(206, 20);
            this.MyDB.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(3, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Password:";
            // 
            // MyUser
            // 
            this.MyUser.Label = null;
            this.MyUser.Location = new System.Drawing.Point(71, 64);
            this.MyUser.Name = "MyUser";
            this.MyUser.Size = new System.Drawing.Size(206, 20);
            this.MyUser.TabIndex = 2;
            // 
            // MyPassword
            // 
            this.MyPassword.Label = null;
            this.MyPassword.Location = new System.Drawing.Point(71, 90);
            this.MyPassword.Name = "MyPassword";
            this.MyPassword.Size = new System.Drawing.Size(206, 20);
            this.MyPassword.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(3, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "User:";
            // 
            // Server
            // 
            this.Server.AutoSize = true;
            this.Server.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Server.Location = new System.Drawing.Point(3, 15);
            this.Server.Name = "Server";
            this.Server.Size = new System.Drawing.Size(43, 13);
            this.Server.TabIndex = 1;
            this.Server.Text = "Server:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(9, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Server:";
            // 
            // cbDBType
            // 
            this.cbDBType.CheckForItemExists = false;
            this.cbDBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDBType.FormattingEnabled = true;
            this.cbDBType.Items.AddRange(new object[] {
            "Oracel",
            "Microsoft SQL Server",
            "PostgreSQL",
            "SQLite",
            "MySQL 5",
            "Firebird",
            "DB2UDB",
            "Microsoft Access"});
            this.cbDBType.Label = null;
            this.cbDBType.Location = new System.Drawing.Point(56, 12);
            this.cbDBType.Name = "cbDBType";
            this.cbDBType.Size = new System.Drawing.Size(259, 21);
            this.cbDBType.TabIndex = 12;
            this.cbDBType.SelectedIndexChanged += new System.EventHandler(this.cbDBType_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(239, 169);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 63;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelAccess
            // 
            this.panelAccess.Controls.Add(this.label10);
            this.panelAccess.Controls.Add(this.label8);
            this.panelAccess.Controls.Add(this.ACFile);
            this.panelAccess.Controls.Add(this.ACSelect);
            this.panelAccess.Controls.Add(this.acUser);
            this.panelAccess.Controls.Add(this.acPassword);
            this.panelAccess.Controls.Add(this.label9);
            this.panelAccess.Location = new System.Drawing.Point(12, 211);
            this.panelAccess.Name = "panelAccess";
            this.panelAccess.Size = new System.Drawing.Size(303, 124);
            this.panelAccess.TabIndex = 67;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(3, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(27, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "File:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(3, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Password:";
            // 
            // ACFile
            // 
            this.ACFile.Label = null;
            this.ACFile.Location = new System.Drawing.Point(71, 5);
            this.ACFile.Name = "ACFile";
            this.ACFile.Size = new System.Drawing.Size(184, 20);
            this.ACFile.TabIndex = 3;
            // 
            // ACSelect
            // 
            this.ACSelect.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.ACSelect.BackColorLight = System.Drawing.Color.White;
            this.ACSelect.BtnShape = XPControls.emunType.BtnShape.Rectangle;
            this.ACSelect.BtnStyle = XPControls.emunType.XPStyle.Default;
            this.ACSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ACSelect.Location = new System.Drawing.Point(279, 3);
            this.ACSelect.Name = "ACSelect";
            this.ACSelect.Size = new System.Drawing.Size(23, 23);
            this.ACSelect.TabIndex = 4;
            this.ACSelect.Text = "...";
            // 
            // acUser
            // 
            this.acUser.Label = null;
            this.acUser.Location = new System.Drawing.Point(71, 32);
            this.acUser.Name = "acUser";
            this.acUser.Size = new System.Drawing.Size(131, 20);
            this.acUser.TabIndex = 5;
            // 
            // acPassword
            // 
            this.acPassword.Label = null;
            this.acPassword.Location = new System.Drawing.Point(71, 58);
            this.acPassword.Name = "acPassword";
            this.acPassword.Size = new System.Drawing.Size(131, 20);
            this.acPassword.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(3, 35);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "User:";
            // 
            // panelOracle
            // 
            this.panelOracle.Controls.Add(this.label15);
            this.panelOracle.Controls.Add(this.ORDatabase);
            this.panelOracle.Controls.Add(this.ORUser);
            this.panelOracle.Controls.Add(this.ORPassword);
            this.panelOracle.Controls.Add(this.label14);
            this.panelOracle.Controls.Add(this.label13);
            this.panelOracle.Controls.Add(this.label12);
            this.panelOracle.Controls.Add(this.ORServer);
            this.panelOracle.Location = new System.Drawing.Point(336, 39);
            this.panelOracle.Name = "panelOracle";
            this.panelOracle.Size = new System.Drawing.Size(303, 124);
            this.panelOracle.TabIndex = 99;
            // 
            // ORServer
            // 
            this.ORServer.Label = "";
            this.ORServer.Location = new System.Drawing.Point(95, 12);
            this.ORServer.Name = "ORServer";
            this.ORServer.Size = new System.Drawing.Size(188, 20);
            this.ORServer.TabIndex = 0;
            // 
            // ORDatabase
            // 
            this.ORDatabase.Label = "";
            this.ORDatabase.Location = new System.Drawing.Point(95, 38);
            this.ORDatabase.Name = "ORDatabase";
            this.ORDatabase.Size = new System.Drawing.Size(188, 20);
            this.ORDatabase.TabIndex = 6;
            // 
            // ORUser
            // 
            this.ORUser.Label = "";
            this.ORUser.Location = new System.Drawing.Point(95, 64);
            this.ORUser.Name = "ORUser";
            this.ORUser.Size = new System.Drawing.Size(188, 20);
            this.ORUser.TabIndex = 2;
            // 
            // ORPassword
            // 
            this.ORPassword.Label = "";
            this.ORPassword.Location = new System.Drawing.Point(95, 90);
            this.ORPassword.Name = "ORPassword";
            this.ORPassword.Size = new System.Drawing.Size(188, 20);
            this.ORPassword.TabIndex = 4;
            // 
            // panelmsSql
            // 
            this.panelmsSql.Controls.Add(this.label4);
            this.panelmsSql.Controls.Add(this.MSServer);
            this.panelmsSql.Controls.Add(this.MSDatabase);
            this.panelmsSql.Controls.Add(this.MSUser);
            this.panelmsSql.Controls.Add(this.label5);
            this.panelmsSql.Controls.Add(this.MSPassword);
            this.panelmsSql.Controls.Add(this.MSIntergatedSecurity);
            this.panelmsSql.Controls.Add(this.label6);
            this.panelmsSql.Controls.Add(this.label7);
            this.panelmsSql.Location = new System.Drawing.Point(330, 211);
            this.panelmsSql.Name = "panelmsSql";
            this.panelmsSql.Size = new System.Drawing.Size(303, 135);
            this.panelmsSql.TabIndex = 103;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(3, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Database:";
            // 
            // MSServer
            // 
            this.MSServer.Label = null;
            this.MSServer.Location = new System.Drawing.Point(71, 12);
            this.MSServer.Name = "MSServer";
            this.MSServer.Size = new System.Drawing.Size(206, 20);
            this.MSServer.TabIndex = 0;
            // 
            // MSDatabase
            // 
            this.MSDatabase.Label = null;
            this.MSDatabase.Location = new System.Drawing.Point(71, 38);
            this.MSDatabase.Name = "MSDatabase";
            this.MSDatabase.Size = new System.Drawing.Size(206, 20);
            this.MSDatabase.TabIndex = 6;
            // 
            // MSUser
            // 
            this.MSUser.Label = null;
            this.MSUser.Location = new System.Drawing.Point(71, 64);
            this.MSUser.Name = "MSUser";
            this.MSUser.Size = new System.Drawing.Size(206, 20);
            this.MSUser.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(3, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Password:";
            // 
            // MSPassword
            // 
            this.MSPassword.Label = null;
            this.MSPassword.Location = new System.Drawing.Point(71, 90);
            this.MSPassword.Name = "MSPassword";
            this.MSPassword.Size = new System.Drawing.Size(206, 20);
            this.MSPassword.TabIndex = 0;
            // 
            // MSIntergatedSecurity
            // 
            this.MSIntergatedSecurity.AutoSize = true;
            this.MSIntergatedSecurity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MSIntergatedSecurity.Location = new System.Drawing.Point(71, 116);
            this.MSIntergatedSecurity.Name = "MSIntergatedSecurity";
            this.MSIntergatedSecurity.Size = new System.Drawing.Size(53, 17);
            this.MSIntergatedSecurity.TabIndex = 9;
            this.MSIntergatedSecurity.Text = "Auth.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(3, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "User:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(3, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Server:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(34, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Server:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(34, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(33, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "User:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(34, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Password:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(34, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 13);
            this.label15.TabIndex = 7;
            this.label15.Text = "Database:";
            // 
            // frmConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 369);
            this.Controls.Add(this.panelmsSql);
            this.Controls.Add(this.panelOracle);
            this.Controls.Add(this.panelAccess);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbDBType);
            this.Controls.Add(this.panelMySql);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConnection";
            this.Text = "frmConnection";
            this.Load += new System.EventHandler(this.frmConnection_Load);
            this.panelMySql.ResumeLayout(false);
            this.panelMySql.PerformLayout();
            this.panelAccess.ResumeLayout(false);
            this.panelAccess.PerformLayout();
            this.panelOracle.ResumeLayout(false);
            this.panelOracle.PerformLayout();
            this.panelmsSql.ResumeLayout(false);
            this.panelmsSql.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
