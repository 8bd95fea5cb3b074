// Stand-in for Codejock's command bars ActiveX (not available here): options, icons, tooltips, status bar panes.
namespace XtremeCommandBars
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using AxXtremeCommandBars;

    public class CommandBarsOptions
    {
        public XTPKeyboardCuesShow KeyboardCuesShow { get; set; }
        public bool UseSharedImageList { get; set; }
    }

    public class ToolTipContext
    {
        public XTPToolTipStyle Style { get; set; }
        public int MaxTipWidth { get; set; }
        public void ShowTitleAndDescription(bool show, XTPToolTipIcon icon) { }
        public void SetMargin(int left, int top, int right, int bottom) { }
    }

    /// <summary>Images by command Id. Missing or unreadable files are ignored.</summary>
    public class CommandBarsIcons
    {
        private readonly AxCommandBars _host;
        private readonly Dictionary<int, Image> _images = new Dictionary<int, Image>();

        internal CommandBarsIcons(AxCommandBars host) { _host = host; }

        /// <summary>ids is an int (whole image) or an int[] (the image is cut into equal cells, left to right).</summary>
        public void LoadBitmap(string path, object ids, XTPImageState state)
        {
            byte[] data = Read(path);
            if (data == null) return;
            try
            {
                Bitmap strip = new Bitmap(new MemoryStream(data));
                int[] list = ids as int[] ?? new[] { Convert.ToInt32(ids) };
                int w = strip.Width / Math.Max(1, list.Length);
                for (int i = 0; i < list.Length && w > 0; i++)
                    _images[list[i]] = strip.Clone(new Rectangle(i * w, 0, w, strip.Height), strip.PixelFormat);
                _host.ScheduleRebuild();
            }
            catch (Exception) { }
        }

        public void LoadIcon(string path, int id, XTPImageState state)
        {
            byte[] data = Read(path);
            if (data == null) return;
            try
            {
                _images[id] = new Icon(new MemoryStream(data)).ToBitmap();
                _host.ScheduleRebuild();
            }
            catch (Exception) { }
        }

        internal Image Get(int id, int size)
        {
            Image img;
            return _images.TryGetValue(id, out img) ? new Bitmap(img, size, size) : null;
        }

        private static byte[] Read(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (string p in new[] { path, path.Replace('\\', '/') })
            {
                try { if (File.Exists(p)) return File.ReadAllBytes(p); }
                catch (Exception) { }
            }
            return null;
        }
    }

    /// <summary>AxCommandBars.StatusBar is a plain WinForms StatusBar; this adds the pane call.</summary>
    public static class StatusBarExtensions
    {
        /// <summary>Adds one pane per Id (again for the same Id does nothing); pane 0 takes the spare width.</summary>
        public static StatusBarPanel AddPane(this System.Windows.Forms.StatusBar bar, int id)
        {
            foreach (StatusBarPanel p in bar.Panels)
                if (p.Tag is int && (int)p.Tag == id) return p;
            StatusBarPanel panel = new StatusBarPanel();
            panel.Tag = id;
            panel.Name = "pane" + id;
            panel.AutoSize = id == 0 ? StatusBarPanelAutoSize.Spring : StatusBarPanelAutoSize.None;
            panel.Width = 60;
            bar.Panels.Add(panel);
            bar.ShowPanels = true;
            return panel;
        }
    }
}
