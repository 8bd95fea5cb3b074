/*
 * Keeps one Label in the owner's parent, next to the owner, and sets its text, parent, bounds and
 * visibility in Update. Update runs on every owner event hooked in the constructor and on every
 * property set. The label is created only when there is text to show. It is removed and disposed
 * again when the owner has no parent, has been disposed, or the chosen text is empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XPControls
{
    // The caption of an XpTextBox/XpComboBox: a plain Label kept in the owner's parent,
    // just left of the owner (or above it when there is no room on the left).
    internal sealed class XpCaption
    {
        /// <summary>
        /// Gap is the space between the label and the owner, Margin is the room left free at the
        /// parent's left edge, and MaxWidth caps the label's width.
        /// </summary>
        private const int Gap = 4;
        private const int Margin = 6;
        private const int MaxWidth = 110;

        private readonly Control _owner;
        private System.Windows.Forms.Label _label;
        private string _text;
        private string _textArabic;
        private bool _ownerVisible = true;

        public XpCaption(Control owner)
        {
            _owner = owner;
            // A single handler serves every owner event, so a move, resize, reparent, direction
            // change or new handle each reruns the whole placement.
            EventHandler update = delegate { Update(); };
            owner.ParentChanged += update;
            owner.LocationChanged += update;
            owner.SizeChanged += update;
            owner.RightToLeftChanged += update;
            owner.HandleCreated += update;
            owner.Disposed += delegate
            {
                // While the parent itself is being disposed it disposes the caption too.
                if (_label != null && _label.Parent != null && !_label.Parent.Disposing)
                    Remove();
            };
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; Update(); }
        }

        public string TextArabic
        {
            get { return _textArabic; }
            set { _textArabic = value; Update(); }
        }

        public bool OwnerVisible
        {
            // Write-only; the owners set it from SetVisibleCore so the caption hides and shows
            // with them.
            set { _ownerVisible = value; Update(); }
        }

        public void Update()
        {
            Control parent = _owner.Parent;
            string text = _text;
            // The Arabic text is used only when the owner is right-to-left and that text is not
            // empty; otherwise the plain text is shown.
            if (_owner.RightToLeft == RightToLeft.Yes && !string.IsNullOrEmpty(_textArabic))
                text = _textArabic;

            if (parent == null || _owner.IsDisposed || string.IsNullOrEmpty(text))
            {
                Remove();
                return;
            }

            if (_label == null)
            {
                _label = new System.Windows.Forms.Label();
                _label.AutoSize = false;
                _label.AutoEllipsis = true;
                _label.RightToLeft = RightToLeft.No;
                _label.TextAlign = ContentAlignment.MiddleRight;
            }
            if (_label.Parent != parent)
            {
                if (_label.Parent != null)
                    _label.Parent.Controls.Remove(_label);
                parent.Controls.Add(_label);
            }

            _label.Text = text;
            // Example: an owner at Left 150 gives min(110, 150-4-6) = 110, so the label spans x 36
            // to 146 beside it. At Left 30 the width would be 20, below 30, so the label goes
            // above the owner instead, 15 pixels high and as wide as the owner.
            int width = Math.Min(MaxWidth, _owner.Left - Gap - Margin);
            if (width >= 30)
                _label.SetBounds(_owner.Left - Gap - width, _owner.Top, width, _owner.Height);
            else
                _label.SetBounds(_owner.Left, _owner.Top - 15, _owner.Width, 15);
            _label.Visible = _ownerVisible;
        }

        private void Remove()
        {
            if (_label == null)
                return;
            if (_label.Parent != null)
                _label.Parent.Controls.Remove(_label);
            _label.Dispose();
            _label = null;
        }
    }
}
