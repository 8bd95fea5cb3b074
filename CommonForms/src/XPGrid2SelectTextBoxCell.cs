/*
 * Grid cell that draws a "..." button in a 17-pixel strip at its right edge and raises the owning
 * column's SelectButtonClick event. A click in that strip is passed on as an F4 key press, and
 * OnKeyDown turns F4 into a call to SelectButtonClick. Committing an edit also raises the event,
 * after first storing the typed text as the cell value. When painting, the row's bound item can
 * supply the text shown, through the column's DisplayPropertyName.
 */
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
				// Whatever value is assigned, the cell is kept editable and the grid's editing
				// control is enabled.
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
		    // The typed text is stored first so handlers raised next can read it; the value
		    // returned is whatever the cell holds after they run, which is Obj if a handler
		    // cleared Cancel.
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
				// Returns null for every value, so any text painted comes from
				// TryGetFormattedValue in Paint.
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
			Point location = e.Location;
			if (RowIndex >= 0)
			{
				// Matches the button strip drawn in Paint: in a 100-pixel-wide cell, X from 84
				// upward shows the hand cursor.
				if (location.X > Size.Width - 17)
				{
					Cursor.Current = Cursors.Hand;
				}
			}
		}

		protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
		{
            if (e.Location.X > Size.Width - 17)
            {
                // Goes through the F4 branch of OnKeyDown, so a click on the button and the F4 key
                // open the selection the same way.
                KeyEventArgs kda = new KeyEventArgs(Keys.F4);
                OnKeyDown(kda, RowIndex);
            }
		}

		private object TryGetFormattedValue(object defaultValue, int rowIndex)
		{
			if (DataGridView == null)
			{
				return defaultValue;
			}
			// Returns defaultValue when there is no grid or no bound item, or when
			// DisplayPropertyName is null or empty.
			if (DataGridView.Rows[rowIndex].DataBoundItem != null)
			{
				string displayPropertyName = (OwningColumn as XPGrid2SelectTextBoxColumn).DisplayPropertyName;
				if (displayPropertyName != "" && displayPropertyName != null)
				{
					object val = Reflector.TryGetPropertyValue<object>(DataGridView.Rows[rowIndex].DataBoundItem, displayPropertyName);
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
			Rectangle borderWidths = BorderWidths(advancedBorderStyle);
			Rectangle innerBounds = cellBounds;
			// Only the width and height of innerBounds are used below. For example, a 100-pixel
			// cell with a 1-pixel right border gives an inner width of 99, so the button spans
			// Left+84 to Left+98.
			innerBounds.Offset(borderWidths.X + cellBounds.Width - 17, borderWidths.Y);
			innerBounds.Width -= borderWidths.Right;
			innerBounds.Height -= borderWidths.Bottom;
			Rectangle innerArea = new Rectangle(0, 0, innerBounds.Width, innerBounds.Height);
			// Cells with no inner area, such as collapsed ones, get no button drawn.
			if (innerArea.Width > 0 && innerArea.Height > 0)
			{
				Rectangle buttonBounds = new Rectangle(cellBounds.Left + innerArea.Width - 15, cellBounds.Top, 15, innerArea.Height);
				using (LinearGradientBrush lgb = new LinearGradientBrush(buttonBounds, Color.FromArgb(250, 250, 248), Color.FromArgb(230, 230, 224), 90f, false))
				{
					graphics.FillRectangle(lgb, buttonBounds);
					graphics.DrawLine(new Pen(DataGridView.GridColor), cellBounds.Left + innerArea.Width - 15, cellBounds.Top, cellBounds.Left + innerArea.Width - 15, cellBounds.Top + innerArea.Height);
					graphics.DrawString("...", DataGridView.DefaultCellStyle.Font, new SolidBrush(Color.DarkGray), cellBounds.Left + innerArea.Width - 15 + 1, cellBounds.Top + 5);
				}
			}
		}



		protected override void OnKeyDown(KeyEventArgs e, int rowIndex)
		{
			// Because the modifiers are combined into the key, only plain F4 matches; Shift+F4 and
			// similar combinations go to the base handler.
			Keys k = e.KeyCode | e.Modifiers;
			if (k == Keys.F4)
			{
			    DataGridViewCellEventArgs ev = new DataGridViewCellEventArgs(ColumnIndex, RowIndex);
                SelectButtonClick(this, ev);
                // Returns without calling the base handler, so F4 causes no other action in the
                // cell.
                return;
			}
			base.OnKeyDown(e, rowIndex);
		}

        /// <summary>
        /// Wraps the position in the richer arguments, with Cancel starting true, so the column
        /// writes a result back only if a handler clears Cancel.
        /// </summary>
        private void SelectButtonClick(object sender, DataGridViewCellEventArgs e)
        {
            XPGrid2SelectEventsArguments args = new XPGrid2SelectEventsArguments(e.ColumnIndex, e.RowIndex);
            (OwningColumn as XPGrid2SelectTextBoxColumn).RaiseSelectButtonClick(sender, args);
        }
	}
}
