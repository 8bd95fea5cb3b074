/*
 * Declares a report form with no child controls: InitializeComponent only sets its client size,
 * font scaling and caption, and Dispose releases the components container when it exists.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WinClient.BaseForm;

namespace WinClient
{
    public class frmTripsReport : AppFormBase
    {
        private IContainer components;

        public frmTripsReport()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmTripsReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(804, 516);
            this.Name = "frmTripsReport";
            this.Text = "تقرير الرحلات";
            this.ResumeLayout(false);
        }
    }
}
