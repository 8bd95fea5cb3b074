using System;
using WinClient.AppCode;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
namespace WinClient.Reports
{
    public class frmReportSelect : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgData = new System.Windows.Forms.DataGridView();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Name});
            this.dgData.Location = new System.Drawing.Point(3, 12);
            this.dgData.MultiSelect = false;
            this.dgData.Name = "dgData";
            this.dgData.ReadOnly = true;
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.Size = new System.Drawing.Size(328, 362);
            this.dgData.TabIndex = 1;
            this.dgData.DoubleClick += new System.EventHandler(this.dgData_DoubleClick);
            // 
            // Name
            // 
            this.Name.HeaderText = "Name";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            // 
            // frmReportSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 378);
            this.Controls.Add(this.dgData);
            this.Text = "frmReportSelect";
            this.Load += new System.EventHandler(this.frmReportSelect_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReportSelect_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            this.ResumeLayout(false);

        }

        public frmReportSelect()
        {
            InitializeComponent();
        }

        string[] files;
        private void frmReportSelect_Load(object sender, EventArgs e)
        {
            files = System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reports"), "*.rpt");
            refreshGrid();
            Helper.ReportName = null;
        }
        private void refreshGrid()
        {
            System.IO.DirectoryInfo f;
          
           
            IList<String> _data = new List<string>();
            foreach (string item in files)
            {
                 f = new System.IO.DirectoryInfo(item);
                 _data.Add(f.Name);
            }

           
            dgData.Columns["Name"].HeaderText = "الاسم";
            dgData.Columns["Name"].Visible = true;
            dgData.Columns["Name"].Width = 250;
           



            dgData.Rows.Clear();

            {
                int _i = 0;
                foreach (string item in files)
                {
                    f = new System.IO.DirectoryInfo(item);
                    dgData.Rows.Add();
                    dgData.Rows[_i].Cells[0].Value = f.Name;
                    if (f.Name == Helper.ReportName)
                    {
                        dgData.CurrentCell = dgData.Rows[_i].Cells[0];
                    }
                    _i++;
                }
            }
        }

        private void dgData_DoubleClick(object sender, EventArgs e)
        {
            if (dgData.CurrentRow == null)
            {
                return;
            }
            Helper.ReportName = dgData.CurrentRow.Cells[0].Value.ToString();
            this.Close();
        }

        private void frmReportSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
          
        }
    }
}
