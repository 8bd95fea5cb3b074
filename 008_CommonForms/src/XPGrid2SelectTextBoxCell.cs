using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Common.Forms
{
	public class XPGrid2SelectTextBoxCell : DataGridViewTextBoxCell
	{
		public override bool ReadOnly
		{
			get { return base.ReadOnly; }
			set
			{
				base.ReadOnly = false;
				DataGridView.EditingControl.Enabled = true;
			}
		}

		protected override void OnLeave(int rowIndex, bool throughMouseClick)
		{
			base.OnLeave(rowIndex, throughMouseClick);
		}


		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			DataGridView.EditingControl.Enabled = true;
		}

		public override void DetachEditingControl()
		{
			DataGridView.EditingControl.Enabled = true;
		}

		public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
		{
		    DataGridView[ColumnIndex, RowIndex].Value = DataGridView.EditingControl.Text;
            DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(ColumnIndex, RowIndex);
            this.SelectButtonClick(this, e);
		    return DataGridView[ColumnIndex, RowIndex].Value;
		}



	    protected override void OnEnter(int rowIndex, bool throughMouseClick)
		{
		}

		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
		{
			try
			{
				return null;
			}
			catch (Exception)
			{
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
			}
		}

		protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
		{
			base.OnMouseMove(e);
			Point m = e.Location;
			if (RowIndex >= 0)
			{
				if (m.X > Size.Width - 17)
				{
					Cursor.Current = Cursors.Hand;
				}
			}
		}

		protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
		{
            if (e.Location.X > Size.Width - 17)
            {
                Keys keyData = Keys.F4;
                KeyEventArgs kda = new KeyEventArgs(keyData);
                OnKeyDown(kda, RowIndex);
            }
		}

		private object TryGetFormattedValue(object defaultValue, int rowIndex)
		{
			if (DataGridView == null)
			{
				return defaultValue;
			}
			if (DataGridView.Rows[rowIndex].DataBoundItem != null)
			{
				string valMember = (OwningColumn as XPGrid2SelectTextBoxColumn).DisplayPropertyName;
				if (valMember != "" && valMember != null)
				{
					object val = Reflector.TryGetPropertyValue<object>(DataGridView.Rows[rowIndex].DataBoundItem, valMember);
					return val;
				}
				return defaultValue;
			}
			return defaultValue;
		}

		protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
		{
			formattedValue = TryGetFormattedValue(formattedValue, rowIndex);
			base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
			Rectangle rectangle = BorderWidths(advancedBorderStyle);
			Rectangle rectangle2 = cellBounds;
			rectangle2.Offset(rectangle.X + cellBounds.Width - 17, rectangle.Y);
			rectangle2.Width -= rectangle.Right;
			rectangle2.Height -= rectangle.Bottom;
			Rectangle rectangle3 = new Rectangle(0, 0, rectangle2.Width, rectangle2.Height);
			if (rectangle3.Width > 0 && rectangle3.Height > 0)
			{
				Rectangle rec = new Rectangle(cellBounds.Left + rectangle3.Width - 15, cellBounds.Top, 15, rectangle3.Height);
				using (LinearGradientBrush lgb = new LinearGradientBrush(rec, Color.FromArgb(250, 250, 248), Color.FromArgb(230, 230, 224), 90f, false))
				{
					graphics.FillRectangle(lgb, rec);
					graphics.DrawLine(new Pen(DataGridView.GridColor), cellBounds.Left + rectangle3.Width - 15, cellBounds.Top, cellBounds.Left + rectangle3.Width - 15, cellBounds.Top + rectangle3.Height);
					graphics.DrawString("...", DataGridView.DefaultCellStyle.Font, new SolidBrush(Color.DarkGray), cellBounds.Left + rectangle3.Width - 15 + 1, cellBounds.Top + 5);
				}
			}
		}



		protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
		{
			Keys k = e.KeyCode | e.Modifiers;
			if (k == Keys.F4)
			{
			    DataGridViewCellEventArgs ev = new DataGridViewCellEventArgs(ColumnIndex, RowIndex);
                SelectButtonClick(this, ev);
                return;
			}
			base.OnKeyDown(e, rowIndex);
		}

        private void SelectButtonClick(object sender, DataGridViewCellEventArgs e)
        {
            XPGrid2SelectEventsArguments m = new XPGrid2SelectEventsArguments(e.ColumnIndex, e.RowIndex);
            (OwningColumn as XPGrid2SelectTextBoxColumn).RaiseSelectButtonClick(sender, m);
        }
	}
}
