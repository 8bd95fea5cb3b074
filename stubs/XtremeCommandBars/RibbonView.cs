// Stand-in for Codejock's command bars ActiveX (not available here): builds the WinForms controls that show a RibbonBar.
namespace AxXtremeCommandBars
{
    using System.Drawing;
    using System.Windows.Forms;
    using XtremeCommandBars;

    /// <summary>
    /// Top row: a ToolStrip with the system menu and the bar-level controls. Below it a TabControl,
    /// one page per tab, each a row of group boxes holding large buttons. Tab pages and groups never
    /// raise Execute; buttons and menu items do. Right-to-left is done by hand (flow direction,
    /// item alignment) with RightToLeft.No on the containers, so it looks the same on .NET and Mono.
    /// </summary>
    internal static class RibbonView
    {
        private const int ButtonHeight = 66;

        /// <summary>24 px (top row only) when no tabs are shown, else top row plus tab pages.</summary>
        internal static int HeightOf(RibbonBar bar)
        {
            return bar != null && bar.TabsVisible && bar.Tabs.Count > 0 ? 24 + ButtonHeight + 62 : 24;
        }

        internal static void Build(AxCommandBars host, RibbonBar bar, int selected, out TabControl tabs)
        {
            tabs = null;
            if (HeightOf(bar) > 24)
            {
                tabs = new TabControl { Dock = DockStyle.Fill, RightToLeftLayout = host.CtlRightToLeft };
                foreach (RibbonTab tab in bar.Tabs) tabs.TabPages.Add(BuildPage(host, tab));
                tabs.SelectedIndex = System.Math.Max(0, System.Math.Min(selected, tabs.TabCount - 1));
                host.Controls.Add(tabs);
            }
            host.Controls.Add(BuildTopRow(host, bar));
        }

        private static ToolStrip BuildTopRow(AxCommandBars host, RibbonBar bar)
        {
            bool rtl = host.CtlRightToLeft;
            ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false, Height = 24, RightToLeft = RightToLeft.No };
            if (bar.SystemButton != null)
            {
                ToolStripDropDownButton sys = new ToolStripDropDownButton(bar.SystemButton.Caption, host.Icons.Get(bar.SystemButton.IconId, 16));
                sys.DropDown = BuildMenu(host, bar.SystemButton.CommandBar.Controls);
                sys.Alignment = rtl ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                strip.Items.Add(sys);
                strip.Disposed += delegate { sys.DropDown.Dispose(); };
            }
            foreach (CommandBarControl c in bar.Controls)
            {
                CommandBarControl cmd = c;
                ToolStripButton b = new ToolStripButton(c.Caption, host.Icons.Get(c.Id, 16), delegate { cmd.Execute(); });
                bool right = (c.Flags & XTPControlFlags.xtpFlagRightAlign) != 0;
                b.Alignment = right != rtl ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
                strip.Items.Add(b);
            }
            return strip;
        }

        private static TabPage BuildPage(AxCommandBars host, RibbonTab tab)
        {
            TabPage page = new TabPage(tab.Caption.Replace("&", ""));
            FlowLayoutPanel row = Flow(host);
            row.Dock = DockStyle.Fill;
            row.AutoScroll = true;
            foreach (RibbonGroup g in tab.Groups) row.Controls.Add(BuildGroup(host, g));
            page.Controls.Add(row);
            return page;
        }

        private static GroupBox BuildGroup(AxCommandBars host, RibbonGroup group)
        {
            FlowLayoutPanel buttons = Flow(host);
            buttons.Location = new Point(4, 16);
            buttons.Margin = Padding.Empty;
            int width = 0;
            foreach (CommandBarControl c in group.Items)
            {
                Control b = c is CommandBarPopup ? BuildSplit(host, (CommandBarPopup)c) : BuildButton(host, c);
                b.Margin = new Padding(1);
                buttons.Controls.Add(b);
                width += b.Width + 2;
            }
            buttons.Size = new Size(System.Math.Max(width, 60), ButtonHeight + 2);
            GroupBox box = new GroupBox { Text = group.Caption.Replace("&", ""), Size = new Size(buttons.Width + 8, ButtonHeight + 24) };
            box.Controls.Add(buttons);
            return box;
        }

        private static FlowLayoutPanel Flow(AxCommandBars host)
        {
            return new FlowLayoutPanel
            {
                WrapContents = false,
                RightToLeft = RightToLeft.No,
                FlowDirection = host.CtlRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight,
            };
        }

        private static Button BuildButton(AxCommandBars host, CommandBarControl c)
        {
            Button b = new Button { Text = c.Caption, Image = host.Icons.Get(c.Id, 32), FlatStyle = FlatStyle.Flat };
            b.FlatAppearance.BorderSize = 0;
            b.TextImageRelation = b.Image != null ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            b.Size = new Size(System.Math.Max(60, TextRenderer.MeasureText(c.Caption, b.Font).Width + 12), ButtonHeight);
            b.Click += delegate { c.Execute(); };
            return b;
        }

        /// <summary>Main part raises the split button's Id; the arrow drops down its child buttons.</summary>
        private static Control BuildSplit(AxCommandBars host, CommandBarPopup popup)
        {
            Button main = BuildButton(host, popup);
            main.Dock = DockStyle.Fill;
            Button arrow = new Button { Text = "\u25BC", Dock = DockStyle.Bottom, Height = 16, FlatStyle = FlatStyle.Flat, Font = new Font(FontFamily.GenericSansSerif, 6f) };
            arrow.FlatAppearance.BorderSize = 0;
            ContextMenuStrip menu = BuildMenu(host, popup.CommandBar.Controls);
            arrow.Click += delegate { menu.Show(arrow, new Point(0, arrow.Height)); };
            Panel split = new Panel { Size = new Size(main.Width, ButtonHeight) };
            split.Controls.Add(main);
            split.Controls.Add(arrow);
            split.Disposed += delegate { menu.Dispose(); };
            return split;
        }

        private static ContextMenuStrip BuildMenu(AxCommandBars host, CommandBarControls items)
        {
            ContextMenuStrip menu = new ContextMenuStrip { RightToLeft = host.RightToLeft };
            foreach (CommandBarControl c in items)
            {
                CommandBarControl cmd = c;
                if (c.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(new ToolStripMenuItem(c.Caption, host.Icons.Get(c.Id, 16), delegate { cmd.Execute(); }));
            }
            return menu;
        }
    }
}
