/*
 * Shows the stored connections in a grid and lets the toolbar add or delete them. Loading the form
 * and each add or delete call refreshGrid, which reloads the list from Config, so the grid shows
 * what was last saved rather than edits held in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WinClient.AppCode;
using System.Data.SqlClient;
using System.Data;
using System.Data.OracleClient;
using MySql.Data.MySqlClient;

namespace WinClient.BaseForm
{
	public partial class frmRemoveExistingDatabase : AppFormBase
	{
		IList<Connection> _connections = new List<Connection>();
		public frmRemoveExistingDatabase()
		{
			InitializeComponent();
		}

		void frmRemoveExistingDatabase_Load(object sender, EventArgs e)
		{
			refreshGrid();
		}

		void refreshGrid()
		{
			_connections = Config.GetConnections();
			dgConnection.DataSource = _connections;
			// Assumes the grid built at least four columns from Connection's properties; with
			// fewer, this index throws.
			dgConnection.Columns[3].Visible = false;
		}

		void xpToolStripIndex1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
				case "btnExit":
					this.Close();
					break;
				case "btnAdd":
					this.ShowFormDialog<frmConnection>();
					refreshGrid();
					break;
				case "btnEdit":
					break;
                case "btnDelete":
                    if (dgConnection.CurrentRow != null && MessageBox.Show("do you want to Delete DataBase ?", "DataBase", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        Config con = new Config();
                        con.Connections = Config.GetConnections();
                        Connection connection = dgConnection.CurrentRow.DataBoundItem as Connection;
                        // Matching is by connection string, so every saved entry sharing the
                        // selected row's string is removed.
                        con.Connections = con.Connections.Where(o => o.ConnectionString != connection.ConnectionString).ToList();
                        Config.Save(con);
                        refreshGrid();
                    }
                    break;
			}
		}
	}
}
