/*
 * Thin subclasses of WinForms controls. XpGroupBox only stores a border colour, which the designer
 * writes out only when it differs from 108, 108, 91.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPControls
{
    public class XpCheckBox : CheckBox
    {
    }

    public class XpListBox : ListBox
    {
    }

    public class XPStyleForm : Form
    {
    }

    public class XpGroupBox : GroupBox
    {
        private Color _clrBorder = Color.FromArgb(108, 108, 91);

        [Category("!XPControls"), Description("Border colour")]
        public Color ClrBorder
        {
            get { return _clrBorder; }
            set { _clrBorder = value; }
        }

        /// <summary>
        /// The designer finds this ShouldSerialize and Reset pair by the property name ClrBorder.
        /// </summary>
        private bool ShouldSerializeClrBorder() { return _clrBorder != Color.FromArgb(108, 108, 91); }
        private void ResetClrBorder() { ClrBorder = Color.FromArgb(108, 108, 91); }
    }
}
