using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace XPControls
{
    // A text box with a small "..." button at its right edge that raises SelectClick.
    public class XPSelectionTextbox : XpTextBox
    {
        private readonly SelectButton _button;

        public XPSelectionTextbox()
        {
            _button = new SelectButton();
            _button.AccessibleName = "Select";
            _button.Width = 20;
            _button.Dock = DockStyle.Right;
            _button.Cursor = Cursors.Default;
            _button.TabStop = false;
            _button.Click += delegate { OnSelectClick(EventArgs.Empty); };
            Controls.Add(_button);
        }

        [Category("!XPControls"), Description("Raised by the \"...\" button")]
        public event EventHandler SelectClick;

        protected virtual void OnSelectClick(EventArgs e)
        {
            EventHandler handler = SelectClick;
            if (handler != null)
                handler(this, e);
        }

        // Clicking the button must not take the focus from the box. The "..." is drawn here
        // because a button this small has no room for its text padding.
        private sealed class SelectButton : Button
        {
            public SelectButton()
            {
                SetStyle(ControlStyles.Selectable, false);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                TextRenderer.DrawText(e.Graphics, "...", Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            }
        }
    }
}
