using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace XPControls
{
    // Base of the two command strips. ItemClicked is raised from each item's own Click event, so
    // it comes exactly once per click on .NET and on Mono alike, for mouse clicks and for
    // PerformClick (Mono's PerformClick does not raise ItemClicked by itself). As on .NET, a mouse
    // click on an item also raises the strip's Click first, while the item is still Pressed
    // (AppFormBase opens the translation form that way); Mono does not do that by itself.
    public class XpToolStripBase : ToolStrip
    {
        private bool _inMouseUp;
        private bool _clickRaised;

        public XpToolStripBase()
        {
        }

        public XpToolStripBase(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        protected ToolStripButton AddButton(string name, string text)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Name = name;
            button.DisplayStyle = ToolStripItemDisplayStyle.Text;
            Items.Add(button);
            return button;
        }

        protected void AddSeparator(string name)
        {
            ToolStripSeparator separator = new ToolStripSeparator();
            separator.Name = name;
            Items.Add(separator);
        }

        protected override void OnItemAdded(ToolStripItemEventArgs e)
        {
            base.OnItemAdded(e);
            if (!(e.Item is ToolStripControlHost))
            {
                e.Item.Click -= Item_Click;
                e.Item.Click += Item_Click;
            }
        }

        protected override void OnItemRemoved(ToolStripItemEventArgs e)
        {
            base.OnItemRemoved(e);
            e.Item.Click -= Item_Click;
        }

        // The runtime's own ItemClicked is dropped; Item_Click raises it instead.
        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
        }

        private void Item_Click(object sender, EventArgs e)
        {
            if (_inMouseUp)
                OnClick(EventArgs.Empty);
            base.OnItemClicked(new ToolStripItemClickedEventArgs((ToolStripItem)sender));
        }

        protected override void OnMouseDown(MouseEventArgs mea)
        {
            _clickRaised = false;
            base.OnMouseDown(mea);
        }

        protected override void OnMouseUp(MouseEventArgs mea)
        {
            _inMouseUp = true;
            try
            {
                base.OnMouseUp(mea);
            }
            finally
            {
                _inMouseUp = false;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (_clickRaised)
                return;
            _clickRaised = true;
            base.OnClick(e);
        }
    }

    // The strip of the list screens. Item order (indexes matter to frmTrip and frmProjectItem):
    // 0 btnAdd, 1 btnEdit, 2 btnDelete, 3 sep, 4 btnRefresh, 5 btnPrint, 6 sep, 7 lblSearch,
    // 8 tbSearch, 9 btnTranslation, 10 btnExit.
    public class xpToolStripIndex : XpToolStripBase
    {
        public xpToolStripIndex()
        {
            AddButton("btnAdd", "Add");
            AddButton("btnEdit", "Edit");
            AddButton("btnDelete", "Delete");
            AddSeparator("sepEdit");
            AddButton("btnRefresh", "Refresh");
            AddButton("btnPrint", "Print");
            AddSeparator("sepPrint");
            ToolStripLabel label = new ToolStripLabel("Search:");
            label.Name = "lblSearch";
            Items.Add(label);
            ToolStripTextBox search = new SearchBox();
            search.Name = "tbSearch";
            Items.Add(search);
            AddButton("btnTranslation", "Translation");
            AddButton("btnExit", "Exit");
        }

        public xpToolStripIndex(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        // Mono lays a plain ToolStripTextBox out 0 pixels wide; this one asks for at least 100.
        private sealed class SearchBox : ToolStripTextBox
        {
            public SearchBox()
            {
                TextBox.BorderStyle = BorderStyle.FixedSingle;
            }

            public override System.Drawing.Size GetPreferredSize(System.Drawing.Size constrainingSize)
            {
                System.Drawing.Size size = base.GetPreferredSize(constrainingSize);
                return new System.Drawing.Size(Math.Max(size.Width, 100), size.Height);
            }
        }
    }

    // The strip of the item screens.
    public class ToolStripItm : XpToolStripBase
    {
        public ToolStripItm()
        {
            AddButton("btnSave", "Save");
            AddButton("btnDelete", "Delete");
            AddSeparator("sepSave");
            AddButton("btnPrint", "Print");
            AddButton("btnRefresh", "Refresh");
            AddSeparator("sepPrint");
            AddButton("btnTranslation", "Translation");
            AddButton("btnExit", "Exit");
        }

        public ToolStripItm(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }
    }
}
