/*
 * Shows business objects (BaseVO) in a DataGridView with two frozen leading columns: a row-state
 * icon column and a 1-based row number column, both created in the constructor and drawn in
 * CellPainting. Key presses, double clicks and optional external buttons wired in OnParentChanged
 * become XPGrid events (insert, delete, select, edit) or open a find dialog that runs a text
 * search over the row cells. Deleting without a handler changes the bound object's VOState
 * directly. The row of the first selected cell is painted in SelectedRowColor, and a box border is
 * drawn after each paint and after one window message, through user32 on Windows or the control's
 * own graphics on Unix. XPBindingSource supplies extended properties for custom type descriptors
 * and, like the grid, reads FormatAttribute format strings from cached property descriptors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Common.Forms;
using Common.VO;
using XPControls;
using BindingFlags = System.Reflection.BindingFlags;

namespace Common.Forms
{
    /// <summary>
    /// Grid whose extra behaviour is set up only outside design mode: the constructor returns
    /// before styles, handlers and marker columns are added when Utils.IsDesignMode() is true.
    /// </summary>
    public class XPGrid : DataGridView
    {
        /// <summary>
        /// Name of the marker column that shows the VOState icon; every lookup goes through
        /// Columns.Contains with this name, so the column may be absent.
        /// </summary>
        private const string __ColumnRowStateName = "__ColumnRowState";
        /// <summary>
        /// Name of the marker column that shows the 1-based row number, filled in during painting.
        /// </summary>
        private const string __ColumnIndexName = "__ColumnIndex";
        /// <summary>
        /// Text of the last search. Find-next does nothing while it is empty, and it is lowercased
        /// before each search.
        /// </summary>
        private string _lastFindString = string.Empty;

        /// <summary>
        /// Last "continue from current row" choice of the find dialog, passed back into the dialog
        /// the next time it opens.
        /// </summary>
        private bool _isFindNext = false;

        private bool _autoSize;


        /// <summary>
        /// The setter applies the flag to the column at once when the column exists; CellPainting
        /// also checks the flag before drawing icons.
        /// </summary>
        [Description("Show State of row")]
        [Category("!XPGRID2")]
        public bool ShowStateColumn
        {
            get { return _showStateColumn; }
            set
            {
                _showStateColumn = value;
                if (Columns.Contains(__ColumnRowStateName))
                    Columns[__ColumnRowStateName].Visible = _showStateColumn;
            }
        }

        /// <summary>
        /// Same pattern as ShowStateColumn, for the row-number column; when false, painting stops
        /// writing row numbers.
        /// </summary>
        [Category("!XPGRID2")]
        [Description("Show State of row")]
        public bool ShowIndexColumn
        {
            get { return _showIndexColumn; }
            set
            {
                _showIndexColumn = value;
                if (Columns.Contains(__ColumnIndexName))
                    Columns[__ColumnIndexName].Visible = _showIndexColumn;
            }
        }


        /// <summary>
        /// If the color is still empty when a cell is painted, CellPainting sets it to LightGray,
        /// so the first paint supplies the default.
        /// </summary>
        [Category("!XPGRID2")]
        [DefaultValue("LightYellow")]
        public Color SelectedRowColor
        {
            get { return _selectedRowColor; }
            set { _selectedRowColor = value; }
        }

        /// <summary>
        /// Scans all rows and returns true if any bound BaseVO is in the New state; it keeps
        /// looping after a match, so each read costs one pass over all rows.
        /// </summary>
        [Category("!XPGRID2")]
        [Browsable(false)]
        public bool ContainsNew
        {
            get
            {
                bool returnValue = false;
                foreach (DataGridViewRow row in Rows)
                {
                    if (row.DataBoundItem != null && row.DataBoundItem is BaseVO &&
                        (row.DataBoundItem as BaseVO).State == VOState.New)
                    {
                        returnValue = true;
                    }
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Resizing happens only in the setter, only when set to true, and only if the grid already
        /// sits on a FormBase; otherwise only the flag is stored. Example: client width 800 gives
        /// Width 798, with the grid placed at (1,1).
        /// </summary>
        [Category("!XPGRID2")]
        [DefaultValue(false)]
        public bool AutoSizeGrid
        {
            get { return _autoSize; }
            set
            {
                _autoSize = value;
                if (_autoSize)
                    if (FindForm() is FormBase)
                    {
                        var formBase = FindForm() as FormBase;
                        Width = formBase.ClientSize.Width - 2;
                        Height = formBase.Height - FormBase.BottomBarHeight - 5;
                        Top = 1;
                        Left = 1;
                    }
            }
        }

        private ToolTip toolTip = new ToolTip();
        /// <summary>
        /// Default key bindings. OnKeyDown intercepts only FindKey and FindNextKey; EnterKey and
        /// EditKey are sent through OnKeyDown by a double click.
        /// </summary>
        private Keys _insertKey = Keys.Insert;
        private Keys _deleteKey = Keys.Delete;
        private Keys _enterKey = Keys.Return;
        private Keys _editKey = Keys.Control | Keys.Return;
        private Keys _findKey = Keys.F7;
        private Keys _findNextKey = Keys.F7 | Keys.Shift;
        /// <summary>
        /// Starts as Color.Empty, which CellPainting replaces with LightGray.
        /// </summary>
        private Color _selectedRowColor;

        #region Public Events
        /// <summary>
        /// Each event gets a DataGridViewRowCancelEventArgs. Edit, select and delete wrap the row
        /// of the first selected cell; insert wraps a new row that is not in the grid.
        /// </summary>
        [Category("!XPGRID2")]
        public event XpGridEventHandler XPGridInsert;
        [Category("!XPGRID2")]
        public event XpGridEventHandler XPGridDelete;
        [Category("!XPGRID2")]
        public event XpGridEventHandler XPGridSelect;
        [Category("!XPGRID2")]
        public event XpGridEventHandler XPGridEdit;
        [Category("!XPGRID2")]
        public event XpGridEventHandler XPGridValidateRow;
        #endregion Public Events

        private bool _showStateColumn = true;
        private bool _showIndexColumn = true;
        /// <summary>
        /// One icon per VOState. A null icon means that state draws nothing over the state cell, so
        /// Detached, Unchanged and Unknown rows show an empty cell.
        /// </summary>
        private Icon _iconAdded;
        private Icon _iconDeleted;
        private Icon _iconDetached;
        private Icon _iconModified;
        private Icon _iconUnchanged;
        private Icon _iconUnknown;

        public XPGrid()
        {
            // Set before the design-mode check, so only explicitly defined columns plus the two
            // marker columns appear at run time.
            this.AutoGenerateColumns = false;
            if (Utils.IsDesignMode()) return;
            InitializeComponent();
            this._iconAdded = Resources.Added;
            this._iconDeleted = Resources.Removed;
            this._iconDetached = null;
            this._iconModified = Resources.edited;
            this._iconUnchanged = null;
            this._iconUnknown = null;
            // Guards against adding the marker columns a second time; this early return also skips
            // the DataError hookup below.
            if (Columns.Contains(__ColumnRowStateName)) return;
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = __ColumnRowStateName;
            col.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col.Frozen = true;
            col.ReadOnly = true;
            col.HeaderText = "!";
            col.Width = 20;
            // Inserted at positions 0 and 1 and frozen, so state and number stay first and visible
            // when the grid scrolls sideways.
            Columns.Insert(0, col);

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.Name = __ColumnIndexName;
            col1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col1.Frozen = true;
            col1.ReadOnly = true;
            col1.HeaderText = "№";
            col1.Width = 25;
            Columns.Insert(1, col1);
            DataError += XPGrid2_DataError;
        }

        /// <summary>
        /// Swallows data errors: no exception is thrown or shown, and the failed edit is not
        /// cancelled.
        /// </summary>
        private void XPGrid2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
            e.ThrowException = false;
        }

        /// <summary>
        /// Applies header, row and cell styles, single selection and fixed row heights, and hooks
        /// the RowValidating, CellPainting and double-click handlers; because only the constructor
        /// calls it at run time, none of these exist in design mode.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle13 = new DataGridViewCellStyle();
            var dataGridViewCellStyle14 = new DataGridViewCellStyle();
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = Color.Gray;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = Color.FromArgb(217, 213, 203);
            dataGridViewCellStyle13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte) (204)));
            dataGridViewCellStyle13.ForeColor = Color.DimGray;
            dataGridViewCellStyle13.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridColor = Color.Silver;
            this.Location = new Point(12, 12);
            this.Name = "xpGrid21";
            this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = Color.Gainsboro;
            dataGridViewCellStyle14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte) (204)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.RowHeadersVisible = false;
            this.TabIndex = 61;
            this.AllowUserToResizeRows = false;
            ((System.ComponentModel.ISupportInitialize) (this)).BeginInit();
            this.SuspendLayout();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            dataGridViewCellStyle15.BackColor = Color.WhiteSmoke;
            this.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle15;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = SystemColors.Window;
            dataGridViewCellStyle16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular,
                GraphicsUnit.Point, ((byte) (204)));
            dataGridViewCellStyle16.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = Color.LightSteelBlue;
            dataGridViewCellStyle16.SelectionForeColor = Color.Black;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle16;
            this.MultiSelect = false;
            this.RowValidating += XPGrid2_RowValidating;
            this.CellPainting += XPGrid2_CellPainting;
            this.CellMouseDoubleClick += XPGrid2_CellMouseDoubleClick;
            ((System.ComponentModel.ISupportInitialize) (this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wires the assigned buttons to the Raise methods, so the Button properties must be set
        /// before the grid gets its parent. Each call adds one more handler per button.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Utils.IsDesignMode()) return;
            if (ButtonEdit != null)
                ButtonEdit.Click += delegate { RaiseEdit(); };

            if (ButtonInsert != null)
                ButtonInsert.Click += delegate { RaiseInsert(); };

            if (ButtonEnter != null)
                ButtonEnter.Click += delegate { RaiseSelect(); };

            if (ButtonDelete != null)
                ButtonDelete.Click += delegate { RaiseDelete(); };

            if (ButtonFind != null)
                ButtonFind.Click += delegate { RaiseFind(); };

            if (ButtonFindNext != null)
                ButtonFindNext.Click += delegate { RaiseFindNext(); };

            // The Enter button stays visible only when the hosting FormBase is in Select mode.
            if (ButtonEnter != null && FindForm() is FormBase)
                if ((FindForm() as FormBase).FormMode != FormBase.FormModes.Select) ButtonEnter.Visible = false;
        }

        /// <summary>
        /// Find and find-next keys are consumed and never reach the base grid; every other key,
        /// including Insert and Delete, goes to base handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == FindKey)
                RaiseFind();
            else if (e.KeyData == FindNextKey)
                RaiseFindNext();
            else
                base.OnKeyDown(e);
        }

        /// <summary>
        /// No-op without a subscriber or a selection; the handler's Cancel value is not read.
        /// </summary>
        private void RaiseEdit()
        {
            if (XPGridEdit == null || SelectedCells.Count == 0) return;
            DataGridViewRowCancelEventArgs eventArgs = new DataGridViewRowCancelEventArgs(Rows[SelectedCells[0].RowIndex]);

            XPGridEdit(this, eventArgs);
        }

        /// <summary>
        /// The row passed to subscribers is a fresh DataGridViewRow; the subscriber decides how to
        /// add data.
        /// </summary>
        private void RaiseInsert()
        {
            if (XPGridInsert == null) return;
            DataGridViewRowCancelEventArgs eventArgs = new DataGridViewRowCancelEventArgs(new DataGridViewRow());
            XPGridInsert(this, eventArgs);
        }

        /// <summary>
        /// Returns when there is no subscriber or nothing is selected; otherwise raises
        /// XPGridSelect for the row of the first selected cell.
        /// </summary>
        private void RaiseSelect()
        {
            if (XPGridSelect == null || SelectedCells.Count == 0) return;
            if (XPGridSelect != null)
            {
                DataGridViewRowCancelEventArgs eventArgs =
                    new DataGridViewRowCancelEventArgs(Rows[SelectedCells[0].RowIndex]);
                XPGridSelect(this, eventArgs);
            }
            else
            {
                base.OnKeyDown(new KeyEventArgs(Keys.Right));
            }
        }

        /// <summary>
        /// Needs a selected cell, then opens the find dialog through XPGridFind; the row in the
        /// args is not used there.
        /// </summary>
        private void RaiseFind()
        {
            if (SelectedCells.Count == 0) return;
            DataGridViewRowCancelEventArgs eventArgs = new DataGridViewRowCancelEventArgs(Rows[SelectedCells[0].RowIndex]);
            XPGridFind(this, eventArgs);
        }

        /// <summary>
        /// Repeats the last search from the row after the current one, through XPGridNextFind.
        /// </summary>
        private void RaiseFindNext()
        {
            if (SelectedCells.Count == 0) return;
            DataGridViewRowCancelEventArgs eventArgs = new DataGridViewRowCancelEventArgs(Rows[SelectedCells[0].RowIndex]);
            XPGridNextFind(this, eventArgs);
        }

        /// <summary>
        /// With an XPGridDelete subscriber the decision is left to it. Without one the bound BaseVO
        /// cycles through states: a New object is removed from the BindingSource, a Deleted one
        /// goes back to Unchanged, and an Unchanged or Modified one is marked Deleted. Other states
        /// are left as they are.
        /// </summary>
        private void RaiseDelete()
        {
            if (SelectedCells.Count == 0) return;
            if (XPGridDelete != null)
            {
                DataGridViewRowCancelEventArgs eventArgs =
                    new DataGridViewRowCancelEventArgs(Rows[SelectedCells[0].RowIndex]);
                XPGridDelete(this, eventArgs);
            }
            else
            {
                if (Rows[SelectedCells[0].RowIndex].DataBoundItem is BaseVO)
                {
                    var obj = Rows[SelectedCells[0].RowIndex].DataBoundItem as BaseVO;
                    if (obj.State == VOState.New)
                        (DataSource as BindingSource).RemoveCurrent();
                    else if (obj.State == VOState.Deleted)
                        obj.SetState(VOState.Unchanged);
                    else if (obj.State == VOState.Unchanged || obj.State == VOState.Modified)
                        obj.State = VOState.Deleted;

                    // Count is checked again because removing the row can clear the selection; the
                    // invalidate repaints the state icon.
                    if (SelectedCells.Count > 0)
                        InvalidateRow(SelectedCells[0].RowIndex);
                }
            }
        }

        private void XPGrid2_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (SelectedRowColor.IsEmpty)
                SelectedRowColor = Color.LightGray;
            // RowIndex -1 is the header row, which keeps default painting.
            if (Rows.Count > 0 && e.RowIndex >= 0)
            {
                // Custom painting for the row of the first selected cell: the selected cell gets
                // the selection back color and the other cells get SelectedRowColor.
                if (SelectedCells.Count > 0 && e.RowIndex == SelectedCells[0].RowIndex)
                {
                    Brush gridBrush;
                    if (e.ColumnIndex == SelectedCells[0].ColumnIndex && e.RowIndex == SelectedCells[0].RowIndex)
                        gridBrush = new SolidBrush(DefaultCellStyle.SelectionBackColor);
                    else
                        gridBrush = new SolidBrush(SelectedRowColor);

                    e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                    gridBrush.Dispose();

                    // Background is left out of the painted parts so the fill drawn just before is
                    // not overwritten.
                    DataGridViewPaintParts parts = DataGridViewPaintParts.Border |
                                                   DataGridViewPaintParts.ContentBackground |
                                                   DataGridViewPaintParts.ContentForeground |
                                                   DataGridViewPaintParts.ErrorIcon |
                                                   DataGridViewPaintParts.Focus |
                                                   DataGridViewPaintParts.SelectionBackground;

                    e.Paint(e.CellBounds, parts);

                    e.Handled = true;
                }
                // Draws a 16x16 icon centred in the state cell after a full default paint.
                // Example: a 20x22 cell at (0,30) gives an icon rectangle at (2,33). On the
                // selected row this full paint replaces the highlight fill for the state cell.
                if (ShowStateColumn && Columns.Contains(__ColumnRowStateName) &&
                    Columns[__ColumnRowStateName].Index == e.ColumnIndex)
                    if (Rows[e.RowIndex].DataBoundItem != null && Rows[e.RowIndex].DataBoundItem is BaseVO)
                    {
                        VOState state = (Rows[e.RowIndex].DataBoundItem as BaseVO).State;
                        Rectangle cellBounds = e.CellBounds;
                        Rectangle rect = new Rectangle(cellBounds.X + e.CellBounds.Width/2 - 8,
                            e.CellBounds.Y + e.CellBounds.Height/2 - 8, 16, 16);
                        e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                        if (state == VOState.New && _iconAdded != null)
                            e.Graphics.DrawIcon(_iconAdded, rect);

                        if (state == VOState.Deleted && _iconDeleted != null)
                            e.Graphics.DrawIcon(_iconDeleted, rect);

                        if (state == VOState.Detached && _iconDetached != null)
                            e.Graphics.DrawIcon(_iconDetached, rect);

                        if (state == VOState.Modified && _iconModified != null)
                            e.Graphics.DrawIcon(_iconModified, rect);

                        if (state == VOState.Unchanged && _iconUnchanged != null)
                            e.Graphics.DrawIcon(_iconUnchanged, rect);

                        if (state == VOState.Unknown && _iconUnknown != null)
                            e.Graphics.DrawIcon(_iconUnknown, rect);
                        e.Handled = true;
                    }
                if (ShowIndexColumn && Columns.Contains(__ColumnIndexName) && Columns[__ColumnIndexName].Index == e.ColumnIndex)
                {
                    // Mono repaints a cell whenever its value is set, even to the same value, and
                    // keeps no value in the new row: setting it on every paint would never end.
                    if (!Rows[e.RowIndex].IsNewRow && !Equals(this[e.ColumnIndex, e.RowIndex].Value, (e.RowIndex + 1).ToString()))
                        this[e.ColumnIndex, e.RowIndex].Value = (e.RowIndex + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Forwards row validation only when a subscriber exists and the row is bound; the
        /// subscriber's Cancel keeps the user in the row.
        /// </summary>
        private void XPGrid2_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {

            if (XPGridValidateRow != null && RowCount > 0 && Rows[e.RowIndex] != null &&
                Rows[e.RowIndex].DataBoundItem != null)
            {
                DataGridViewRowCancelEventArgs eventArgs = new DataGridViewRowCancelEventArgs(Rows[e.RowIndex]);
                XPGridValidateRow(this, eventArgs);
                e.Cancel = eventArgs.Cancel;
                this.Rows[e.RowIndex].ErrorText = "the value must be a non-negative integer";
            }
        }
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (DesignMode) { base.OnCellValidating(e); return; }
            DataGridViewColumn dataGridViewColumn = Columns[e.ColumnIndex];
            if (!(dataGridViewColumn is DataGridViewTextBoxColumn)) { base.OnCellValidating(e); return; }
            if (Columns[e.ColumnIndex].ReadOnly) { base.OnCellValidating(e); return; }
            if (Rows[e.RowIndex].DataBoundItem == null)
            { base.OnCellValidating(e); return; }
            // DeclaredOnly means properties inherited by the bound item's type are not found and
            // take the early-return path.
            PropertyInfo info =
                Rows[e.RowIndex].DataBoundItem.GetType().GetProperty(Columns[e.ColumnIndex].DataPropertyName,
                    BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            if (info == null)
            { base.OnCellValidating(e); return; }
            base.OnCellValidating(e);
        }
        /// <summary>
        /// Repainting the row on enter and leave lets CellPainting move the selected-row highlight
        /// with the current cell.
        /// </summary>
        protected override void OnCellEnter(DataGridViewCellEventArgs e)
        {
            if (DesignMode)
            { base.OnCellEnter(e); return; }
            base.OnCellEnter(e);
            this.InvalidateRow(e.RowIndex);
        }
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            if (DesignMode)
            { base.OnCellLeave(e); return; }
            base.OnCellLeave(e);
            this.InvalidateRow(e.RowIndex);
        }

        /// <summary>
        /// Acts only on a left double click on a data row whose selected item is a BaseVO, inside a
        /// FormBase. Select mode simulates EnterKey and View mode simulates EditKey; both pass
        /// through OnKeyDown to the base grid unless they were set equal to a find key.
        /// </summary>
        private void XPGrid2_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Событие для срабатывания вызова формы объекта из таблицы
            if (RowCount > 0 && SelectedCells.Count > 0 && Rows[SelectedCells[0].RowIndex].DataBoundItem != null &&
                Rows[SelectedCells[0].RowIndex].DataBoundItem is BaseVO && e.Button == MouseButtons.Left &&
                e.RowIndex != -1)
            {
                var ownerForm = FindForm() as FormBase;
                if (ownerForm == null) return;
                if (ownerForm.FormMode == FormBase.FormModes.Select)
                {
                    KeyEventArgs keys = new KeyEventArgs(EnterKey);
                    this.OnKeyDown(keys);
                }
                else if (ownerForm.FormMode == FormBase.FormModes.View)
                {
                    KeyEventArgs keys = new KeyEventArgs(this.EditKey);
                    this.OnKeyDown(keys);
                }
            }
        }

        [Category("!XPGRID2_Keys")]
        [DefaultValue(Keys.Insert)]
        [Description("")]
        public Keys InsertKey
        {
            get { return _insertKey; }
            set { _insertKey = value; }
        }

        [Category("!XPGRID2_Keys")]
        [Description("")]
        [DefaultValue(Keys.Delete)]
        public Keys DeleteKey
        {
            get { return _deleteKey; }
            set { _deleteKey = value; }
        }

        [Category("!XPGRID2_Keys")]
        [Description("")]
        [DefaultValue(Keys.Return)]
        public Keys EnterKey
        {
            get { return _enterKey; }
            set { _enterKey = value; }
        }

        [Description("")]
        [Category("!XPGRID2_Keys")]
        [DefaultValue(Keys.Control | Keys.Return)]
        public Keys EditKey
        {
            get { return _editKey; }
            set { _editKey = value; }

        }

        [Description("Find something")]
        [Category("!XPGRID2_Keys")]
        [DefaultValue(Keys.F7)]
        public Keys FindKey
        {
            get { return _findKey; }
            set { _findKey = value; }

        }

        [DefaultValue(Keys.F7 | Keys.Shift)]
        [Category("!XPGRID2_Keys")]
        [Description("Find something")]
        private Keys FindNextKey
        {
            get { return _findNextKey; }
            set { _findNextKey = value; }
        }

        /// <summary>
        /// GetWindowDC returns a device context for the whole window, including the non-client
        /// area, so the border can be drawn outside the client area; each one is released with
        /// ReleaseDC.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDC);
        /// <summary>
        /// After base processing, message 0x85 triggers a border redraw, so the border is restored
        /// whenever that message arrives.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (DesignMode) { base.WndProc(ref m); return; }
            base.WndProc(ref m);
            if (m.Msg == 0x85)
                DrawBoxBorder();
        }

        /// <summary>
        /// Draws the border rectangle from (0,0) to (Width-1, Height-1) so its right and bottom
        /// edges fall inside the control.
        /// </summary>
        private void DrawBoxBorder()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // user32 is missing here: the border is drawn through the control's own graphics.
                using (Graphics own = CreateGraphics())
                    XPControls.ControlPaint.DrawFocusedBorder(own, 0, 0, Width - 1, Height - 1, this);
                return;
            }
            // The device context is released only after the Graphics built on it has been
            // disposed.
            IntPtr hdc = XPGrid.GetWindowDC(this.Handle);
            using (Graphics g = Graphics.FromHdc(hdc))
            {
                XPControls.ControlPaint.DrawFocusedBorder(g, 0, 0, Width - 1, Height - 1, this);
            }
            XPGrid.ReleaseDC(this.Handle, hdc);
        }

        /// <summary>
        /// Outside design mode any border style change is replaced with FixedSingle, and the base
        /// method is not called, so BorderStyleChanged subscribers are not notified.
        /// </summary>
        protected override void OnBorderStyleChanged(EventArgs e)
        {
            if (DesignMode) { base.OnBorderStyleChanged(e); return; }
            this.BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Repaints the whole control on a focus change so the border and the selected row are
        /// drawn again.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            this.Invalidate();
        }

        /// <summary>
        /// The border is drawn after the base paint so cell painting cannot cover it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawBoxBorder();
        }

        // Mono leaves the new-row placeholder without a cell for a column added after the grid
        // is shown, and then fails to paint it.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            // Adds at most one cell per row, cloned from the new column's template, and appends it
            // after the existing cells.
            foreach (DataGridViewRow row in Rows)
                if (row.Cells.Count < Columns.Count)
                    row.Cells.Add((DataGridViewCell)e.Column.CellTemplate.Clone());
        }

        /// <summary>
        /// Optional external buttons; they are wired only in OnParentChanged.
        /// </summary>
        [Category("!XPGRID2_Buttons")]
        public Button ButtonInsert { get; set; }

        [Category("!XPGRID2_Buttons")]
        public Button ButtonDelete { get; set; }

        [Category("!XPGRID2_Buttons")]
        public Button ButtonEnter { get; set; }

        [Category("!XPGRID2_Buttons")]
        public Button ButtonEdit { get; set; }

        [Category("!XPGRID2_Buttons")]
        public Button ButtonFind { get; set; }

        [Category("!XPGRID2_Buttons")]
        public Button ButtonFindNext { get; set; }

        /// <summary>
        /// Searches from the first row.
        /// </summary>
        public int Find(string strFind)
        {
            return Find(strFind, false);
        }

        /// <summary>
        /// Joins each row's non-null cell values, lowercased and followed by a space, and looks for
        /// strFind in that text with IndexOf; callers lowercase strFind, and the row-number text is
        /// part of the search. Returns the matching row index, or the start value when nothing
        /// matches.
        /// </summary>
        public int Find(string strFind, bool fromCurr)
        {
            int rowBegin; 
            // Continuing starts one row after the first selected cell. Example: selected row 4
            // gives a start of 5, so a search with no match returns 5.
            if(fromCurr==true) 
                rowBegin = this.SelectedCells[0].RowIndex + 1;       
            else            
                rowBegin = -1;

            foreach (DataGridViewRow row in this.Rows)
            {
                if (row.Index < rowBegin) continue;
                string rowStr = string.Empty;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Value != null)
                    {
                        rowStr += cell.Value.ToString().ToLower();
                        rowStr += " ";
                    }
                }
                if (rowStr.IndexOf(strFind) > -1)
                {
                    rowBegin = row.Index;
                    // Scrolls the match to the top, clears the old selection and selects a cell on
                    // the matched row: column 1 when the state column exists, so the state column
                    // at 0 is skipped, otherwise column 0.
                    this.FirstDisplayedScrollingRowIndex = rowBegin;
                    this.InvalidateRow(this.SelectedCells[0].RowIndex);
                    this.ClearSelection();
                    if (this.Columns.Contains(__ColumnRowStateName))                    
                        this.SetSelectedCellCore(1, rowBegin, true);                    
                    else                    
                        this.SetSelectedCellCore(0, rowBegin, true);

                    this.InvalidateRow(rowBegin);
                    
                    break;
                }
            }
            return rowBegin;
        }

        /// <summary>
        /// The dialog opens with the last text and option filled in; only on OK are both stored and
        /// the search run, lowercased, from the top or after the current row.
        /// </summary>
        void XPGridFind(object sender, DataGridViewRowCancelEventArgs eventArgs)
        {
            XPGrid2FindForm ftForm = new XPGrid2FindForm(_lastFindString, _isFindNext);
            if (ftForm.ShowDialog() == DialogResult.OK)
            {
                _lastFindString = ftForm.StrToFind;
                _isFindNext = ftForm.IsFindNext;
                Find(_lastFindString.ToLower(), _isFindNext);
            }
        }

        /// <summary>
        /// Repeats the stored search and always continues after the current row; nothing happens
        /// before a first search.
        /// </summary>
        void XPGridNextFind(object sender, DataGridViewRowCancelEventArgs eventArgs)
        {
            if (_lastFindString == string.Empty) return;
            Find(_lastFindString.ToLower(), true);
        }   


        /// <summary>
        /// Returns the Format of the FormatAttribute on the named bound property, or null.
        /// Descriptors are read once from the BindingSource's DataSource and cached; a missing name
        /// or a null cache raises an exception that is caught, and the method then returns null.
        /// </summary>
        public string GetPropertyFormatString(string propertyName)
        {
            if (propertyName == null || propertyName == string.Empty) return null;
            if (_properties == null && DataSource is BindingSource)
            {
                var bindingSource = (BindingSource) DataSource;
                _properties = ListBindingHelper.GetListItemProperties(bindingSource.DataSource);
            }
            try
            {
                Attribute attr = _properties[propertyName].Attributes[typeof (FormatAttribute)];
                if (attr != null)
                    return (attr as FormatAttribute).Format;
            }
            catch (Exception)
            {
               
            }
            return null;
        }

        /// <summary>
        /// Cache for GetPropertyFormatString; it stays null while DataSource is not a
        /// BindingSource.
        /// </summary>
        private PropertyDescriptorCollection _properties = null;

    }

    /// <summary>
    /// BindingSource that reports extended properties for custom-descriptor types and resets its
    /// bindings whenever the DataSource is assigned through this class.
    /// </summary>
    public class XPBindingSource : BindingSource
    {
        /// <summary>
        /// Filled on the first GetPropertyFormatString call and kept from then on.
        /// </summary>
        private PropertyDescriptorCollection _properties = null;

        public XPBindingSource(IContainer components) : base(components)
        {
        }

        /// <summary>
        /// When DataSource is itself a Type that implements ICustomTypeDescriptor, properties come
        /// from CustomTypeDescriptorHelper and listAccessors is ignored; all other sources use base
        /// behaviour.
        /// </summary>
        public override PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            if (DataSource is Type && typeof (ICustomTypeDescriptor).IsAssignableFrom(DataSource as Type))            
                return CustomTypeDescriptorHelper.GetExtendedProperties(DataSource as Type);
            
            return base.GetItemProperties(listAccessors);
        }

        /// <summary>
        /// Same lookup as the grid's method, but reads descriptors from this source's own
        /// DataSource.
        /// </summary>
        public string GetPropertyFormatString(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName)) return null;
            if (_properties == null)
                _properties = ListBindingHelper.GetListItemProperties(DataSource);

            try
            {
                Attribute attr = _properties[propertyName].Attributes[typeof (FormatAttribute)];
                if (attr != null)
                    return (attr as FormatAttribute).Format;
            }
            catch (Exception)
            {
                
            }
            return null;
        }
        /// <summary>
        /// Hides the base property, so the reset runs only when the assignment goes through an
        /// XPBindingSource reference; ResetBindings(false) makes bound controls reread the items
        /// but not the schema.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                ResetBindings(false);
            }
        }
               
    }
}
