// Stand-in for the BSE.Windows.Forms XPander library (not available here): an accordion of XPanderPanels.
namespace BSE.Windows.Forms
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Stacks its XPanderPanels top to bottom in the order they were added. The expanded panel
    /// takes the height left over; every other panel shows only its caption.
    /// </summary>
    public class XPanderPanelList : Panel
    {
        private bool _inLayout;

        public XPanderPanelList()
        {
            PanelStyle = PanelStyle.Office2007;
            GradientBackground = Color.Empty;
        }

        public CaptionStyle CaptionStyle { get; set; }
        public Color GradientBackground { get; set; }
        public PanelColors PanelColors { get; set; }
        public PanelStyle PanelStyle { get; set; }

        /// <summary>Makes <paramref name="panel"/> the only expanded panel.</summary>
        internal void Expand(XPanderPanel panel)
        {
            foreach (Control c in Controls)
            {
                XPanderPanel p = c as XPanderPanel;
                if (p != null && p != panel) p.SetExpanded(false);
            }
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XPanderPanel p = e.Control as XPanderPanel;
            if (p != null && p.Expand) Expand(p);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_inLayout) return;
            _inLayout = true;
            try
            {
                int count = 0;
                foreach (Control c in Controls) if (c is XPanderPanel && c.Visible) count++;
                int y = 0;
                int width = ClientSize.Width;
                foreach (Control c in Controls)
                {
                    XPanderPanel p = c as XPanderPanel;
                    if (p == null || !p.Visible) continue;
                    int h = p.Expand
                        ? System.Math.Max(XPanderPanel.CaptionHeight, ClientSize.Height - XPanderPanel.CaptionHeight * (count - 1))
                        : XPanderPanel.CaptionHeight;
                    p.SetBounds(0, y, width, h);
                    y += h;
                }
            }
            finally { _inLayout = false; }
        }
    }
}
