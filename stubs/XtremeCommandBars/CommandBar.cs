// Stand-in for Codejock's command bars ActiveX (not available here): the command model (bars, controls, popups).
namespace XtremeCommandBars
{
    using System.Collections;
    using System.Collections.Generic;
    using AxXtremeCommandBars;

    /// <summary>One command (button or popup). Property changes redraw the owning ribbon.</summary>
    public class CommandBarControl
    {
        internal readonly AxCommandBars Host;
        private int _id;
        private string _caption;
        private bool _beginGroup;
        private XTPControlFlags _flags;

        internal CommandBarControl(AxCommandBars host, XTPControlType type, int id, string caption)
        {
            Host = host;
            Type = type;
            _id = id;
            _caption = caption;
        }

        public XTPControlType Type { get; private set; }
        public int Id { get { return _id; } set { _id = value; Changed(); } }
        public string Caption { get { return _caption; } set { _caption = value; Changed(); } }
        public bool BeginGroup { get { return _beginGroup; } set { _beginGroup = value; Changed(); } }
        public XTPControlFlags Flags { get { return _flags; } set { _flags = value; Changed(); } }

        internal void Changed() { if (Host != null) Host.ScheduleRebuild(); }
        internal void Execute() { if (Host != null) Host.RaiseExecute(this); }
    }

    /// <summary>A control with a drop-down command bar (system menu, split button).</summary>
    public class CommandBarPopup : CommandBarControl
    {
        private int _iconId;

        internal CommandBarPopup(AxCommandBars host, XTPControlType type, int id, string caption)
            : base(host, type, id, caption)
        {
            CommandBar = new CommandBar(host);
        }

        public int IconId { get { return _iconId; } set { _iconId = value; Changed(); } }
        public CommandBar CommandBar { get; private set; }
    }

    /// <summary>A bar holding a list of controls.</summary>
    public class CommandBar
    {
        internal readonly AxCommandBars Host;

        internal CommandBar(AxCommandBars host)
        {
            Host = host;
            Controls = new CommandBarControls(host);
        }

        public CommandBarControls Controls { get; private set; }

        /// <summary>
        /// The size is ignored in this stub, where RibbonView always scales icons to 16 or 32
        /// pixels; Codejock's SetIconSize sets the size at which the bar draws its icons.
        /// </summary>
        public void SetIconSize(int width, int height) { }
    }

    public class CommandBarControls : IEnumerable<CommandBarControl>
    {
        private readonly AxCommandBars _host;
        private readonly List<CommandBarControl> _items = new List<CommandBarControl>();
        internal event System.Action Cleared;

        internal CommandBarControls(AxCommandBars host) { _host = host; }

        public int Count { get { return _items.Count; } }
        public CommandBarControl this[int index] { get { return _items[index]; } }

        /// <summary>Adds a control; the two flags are accepted and ignored.</summary>
        public CommandBarControl Add(XTPControlType type, int id, string caption, bool option1, bool option2)
        {
            CommandBarControl c = type == XTPControlType.xtpControlButton
                ? new CommandBarControl(_host, type, id, caption)
                : new CommandBarPopup(_host, type, id, caption);
            _items.Add(c);
            c.Changed();
            return c;
        }

        public void DeleteAll()
        {
            _items.Clear();
            if (Cleared != null) Cleared();
            if (_host != null) _host.ScheduleRebuild();
        }

        public IEnumerator<CommandBarControl> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }
}
