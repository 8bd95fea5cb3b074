using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace WinClient.AppCode
{
    /// <summary>
    /// One saved database connection: what frmConnection fills in, what Config keeps in
    /// Connections.xml, what FormMain shows as a link and what frmRemoveExistingDatabase lists.
    /// </summary>
    /// <remarks>
    /// The list screen binds a DataGridView to these objects, so every public property is a
    /// column in declaration order. frmRemoveExistingDatabase hides Columns[3], which is
    /// <see cref="Password"/>; keep Server, DataBaseName, User, Password as the first four.
    /// The two connection strings carry the password too, so they are kept out of the grid
    /// (Browsable(false)); they are still saved to the XML file.
    /// </remarks>
    [Serializable]
    [XmlType("Connection")]
    public class Connection
    {
        /// <summary>The database families the program knows. Oracel (sic) is the caller's spelling.</summary>
        public enum DataBaseKinds
        {
            Access = 0,
            MySql = 1,
            Oracel = 2,
            SQLServer = 3
        }

        public Connection()
        {
            DataBaseKind = DataBaseKinds.SQLServer;
        }

        // Column 0
        public string Server { get; set; }

        // Column 1
        public string DataBaseName { get; set; }

        // Column 2
        public string User { get; set; }

        // Column 3: hidden by frmRemoveExistingDatabase.
        public string Password { get; set; }

        public bool IntegratedSecurity { get; set; }

        public DataBaseKinds DataBaseKind { get; set; }

        /// <summary>The index of the database type in frmConnection's type combo box.</summary>
        public int DBType { get; set; }

        /// <summary>The file of a file database (Access); null for server databases.</summary>
        public string DataBaseFile { get; set; }

        /// <summary>NHibernate dialect type name.</summary>
        public string Dialect { get; set; }

        /// <summary>NHibernate driver type name.</summary>
        public string Driver { get; set; }

        /// <summary>The connection string to the server alone (used to reach a server before its database exists).</summary>
        [Browsable(false)]
        public string ConnectionStringWithoutDB { get; set; }

        /// <summary>The full connection string, database included.</summary>
        [Browsable(false)]
        public string ConnectionString { get; set; }

        /// <summary>The link text: "Server/DataBaseName", or the database name (file) alone when there is no server.</summary>
        public override string ToString()
        {
            string name = !string.IsNullOrEmpty(DataBaseName) ? DataBaseName : (DataBaseFile ?? string.Empty);
            if (string.IsNullOrEmpty(Server))
                return name;
            return Server + "/" + name;
        }
    }
}
