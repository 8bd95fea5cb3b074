/*
 * Supporting pieces for the grid: a design-time test, coloured state icons, a binding list built
 * from a non-generic list, and two combo-box cells that fill their own items. Each cell fills its
 * items when it is attached to a grid. The month cell lists 1 to 12, or the 21 years from ten
 * before to ten after the current year when its column is a year column. The enum cell binds to
 * the members of its column's enum type, with their descriptions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common.Forms
{
    internal static class Utils
    {
        public static bool IsDesignMode()
        {
            // LicenseManager reports design time while a designer hosts the control.
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
    }

    /// <summary>The grid's state icons: squares of one colour each.</summary>
    internal static class Resources
    {
        public static readonly Icon Added = Placeholder(Color.Green);
        public static readonly Icon Removed = Placeholder(Color.Red);
        public static readonly Icon edited = Placeholder(Color.RoyalBlue);

        private static Icon Placeholder(Color color)
        {
            // The bitmap can be disposed after GetHicon, which creates a separate icon handle.
            using (Bitmap bitmap = new Bitmap(16, 16))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
                return Icon.FromHandle(bitmap.GetHicon());
            }
        }
    }

    /// <summary>A bindable list made from any list of T.</summary>
    public class XPBindingList<T> : BindingList<T>
    {
        /// <summary>
        /// Cast throws when an item is not a T, and ToList copies the items, so later changes to
        /// the source list are not seen.
        /// </summary>
        public XPBindingList(IList list) : base(list.Cast<T>().ToList())
        {
        }
    }

    /// <summary>The months 1 to 12, or the years around this one when the column is a year column.</summary>
    public class XPGrid2MonthCell : DataGridViewComboBoxCell
    {
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // Items are cleared first so attaching the cell to another grid doesn't add them
            // twice.
            Items.Clear();
            XPGrid2MonthColumn column = OwningColumn as XPGrid2MonthColumn;
            if (column != null && column.IsYear)
                for (int year = DateTime.Today.Year - 10; year <= DateTime.Today.Year + 10; year++) Items.Add(year);
            else
                for (int month = 1; month <= 12; month++) Items.Add(month);
        }
    }

    /// <summary>The members of the column's enum, shown by their descriptions.</summary>
    public class XPGrid2EnumCell : DataGridViewComboBoxCell
    {
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // Leaves the items alone while the column is missing or its value type is not an enum.
            if (OwningColumn == null || OwningColumn.ValueType == null || !OwningColumn.ValueType.IsEnum) return;
            // Each item holds the description as DisplayMember and the enum value as ValueMember;
            // a member without a Description attribute shows its name.
            DataSource = System.Enum.GetValues(OwningColumn.ValueType).Cast<System.Enum>()
                .Select(value => new { DisplayMember = EnumHelper.GetDescription(value), ValueMember = value }).ToList();
        }
    }
}
