// Stand-in for Codejock's command bars ActiveX (not available here): the ribbon model (bar, tabs, groups).
namespace XtremeCommandBars
{
    using System.Collections;
    using System.Collections.Generic;
    using AxXtremeCommandBars;

    /// <summary>The ribbon: a system menu, tabs of groups, and bar-level controls (e.g. About).</summary>
    public class RibbonBar : CommandBar
    {
        internal readonly List<RibbonTab> Tabs = new List<RibbonTab>();
        internal CommandBarPopup SystemButton;
        private bool _tabsVisible = true;

        internal RibbonBar(AxCommandBars host, string title) : base(host)
        {
            Title = title;
            // Deleting the bar's controls empties the whole ribbon, tabs and system menu included.
            Controls.Cleared += delegate { Tabs.Clear(); SystemButton = null; };
        }

        public string Title { get; private set; }
        public bool ShowGripper { get; set; }
        public bool ShowQuickAccess { get; set; }
        public bool TabsVisible { get { return _tabsVisible; } set { _tabsVisible = value; Host.ScheduleRebuild(); } }

        /// <summary>
        /// Both are empty in this stub; in Codejock, EnableDocking applies the docking flags (such
        /// as stretching the bar) and EnableFrameTheme draws the form's frame to match the ribbon.
        /// </summary>
        public void EnableDocking(XTPToolBarFlags flags) { }
        public void EnableFrameTheme() { }

        public CommandBarPopup AddSystemButton()
        {
            SystemButton = new CommandBarPopup(Host, XTPControlType.xtpControlPopup, 0, "&File");
            Host.ScheduleRebuild();
            return SystemButton;
        }

        public RibbonTab InsertTab(int index, string caption)
        {
            RibbonTab tab = new RibbonTab(Host, caption);
            Tabs.Insert(System.Math.Max(0, System.Math.Min(index, Tabs.Count)), tab);
            Host.ScheduleRebuild();
            return tab;
        }
    }

    public class RibbonTab
    {
        internal RibbonTab(AxCommandBars host, string caption)
        {
            Caption = caption;
            Groups = new RibbonGroups(host);
        }

        public int Id { get; set; }
        public string Caption { get; private set; }
        public RibbonGroups Groups { get; private set; }
    }

    public class RibbonGroups : IEnumerable<RibbonGroup>
    {
        private readonly AxCommandBars _host;
        private readonly List<RibbonGroup> _groups = new List<RibbonGroup>();

        internal RibbonGroups(AxCommandBars host) { _host = host; }

        public int Count { get { return _groups.Count; } }
        public RibbonGroup this[int index] { get { return _groups[index]; } }

        public RibbonGroup AddGroup(string caption, int id)
        {
            RibbonGroup g = new RibbonGroup(_host, caption, id);
            _groups.Add(g);
            _host.ScheduleRebuild();
            return g;
        }

        public IEnumerator<RibbonGroup> GetEnumerator() { return _groups.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _groups.GetEnumerator(); }
    }

    public class RibbonGroup
    {
        internal readonly CommandBarControls Items;

        internal RibbonGroup(AxCommandBars host, string caption, int id)
        {
            Caption = caption;
            Id = id;
            Items = new CommandBarControls(host);
        }

        public string Caption { get; private set; }
        public int Id { get; set; }
        public bool ShowOptionButton { get; set; }

        /// <summary>Adds a button; a split button comes back as a CommandBarPopup.</summary>
        public CommandBarControl Add(XTPControlType type, int id, string caption, bool option1, bool option2)
        {
            return Items.Add(type, id, caption, option1, option2);
        }
    }
}
