// Stand-in for the BSE.Windows.Forms XPander library (not available here): styles and colour holders.
namespace BSE.Windows.Forms
{
    using System.Drawing;

    public enum PanelStyle { Default, Office2007 }

    public enum CaptionStyle { Normal, Flat }

    /// <summary>Colour table of a panel list; only ever set to null by the callers.</summary>
    public class PanelColors
    {
        public Color BorderColor { get; set; }
        public Color CaptionText { get; set; }
    }

    /// <summary>Per-panel colours; the caption painter uses a few of them, the rest are kept.</summary>
    public class CustomXPanderPanelColors
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color CaptionCheckedGradientBegin { get; set; }
        public Color CaptionCheckedGradientEnd { get; set; }
        public Color CaptionCheckedGradientMiddle { get; set; }
        public Color CaptionCloseIcon { get; set; }
        public Color CaptionExpandIcon { get; set; }
        public Color CaptionGradientBegin { get; set; }
        public Color CaptionGradientEnd { get; set; }
        public Color CaptionGradientMiddle { get; set; }
        public Color CaptionPressedGradientBegin { get; set; }
        public Color CaptionPressedGradientEnd { get; set; }
        public Color CaptionPressedGradientMiddle { get; set; }
        public Color CaptionSelectedGradientBegin { get; set; }
        public Color CaptionSelectedGradientEnd { get; set; }
        public Color CaptionSelectedGradientMiddle { get; set; }
        public Color CaptionSelectedText { get; set; }
        public Color CaptionText { get; set; }
        public Color FlatCaptionGradientBegin { get; set; }
        public Color FlatCaptionGradientEnd { get; set; }
        public Color InnerBorderColor { get; set; }
    }
}
