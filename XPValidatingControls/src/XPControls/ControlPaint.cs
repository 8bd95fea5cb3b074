using System.Drawing;
using System.Windows.Forms;

namespace XPControls
{
    public static class ControlPaint
    {
        private static readonly Color NormalBorder = Color.FromArgb(127, 157, 185);

        // Draws a one-pixel border, in the highlight colour while the control has the focus.
        public static void DrawFocusedBorder(Graphics g, int x, int y, int width, int height, Control control)
        {
            Color color = control != null && control.ContainsFocus ? SystemColors.Highlight : NormalBorder;
            using (Pen pen = new Pen(color))
                g.DrawRectangle(pen, x, y, width, height);
        }
    }
}
