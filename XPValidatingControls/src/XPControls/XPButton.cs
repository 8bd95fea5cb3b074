using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace XPControls
{
    public class emunType
    {
        public enum BtnShape { Rectangle }

        public enum XPStyle { Default, Custom, Liner, Outline }
    }

    // A plain Button carrying the style settings of the designers; it draws as a normal button.
    public class XPButton : Button
    {
        private Point _adjustImageLocation = Point.Empty;
        private Color _backColorLight = Color.White;
        private emunType.BtnShape _btnShape = emunType.BtnShape.Rectangle;
        private emunType.XPStyle _btnStyle = emunType.XPStyle.Default;

        [Category("!XPControls")]
        public Point AdjustImageLocation
        {
            get { return _adjustImageLocation; }
            set { _adjustImageLocation = value; }
        }

        [Category("!XPControls"), DefaultValue(typeof(Color), "White")]
        public Color BackColorLight
        {
            get { return _backColorLight; }
            set { _backColorLight = value; }
        }

        [Category("!XPControls"), DefaultValue(emunType.BtnShape.Rectangle)]
        public emunType.BtnShape BtnShape
        {
            get { return _btnShape; }
            set { _btnShape = value; }
        }

        [Category("!XPControls"), DefaultValue(emunType.XPStyle.Default)]
        public emunType.XPStyle BtnStyle
        {
            get { return _btnStyle; }
            set { _btnStyle = value; }
        }

        private bool ShouldSerializeAdjustImageLocation() { return _adjustImageLocation != Point.Empty; }
    }
}
