/*
 * Column that hosts select-button cells, stores the property name they paint from, and exposes the
 * events those cells raise. After the handlers run, the column writes e.Obj into the target cell.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Common.Forms
{
	[DesignTimeVisible(false), Designer("System.Windows.Forms.Design.DataGridViewColumnDesigner, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), ToolboxItem(false)]
	public class XPGrid2SelectTextBoxColumn : DataGridViewColumn
	{
		private string _displayPropertyName;

		[Editor("System.Windows.Forms.Design.DataGridViewColumnDataPropertyNameEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)), Browsable(true), Category("Data"), TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), DefaultValue("")]
		public string DisplayPropertyName
		{
			get
			{
				return _displayPropertyName;
			}
			set
			{
				_displayPropertyName = value;
			}
		}
		
		public override object Clone()
		{
			// DisplayPropertyName belongs to this subclass, so it is copied onto the clone
			// explicitly.
			XPGrid2SelectTextBoxColumn col = base.Clone() as XPGrid2SelectTextBoxColumn;
		    col.DisplayPropertyName = _displayPropertyName;
            return col;
		}

		public XPGrid2SelectTextBoxColumn()
			: base(new XPGrid2SelectTextBoxCell())
		{
			this.CellTemplate = new XPGrid2SelectTextBoxCell();
			// The ReadOnly override below forces false, so this line leaves the column editable.
			this.ReadOnly = true;
		}

		public void RaiseGetObject(object sender, XPGrid2SelectEventsArguments e)
		{

			if (GetObject != null)
			{
				GetObject(sender, e);
				// Unlike RaiseSelectButtonClick, this ignores Cancel and always writes Obj once a
				// handler is attached.
				this.DataGridView[e.ColumnIndex, e.RowIndex].Value = e.Obj;
			}
		}

		public void RaiseSelectButtonClick(object sender, XPGrid2SelectEventsArguments e)
		{
			if (SelectButtonClick != null)
			{
				this.SelectButtonClick(sender, e);
				if (e.Cancel == false)
				{
					this.DataGridView[e.ColumnIndex, e.RowIndex].Value = e.Obj;
					// Setting the dirty state and then clearing it raises the grid's dirty-state
					// notifications and leaves the cell marked clean.
					this.DataGridView.NotifyCurrentCellDirty(true);
					this.DataGridView.NotifyCurrentCellDirty(false);
				}
			}
		}

		public override bool ReadOnly
		{
			get { return base.ReadOnly; }
			set
			{
				// The assigned value is ignored; the column always stays editable.
				base.ReadOnly = false;
			}
		}

		[Category("!!Nugno")]
		public event DataGridViewSelectTextBoxColumnEventHandler SelectButtonClick;

		[Category("!!Nugno")]
		public event DataGridViewSelectTextBoxColumnEventHandler GetObject;
	}

	[Serializable, ComVisible(true)]
	public delegate void DataGridViewSelectTextBoxColumnEventHandler(object sender, XPGrid2SelectEventsArguments e);

	[Serializable, ComVisible(true)]
	public delegate void XpGridEventHandler(object sender, DataGridViewRowCancelEventArgs e);

}
