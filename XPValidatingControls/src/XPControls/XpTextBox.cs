/*
 * A TextBox whose Label and LabelArabic captions are placed beside it by XpCaption and shown only
 * while the box is visible. DecimalRound is stored with a default of 2 and is not read in this
 * class.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace XPControls
{
    public class XpTextBox : TextBox
    {
        private readonly XpCaption _caption;
        private int _decimalRound = 2;

        public XpTextBox()
        {
            _caption = new XpCaption(this);
        }

        [Category("!XPControls"), DefaultValue(null), Description("Caption shown beside the box")]
        public string Label
        {
            get { return _caption.Text; }
            set { _caption.Text = value; }
        }

        [Category("!XPControls"), DefaultValue(null), Description("Caption shown when the form is right-to-left")]
        public string LabelArabic
        {
            get { return _caption.TextArabic; }
            set { _caption.TextArabic = value; }
        }

        [Category("!XPControls"), DefaultValue(2), Description("Decimal places for numeric values")]
        public int DecimalRound
        {
            get { return _decimalRound; }
            set { _decimalRound = value; }
        }

        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            // Passes each visibility change to the caption so its label hides and shows with the
            // box.
            _caption.OwnerVisible = value;
        }
    }
}
