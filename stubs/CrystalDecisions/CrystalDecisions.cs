// Stand-in for the Crystal Reports runtime (CrystalDecisions.*): no renderer; the viewer lists the report's name and data tables.
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public class ExportOptions { }
    public class RequestContext { }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section { }

    /// <summary>Sections of a layout; the stand-in reads no layout, so each index yields an empty Section.</summary>
    public class Sections
    {
        public Section this[int index]
        {
            get
            {
                // Any non-negative index yields a new empty Section with no upper bound, whereas
                // Crystal Reports returns the sections defined in the loaded report's layout.
                if (index < 0) throw new ArgumentOutOfRangeException(nameof(index));
                return new Section();
            }
        }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class ReportDocument : System.ComponentModel.Component
    {
        /// <summary>Path given to Load, or null.</summary>
        public string FileName { get; private set; }
        /// <summary>DataSet given to SetDataSource, or null.</summary>
        public DataSet DataSource { get; private set; }

        /// <summary>
        /// This stub only checks that the file exists and records its path; unlike Crystal Reports,
        /// it does not open, read or parse the report file.
        /// </summary>
        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Report file not found.", filename);
            FileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>Shows the report's name and, per DataTable of its data, a tab with the rows in a grid.</summary>
    public class CrystalReportViewer : UserControl
    {
        private object _reportSource;

        public int ActiveViewIndex { get; set; }
        /// <summary>
        /// This stub stores the formula but never reads it, whereas the Crystal Reports viewer uses
        /// the selection formula to filter the report's records.
        /// </summary>
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return _reportSource; }
            set { _reportSource = value; Render(); }
        }

        private void Render()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();

            ReportDocument doc = _reportSource as ReportDocument;
            DataSet ds = doc?.DataSource;

            var tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabTables" };
            if (ds != null)
                foreach (DataTable t in ds.Tables)
                {
                    var page = new TabPage(t.TableName + " (" + t.Rows.Count + ")") { Name = t.TableName };
                    page.Controls.Add(TableGrid(t));
                    tabs.TabPages.Add(page);
                }
            var title = new Label
            {
                Dock = DockStyle.Top, Height = 28, Name = "lblReport",
                TextAlign = ContentAlignment.MiddleLeft,
                Font = new Font(Font, FontStyle.Bold),
                Text = ReportName(doc) + (ds == null || ds.Tables.Count == 0 ? "  (no data)" : "")
            };
            Controls.Add(tabs);
            Controls.Add(title);
            ResumeLayout(true);
        }

        private string ReportName(ReportDocument doc)
        {
            if (doc == null) return _reportSource == null ? "(no report)" : _reportSource.ToString();
            if (!string.IsNullOrEmpty(doc.FileName)) return Path.GetFileName(doc.FileName.Replace('\\', '/'));
            ReportClass rc = doc as ReportClass;
            return rc != null && !string.IsNullOrEmpty(rc.ResourceName) ? rc.ResourceName : doc.GetType().Name;
        }

        private static DataGridView TableGrid(DataTable t)
        {
            var g = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false
            };
            foreach (DataColumn c in t.Columns)
                g.Columns.Add(new DataGridViewTextBoxColumn { Name = c.ColumnName, HeaderText = c.ColumnName });
            if (g.Columns.Count > 0)
                foreach (DataRow r in t.Rows)
                    if (r.RowState != DataRowState.Deleted) g.Rows.Add(r.ItemArray);
            return g;
        }
    }
}
