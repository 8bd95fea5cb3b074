/*
 * A modal Windows Forms viewer that loads a Crystal Reports file from a path, binds a DataSet to
 * it and shows it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WinClient
{
    public partial class ReportFormBase : Form
    {
        public string path { get; set; }

        public ReportFormBase()
        {
            InitializeComponent();
        }

        public void SetToPrint(DataSet ds, string path)
        {
            try
            {
                reportDocument1.Load(path);
                reportDocument1.SetDataSource(ds);
                crystalReportViewer.ReportSource = reportDocument1;
                ShowDialog();
            }
            catch (Exception ex)
            {
                // Any load, bind or display failure is shown as the full exception text and is not
                // rethrown, so the caller carries on.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
