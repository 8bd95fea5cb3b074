// Stand-in for the AccCalendar ActiveX wrapper (not available here): a WinForms MonthCalendar with the members frmCalender uses.
namespace AxVisualNetCalendar
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Hosts a MonthCalendar. DblClick is raised when the same date is clicked twice within the
    /// system double-click time. PreviewKeyDown of the inner calendar is re-raised by this control,
    /// so Enter/Escape handlers on it work (KeyDown is not forwarded: callers that hook every child
    /// control already see the inner calendar's KeyDown). Enter does not raise DblClick.
    /// </summary>
    public class AxAccCalendar : UserControl, ISupportInitialize
    {
        private readonly MonthCalendar _calendar;
        private DateTime _lastClickDate = DateTime.MinValue;
        private int _lastClickTick;

        public AxAccCalendar()
        {
            // One month at its natural size, centred. The whole-point 11 pt font gives a month that
            // fills the 294x284 box frmCalender uses; Mono's MonthCalendar here leaves the day grid
            // blank at the default 8.25 pt (and at 9 or 10 pt).
            _calendar = new MonthCalendar { MaxSelectionCount = 1, CalendarDimensions = new Size(1, 1) };
            _calendar.Font = new Font(Font.FontFamily, 11f);
            _calendar.MouseDown += Calendar_MouseDown;
            _calendar.PreviewKeyDown += delegate (object s, PreviewKeyDownEventArgs e) { OnPreviewKeyDown(e); };
            Controls.Add(_calendar);
        }

        public event EventHandler DblClick;

        public AxHost.State OcxState { get; set; }

        /// <summary>The selected date (the time of day is dropped).</summary>
        public DateTime Value
        {
            get { return _calendar.SelectionStart.Date; }
            set { _calendar.SetDate(value.Date); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Size size = _calendar.Size;
            _calendar.Location = new Point(Math.Max(0, (ClientSize.Width - size.Width) / 2), Math.Max(0, (ClientSize.Height - size.Height) / 2));
        }

        protected virtual void OnDblClick(EventArgs e)
        {
            EventHandler h = DblClick;
            if (h != null) h(this, e);
        }

        private void Calendar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            MonthCalendar.HitTestInfo hit = _calendar.HitTest(e.Location);
            if (hit.HitArea != MonthCalendar.HitArea.Date) { _lastClickDate = DateTime.MinValue; return; }
            int now = Environment.TickCount;
            if (hit.Time.Date == _lastClickDate && unchecked(now - _lastClickTick) <= SystemInformation.DoubleClickTime)
            {
                _lastClickDate = DateTime.MinValue;
                _calendar.SetDate(hit.Time.Date);
                OnDblClick(EventArgs.Empty);
                return;
            }
            _lastClickDate = hit.Time.Date;
            _lastClickTick = now;
        }
    }
}
