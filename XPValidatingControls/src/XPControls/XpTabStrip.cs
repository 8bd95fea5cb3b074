/*
 * Wraps TabControl so its pages can be handled as FATabStripItems. Items and SelectedItem expose
 * TabPages and SelectedTab under other names. OnSelectedIndexChanged turns the base selection
 * change into TabStripItemSelectionChanged, which carries the new item. FATabStripItem keeps its
 * own Selected flag and applies it to its strip when the flag is set and again when the page is
 * added, so a page marked selected before it has a parent becomes the selected tab on joining.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace XPControls
{
    /// <summary>
    /// Handlers get no sender; the strip is reached through the item's Parent.
    /// </summary>
    public delegate void TabStripItemChangedHandler(TabStripItemChangedEventArgs e);

    public class TabStripItemChangedEventArgs : EventArgs
    {
        private readonly FATabStripItem _item;

        public TabStripItemChangedEventArgs(FATabStripItem item)
        {
            _item = item;
        }

        public FATabStripItem Item { get { return _item; } }
    }

    // A tab control whose pages are FATabStripItems. TabStripItemSelectionChanged is raised when
    // the selected page changes, except between BeginInit and EndInit.
    public class XpTabStrip : TabControl, ISupportInitialize
    {
        private bool _initializing;

        [Category("!XPControls"), DefaultValue(true)]
        public bool AlwaysShowClose { get; set; }

        [Category("!XPControls"), DefaultValue(true)]
        public bool AlwaysShowMenuGlyph { get; set; }

        public XpTabStrip()
        {
            // Set to true here to match DefaultValue, so the designer writes these out only when
            // they are false.
            AlwaysShowClose = true;
            AlwaysShowMenuGlyph = true;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TabPageCollection Items
        {
            get { return TabPages; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FATabStripItem SelectedItem
        {
            // Gives null when no tab is selected or when the selected page is not an
            // FATabStripItem.
            get { return SelectedTab as FATabStripItem; }
            set { SelectedTab = value; }
        }

        [Category("!XPControls")]
        public event TabStripItemChangedHandler TabStripItemSelectionChanged;

        public void BeginInit()
        {
            // The flag does not nest: one EndInit clears it however many BeginInit calls came
            // before.
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            FATabStripItem item = SelectedItem;
            TabStripItemChangedHandler handler = TabStripItemSelectionChanged;
            // The base SelectedIndexChanged is always raised. The custom event is skipped during
            // initialisation and when no FATabStripItem is selected.
            if (!_initializing && item != null && handler != null)
                handler(new TabStripItemChangedEventArgs(item));
        }
    }

    public class FATabStripItem : TabPage
    {
        private bool _selected;

        public FATabStripItem()
        {
            CanClose = true;
            UseVisualStyleBackColor = true;
        }

        [Category("!XPControls"), DefaultValue("")]
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        [Category("!XPControls"), DefaultValue(false)]
        public bool IsDrawn { get; set; }

        [Category("!XPControls"), DefaultValue(true)]
        public bool CanClose { get; set; }

        [Category("!XPControls"), DefaultValue(false)]
        public bool Selected
        {
            get
            {
                TabControl strip = Parent as TabControl;
                // Inside a TabControl only the control's selection counts, so the stored flag may
                // differ from what is returned.
                return strip != null ? strip.SelectedTab == this : _selected;
            }
            set
            {
                _selected = value;
                TabControl strip = Parent as TabControl;
                // Setting false only clears the stored flag; it does not change the strip's
                // selected tab.
                if (value && strip != null)
                    strip.SelectedTab = this;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            TabControl strip = Parent as TabControl;
            // A page marked selected before it was added becomes the selected tab once it joins a
            // strip.
            if (_selected && strip != null)
                strip.SelectedTab = this;
        }
    }
}
