// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms): no RDLC renderer; the viewer lists the report's name and the rows of each data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class SubreportProcessingEventArgs : EventArgs { }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        /// <summary>
        /// This stub uses the value only as caption text, and ReportPath only when this is empty;
        /// the library's LocalReport loads the report definition from one of them, while here
        /// neither is opened or read.
        /// </summary>
        public string ReportEmbeddedResource { get; set; }
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
        /// <summary>Never raised: the stand-in has no subreports.</summary>
        public event SubreportProcessingEventHandler SubreportProcessing { add { } remove { } }
    }

    /// <summary>Shows the report's name and, per data source, a tab with its rows in a grid.</summary>
    public class ReportViewer : UserControl
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Unlike the library's ReportViewer, which processes and renders the report definition,
        /// this stub disposes its child controls and rebuilds them as one read-only grid tab per
        /// data source under a title label.
        /// </summary>
        public void RefreshReport()
        {
            SuspendLayout();
            while (Controls.Count > 0) Controls[0].Dispose();

            var tabs = new TabControl { Dock = DockStyle.Fill, Name = "tabSources" };
            foreach (ReportDataSource src in LocalReport.DataSources)
            {
                DataGridView grid = SourceGrid(src.Value);
                var page = new TabPage((src.Name ?? "") + " (" + grid.Rows.Count + ")") { Name = src.Name };
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
            string name = !string.IsNullOrEmpty(LocalReport.ReportEmbeddedResource) ? LocalReport.ReportEmbeddedResource
                : !string.IsNullOrEmpty(LocalReport.ReportPath) ? Path.GetFileName(LocalReport.ReportPath.Replace('\\', '/'))
                : "(no report)";
            var title = new Label
            {
                Dock = DockStyle.Top, Height = 28, Name = "lblReport",
                TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold),
                Text = name + (LocalReport.DataSources.Count == 0 ? "  (no data)" : "")
            };
            Controls.Add(tabs);
            Controls.Add(title);
            ResumeLayout(true);
        }

        private static DataGridView SourceGrid(object value)
        {
            var g = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false
            };
            if (value is DataSet) value = ((DataSet)value).Tables.Count > 0 ? ((DataSet)value).Tables[0] : null;
            if (value is DataView) value = ((DataView)value).ToTable();
            DataTable table = value as DataTable;
            if (table != null)
            {
                foreach (DataColumn c in table.Columns) AddColumn(g, c.ColumnName);
                if (g.Columns.Count > 0)
                    foreach (DataRow r in table.Rows)
                        if (r.RowState != DataRowState.Deleted) g.Rows.Add(r.ItemArray);
                return g;
            }
            if (value == null) return g;
            IEnumerable items = value as IEnumerable;
            List<object> list = items != null && !(value is string) ? items.Cast<object>().ToList() : new List<object> { value };
            object first = list.FirstOrDefault(o => o != null);
            if (first == null) return g;
            Type type = first.GetType();
            PropertyInfo[] props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            if (props.Length == 0) { AddColumn(g, "Value"); foreach (object o in list) g.Rows.Add(o); return g; }
            foreach (PropertyInfo p in props) AddColumn(g, p.Name);
            foreach (object o in list)
                g.Rows.Add(props.Select(p => type.IsInstanceOfType(o) ? Read(p, o) : null).ToArray());
            return g;
        }

        private static object Read(PropertyInfo p, object o)
        {
            try { return p.GetValue(o, null); }
            catch (Exception ex) { return "<" + (ex.InnerException ?? ex).GetType().Name + ">"; }
        }

        private static void AddColumn(DataGridView g, string name)
        {
            g.Columns.Add(new DataGridViewTextBoxColumn { Name = name, HeaderText = name });
        }
    }
}
