// Stand-in for the BSE.Windows.Forms XPander library (not available here): one accordion panel with a drawn caption.
namespace BSE.Windows.Forms
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Draws a 25 px caption at its top and leaves its child controls where they were placed.
    /// A left click on the caption expands the panel (collapsing its siblings); any click raises Click.
    /// </summary>
    public class XPanderPanel : Panel
    {
        internal const int CaptionHeight = 25;
        private bool _expand;
        private Font _boldFont;

        public XPanderPanel()
        {
            CustomColors = new CustomXPanderPanelColors();
            PanelStyle = PanelStyle.Office2007;
            Padding = new Padding(0, CaptionHeight, 0, 0);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            // Click is raised by OnMouseUp below, the same way on every platform.
            SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
        }

        public Font CaptionFont { get; set; }
        public CustomXPanderPanelColors CustomColors { get; private set; }
        public Image Image { get; set; }
        /// <summary>
        /// PanelStyle is only stored in this stub; OnPaint draws the same gradient caption for
        /// either value, whereas the XPander library chooses its caption rendering by style.
        /// </summary>
        public PanelStyle PanelStyle { get; set; }
        /// <summary>
        /// The three tooltip texts are kept but never shown in this stub, which draws no close icon
        /// and sets no tooltip on the chevron.
        /// </summary>
        public string ToolTipTextCloseIcon { get; set; }
        public string ToolTipTextExpandIconPanelCollapsed { get; set; }
        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        public bool Expand
        {
            get { return _expand; }
            set
            {
                SetExpanded(value);
                XPanderPanelList list = Parent as XPanderPanelList;
                if (list != null) { if (value) list.Expand(this); else list.PerformLayout(); }
            }
        }

        internal void SetExpanded(bool value)
        {
            if (_expand == value) return;
            _expand = value;
            AutoScroll = value;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left || !ClientRectangle.Contains(e.Location)) return;
            if (e.Y < CaptionHeight) Expand = true;
            OnClick(EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, Width - 1, CaptionHeight - 1);
            Color begin = Pick(_expand ? CustomColors.CaptionSelectedGradientBegin : CustomColors.CaptionGradientBegin, Color.FromArgb(252, 252, 252));
            Color end = Pick(_expand ? CustomColors.CaptionSelectedGradientEnd : CustomColors.CaptionGradientEnd, SystemColors.ButtonFace);
            using (LinearGradientBrush b = new LinearGradientBrush(new Rectangle(0, 0, Math.Max(1, Width), CaptionHeight), begin, end, LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(b, 0, 0, Width, CaptionHeight);
            using (Pen pen = new Pen(Pick(CustomColors.BorderColor, SystemColors.ControlDark)))
            {
                e.Graphics.DrawRectangle(pen, r);
                if (_expand) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            bool rtl = RightToLeft == RightToLeft.Yes;
            int x = 4;
            if (Image != null) { e.Graphics.DrawImage(Image, rtl ? Width - 22 : 4, 4, 16, 16); x = 24; }
            Rectangle text = new Rectangle(x, 0, Width - x - 20, CaptionHeight);
            if (rtl) text.X = 20;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine
                | (rtl ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont ?? BoldFont(), text,
                Pick(_expand ? CustomColors.CaptionSelectedText : CustomColors.CaptionText, ForeColor), flags);
            DrawChevron(e.Graphics, rtl ? 6 : Width - 14, Pick(CustomColors.CaptionExpandIcon, ForeColor));
        }

        private void DrawChevron(Graphics g, int x, Color color)
        {
            int y = CaptionHeight / 2;
            Point[] pts = _expand
                ? new[] { new Point(x, y + 2), new Point(x + 4, y - 2), new Point(x + 8, y + 2) }
                : new[] { new Point(x, y - 2), new Point(x + 4, y + 2), new Point(x + 8, y - 2) };
            using (Pen pen = new Pen(color, 2f)) g.DrawLines(pen, pts);
        }

        private Font BoldFont()
        {
            if (_boldFont == null || !_boldFont.FontFamily.Equals(Font.FontFamily) || _boldFont.Size != Font.Size)
                _boldFont = new Font(Font, FontStyle.Bold);
            return _boldFont;
        }

        private static Color Pick(Color c, Color fallback) { return c.IsEmpty ? fallback : c; }
    }
}
