// Stand-in for Codejock's command bars ActiveX (not available here): a ribbon made of WinForms controls.
namespace AxXtremeCommandBars
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using XtremeCommandBars;

    public delegate void _DCommandBarsEvents_ExecuteEventHandler(object sender, _DCommandBarsEvents_ExecuteEvent e);

    public class _DCommandBarsEvents_ExecuteEvent
    {
        public CommandBarControl control;
        public _DCommandBarsEvents_ExecuteEvent(CommandBarControl control) { this.control = control; }
    }

    /// <summary>
    /// Docks at the top of its form. Hidden until AddRibbonBar; 24 px high when the ribbon shows no
    /// tabs, taller when it does. Execute is raised (after the click has finished) for buttons only.
    /// </summary>
    public class AxCommandBars : Control, ISupportInitialize
    {
        private RibbonBar _ribbon;
        private System.Windows.Forms.StatusBar _statusBar;
        private TabControl _tabs;
        private bool _rebuildPending;

        public AxCommandBars()
        {
            Dock = DockStyle.Top;
            Height = 24;
            Visible = false;
            Options = new CommandBarsOptions();
            Icons = new CommandBarsIcons(this);
            ToolTipContext = new ToolTipContext();
        }

        public event _DCommandBarsEvents_ExecuteEventHandler Execute;

        public AxHost.State OcxState { get; set; }
        public CommandBarsOptions Options { get; private set; }
        public CommandBarsIcons Icons { get; private set; }
        public ToolTipContext ToolTipContext { get; private set; }
        public CommandBar ActiveMenuBar { get { return _ribbon; } }

        public bool CtlRightToLeft
        {
            get { return RightToLeft == RightToLeft.Yes; }
            set { RightToLeft = value ? RightToLeft.Yes : RightToLeft.No; ScheduleRebuild(); }
        }

        /// <summary>A WinForms status bar docked at the bottom of the form, hidden until made Visible.</summary>
        public System.Windows.Forms.StatusBar StatusBar
        {
            get
            {
                if (_statusBar == null)
                {
                    _statusBar = new System.Windows.Forms.StatusBar();
                    _statusBar.Dock = DockStyle.Bottom;
                    _statusBar.Visible = false;
                }
                if (_statusBar.Parent == null && Parent != null) Parent.Controls.Add(_statusBar);
                return _statusBar;
            }
        }

        /// <summary>Creates a new ribbon; the previous one (if any) is dropped.</summary>
        public RibbonBar AddRibbonBar(string title)
        {
            _ribbon = new RibbonBar(this, title);
            Visible = true;
            ScheduleRebuild();
            return _ribbon;
        }

        public void SetMDIClient(int hwnd) { }
        public void EnableCustomization(bool enable) { }
        public void ShowCustomizeDialog(int page) { }
        public void BeginInit() { }
        public void EndInit() { }

        internal void RaiseExecute(CommandBarControl control)
        {
            // Deferred so that a handler may rebuild or empty the ribbon that holds the clicked button; by a
            // one-shot timer, as BeginInvoke under Mono puts back the culture that a handler sets.
            MethodInvoker raise = delegate
            {
                _DCommandBarsEvents_ExecuteEventHandler h = Execute;
                if (h != null) h(this, new _DCommandBarsEvents_ExecuteEvent(control));
            };
            if (!IsHandleCreated) { raise(); return; }
            Timer timer = new Timer { Interval = 1 };
            timer.Tick += delegate { timer.Dispose(); raise(); };
            timer.Start();
        }

        internal void ScheduleRebuild()
        {
            // The height follows at once (callers lay out other controls from it); the controls later.
            Height = RibbonView.HeightOf(_ribbon);
            if (_rebuildPending) return;
            _rebuildPending = true;
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(Rebuild));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_rebuildPending) BeginInvoke(new MethodInvoker(Rebuild));
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_statusBar != null && _statusBar.Parent == null && Parent != null) Parent.Controls.Add(_statusBar);
        }

        private void Rebuild()
        {
            if (!_rebuildPending || IsDisposed) return;
            _rebuildPending = false;
            int selected = _tabs != null ? _tabs.SelectedIndex : 0;
            SuspendLayout();
            Control[] old = new Control[Controls.Count];
            Controls.CopyTo(old, 0);
            Controls.Clear();
            foreach (Control c in old) c.Dispose();
            _tabs = null;
            if (_ribbon != null) RibbonView.Build(this, _ribbon, selected, out _tabs);
            ResumeLayout(true);
        }
    }

    /// <summary>Invisible placeholder for the image manager control.</summary>
    public class AxImageManager : Control, ISupportInitialize
    {
        public AxImageManager() { Visible = false; }
        public AxHost.State OcxState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
