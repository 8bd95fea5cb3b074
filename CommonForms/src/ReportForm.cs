/*
 * Window that shows a local ReportViewer report. Callers set ReportName, an embedded resource used
 * when non-empty, or else ReportPath, and add named data sources before showing it. On Load these
 * are applied and the report is rendered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Common.Forms
{
    public partial class ReportForm : FormBase
    {
        public String ReportName {
            get;
            set;
        }
        public String ReportPath
        {
            get;
            set;
        }

        Dictionary<string, ReportDataSource> _datasources = new Dictionary<string, ReportDataSource>();

        /// <summary>
        /// A collection is passed as is; any other value, including null, is wrapped in a
        /// one-element array. Adding the same name twice throws from the dictionary.
        /// </summary>
        public void AddDatasource(string name, Object value){
            ReportDataSource datasource = new ReportDataSource();
            datasource.Name = name;
            if (value is System.Collections.ICollection)
            {
                datasource.Value = value;
            }
            else {
                datasource.Value = new Object[] { value }; 
            }
            _datasources.Add(name, datasource);
        }

        /// <summary>
        /// Handlers attach straight to the viewer's LocalReport, so subreport data can be supplied
        /// when the report requests it.
        /// </summary>
        public event SubreportProcessingEventHandler SubReportProcessing {
            add { this.reportViewer1.LocalReport.SubreportProcessing += value;  }
            remove { this.reportViewer1.LocalReport.SubreportProcessing -= value; }
        }

        public ReportForm()
        {
            InitializeComponent();
        }

        private void Report_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(ReportName))
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = ReportName;
            }
            else
            {
                reportViewer1.LocalReport.ReportPath = ReportPath;
            }
            // Only sources added before Load are attached.
            foreach (String datasource in _datasources.Keys)
            {
                reportViewer1.LocalReport.DataSources.Add(_datasources[datasource]);
            }
            reportViewer1.RefreshReport();
         }
    }
}
