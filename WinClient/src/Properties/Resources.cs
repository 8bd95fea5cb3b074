// Every image here is a blank made in code (transparent for icons and pictures, a plain light
// fill for backgrounds); the names are what the forms use.
using System.Drawing;

namespace WinClient.Properties
{
    /// <summary>
    /// The images the forms take from Properties.Resources. Each call returns a new Bitmap,
    /// as a generated resource class would, so a form may dispose what it gets.
    /// </summary>
    public static class Resources
    {
        /// <summary>Slide-bar button image (FormMain: Add/Exist/Remove DataBase).</summary>
        public static Bitmap add { get { return Blank(16, 16, Color.Transparent); } }

        /// <summary>Background of FormMain and of the splash panel.</summary>
        public static Bitmap Logo { get { return Blank(32, 32, Color.Transparent); } }

        /// <summary>frmPopup picture for reminders.</summary>
        public static Bitmap Remembers { get { return Blank(32, 32, Color.Transparent); } }

        /// <summary>frmPopup picture for errors.</summary>
        public static Bitmap Errors { get { return Blank(32, 32, Color.Transparent); } }

        /// <summary>frmPopup picture for information.</summary>
        public static Bitmap info { get { return Blank(32, 32, Color.Transparent); } }

        /// <summary>frmPopup background.</summary>
        public static Bitmap Gradient { get { return Blank(32, 32, Color.FromArgb(240, 240, 240)); } }

        /// <summary>Background of the login form's group box.</summary>
        public static Bitmap Office2007BlueBackground { get { return Blank(32, 32, Color.FromArgb(221, 232, 245)); } }

        private static Bitmap Blank(int width, int height, Color fill)
        {
            Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(fill);
            }
            return bmp;
        }
    }
}
