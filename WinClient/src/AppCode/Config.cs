using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace WinClient.AppCode
{
    /// <summary>
    /// The saved connections, kept in Connections.xml beside the program
    /// (Application.StartupPath) and read/written with XmlSerializer.
    /// Passwords are stored as typed (plain text), as the connection strings need them.
    /// </summary>
    [Serializable]
    [XmlRoot("Config")]
    public class Config
    {
        public const string FileName = "Connections.xml";

        private static string _filePath;

        public Config()
        {
            Connections = new List<Connection>();
        }

        [XmlArray("Connections")]
        [XmlArrayItem("Connection")]
        public List<Connection> Connections { get; set; }

        /// <summary>
        /// The file the connections are kept in. Defaults to Connections.xml in
        /// Application.StartupPath; settable (for tests or another location), null restores the default.
        /// </summary>
        public static string FilePath
        {
            get { return _filePath ?? Path.Combine(Application.StartupPath, FileName); }
            set { _filePath = value; }
        }

        /// <summary>
        /// The saved connections, in the order they were added. A missing, empty or unreadable
        /// file gives an empty list (an unreadable file is reported to Trace and left untouched until the next Save).
        /// </summary>
        public static List<Connection> GetConnections()
        {
            string path = FilePath;
            if (!File.Exists(path))
                return new List<Connection>();
            try
            {
                if (new FileInfo(path).Length == 0)
                    return new List<Connection>();
                using (FileStream stream = File.OpenRead(path))
                {
                    Config cfg = (Config)Serializer.Deserialize(stream);
                    List<Connection> list = new List<Connection>();
                    if (cfg != null && cfg.Connections != null)
                        foreach (Connection c in cfg.Connections)
                            if (c != null) list.Add(c);
                    return list;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Config.GetConnections: cannot read " + path + ": " + ex.Message);
                return new List<Connection>();
            }
        }

        /// <summary>Writes the connections of <paramref name="config"/> to the file, replacing what was there.</summary>
        public static void Save(Config config)
        {
            if (config == null) throw new ArgumentNullException("config");
            if (config.Connections == null) config.Connections = new List<Connection>();

            string path = FilePath;
            string dir = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            // Write to a temporary file first so a failed write does not destroy the saved list.
            string temp = path + ".tmp";
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(temp, settings))
            {
                Serializer.Serialize(writer, config);
            }
            if (File.Exists(path))
                File.Delete(path);
            File.Move(temp, path);
        }

        private static XmlSerializer _serializer;

        private static XmlSerializer Serializer
        {
            get { return _serializer ?? (_serializer = new XmlSerializer(typeof(Config))); }
        }
    }
}
