/*
 * Grid text cell that shows enum values by their description and makes their column read-only. It
 * fills in a missing display format from the owning XPGrid. It lets decimal, float and double
 * input use either comma or dot as the decimal mark.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using XPControls;

namespace Common.Forms
{
	public class XpTextBoxCell : DataGridViewTextBoxCell
	{
		/// <summary>
		/// First character of the current culture's decimal separator, read once when the type is
		/// first used.
		/// </summary>
		private static char NumberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray(0, 1)[0];
		/// <summary>
		/// Type of the first non-null value this cell formatted; until one is seen, input is parsed
		/// unchanged.
		/// </summary>
		private Type _boundPropertyType;
		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
		{
			if (_boundPropertyType == null && value != null)
				_boundPropertyType = value.GetType();

			if (value is Enum)
			{
				if (!OwningColumn.ReadOnly)
					OwningColumn.ReadOnly = true;
				return EnumHelper.GetDescription((Enum)value);
			}

			if (cellStyle.Format == String.Empty)
			{
				XPGrid grid = DataGridView as XPGrid;
				string formatStr = grid.GetPropertyFormatString(OwningColumn.DataPropertyName);
				if (formatStr != null)
					cellStyle.Format = formatStr;
			}

			return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
		}
		public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
		{
			if (formattedValue is String)
			{
				// Both marks become the culture's separator. For example, under a comma culture
				// "3.5" and "3,5" both reach the base parser as "3,5".
				if (_boundPropertyType == typeof(decimal) || _boundPropertyType == typeof(float) || _boundPropertyType == typeof(double))
					formattedValue = ((string)formattedValue).Replace(',', NumberDecimalSeparator).Replace('.', NumberDecimalSeparator);
			}
			return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
		}
	}
	public class XpTextBoxEditingControl : DataGridViewTextBoxEditingControl
	{
	}
}
