/*
 * Shows a date-picking dialog over an ActiveX calendar and hands the chosen date back through
 * static properties, so a caller opens the form modally and reads SelectedDate or ShortDate after
 * it closes. Double-click, the Select button and the Return key all go through selectDate, which
 * stores the value and closes; the Close button and Escape close without storing anything.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WinClient.BaseForm
{
    public class frmCalender : AppFormBase
    {
        #region Proparity
        /// <summary>
        /// Static, so the value outlives the dialog instance, and a later dialog closed without a
        /// selection leaves the previous date in place.
        /// </summary>
        public static DateTime SelectedDate
        {
            get { return _selectedDate; }
            set { _selectedDate = value; }
        }

        public static DateTime SelectedTime
        {
            get { return _selectedTime; }
            set { _selectedTime = value; }
        }

        public static string ShortDate
        {
            get { return _shortDate; }
            set { _shortDate = value; }
        }

        public static string DateTimeString
        {
            get { return _DateTimeString; }
            set { _DateTimeString = value; }
        }

        #endregion

        #region Attributes

        private System.ComponentModel.IContainer components;
        private AxVisualNetCalendar.AxAccCalendar axAccCalendar1;
        private XPControls.XPButton btnSelect;
        private XPControls.XPButton btnClose;

        private static DateTime _selectedDate;
        private static DateTime _selectedTime;
        private static string _shortDate;
        private static string _DateTimeString;

        #endregion
    
        #region Overriden Methods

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalender));
            this.axAccCalendar1 = new AxVisualNetCalendar.AxAccCalendar();
            this.btnSelect = new XPControls.XPButton();
            this.btnClose = new XPControls.XPButton();
            ((System.ComponentModel.ISupportInitialize)(this.axAccCalendar1)).BeginInit();
            this.SuspendLayout();
            // 
            // axAccCalendar1
            // 
            this.axAccCalendar1.Enabled = true;
            this.axAccCalendar1.Location = new System.Drawing.Point(-1, 0);
            this.axAccCalendar1.Name = "axAccCalendar1";
            this.axAccCalendar1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAccCalendar1.OcxState")));
            this.axAccCalendar1.Size = new System.Drawing.Size(294, 284);
            this.axAccCalendar1.TabIndex = 0;
            this.axAccCalendar1.DblClick += new System.EventHandler(this.axAccCalendar1_DblClick);
            this.axAccCalendar1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.axAccCalendar1_PreviewKeyDown);
            // 
            // btnSelect
            // 
            this.btnSelect.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSelect.BackColorLight = System.Drawing.Color.White;
            this.btnSelect.BtnShape = XPControls.emunType.BtnShape.Rectangle;
            this.btnSelect.BtnStyle = XPControls.emunType.XPStyle.Liner;
            this.btnSelect.Location = new System.Drawing.Point(213, 293);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnClose.BackColorLight = System.Drawing.Color.White;
            this.btnClose.BtnShape = XPControls.emunType.BtnShape.Rectangle;
            this.btnClose.BtnStyle = XPControls.emunType.XPStyle.Outline;
            this.btnClose.Location = new System.Drawing.Point(12, 293);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmCalender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(300, 319);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.axAccCalendar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalender";
            this.Text = "Calender";
            this.Load += new System.EventHandler(this.frmCalender_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructors

        public frmCalender()
        {
            InitializeComponent();
        }


        #endregion

        #region Events
     
        private void axAccCalendar1_DblClick(object sender, EventArgs e)
        {
            selectDate();
        }

        private void frmCalender_Load(object sender, EventArgs e)
        {
            // Starts the calendar on the current date and time each time the form loads.
            axAccCalendar1.Value = DateTime.Now;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            selectDate();
        }

        #endregion

        #region Private Methodes

        /// <summary>
        /// Both statics are written from the same calendar value before closing, so ShortDate is
        /// the current culture's short-date text of SelectedDate; SelectedTime and DateTimeString
        /// are left as they were.
        /// </summary>
        private void selectDate()
        {
            _selectedDate = axAccCalendar1.Value;
            _shortDate = axAccCalendar1.Value.ToShortDateString();
            Close();
        }

        #endregion

        /// <summary>
        /// Escape behaves like the Close button and Return like Select; any other key is left to
        /// the calendar.
        /// </summary>
        private void axAccCalendar1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                selectDate();
            }
        }
    }
}
