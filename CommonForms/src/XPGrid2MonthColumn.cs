/*
 * Two combo-box grid columns: one pairs an XPGrid2MonthCell template with an IsYear flag, and the
 * other pairs an XPGrid2EnumCell template with items read through properties named DisplayMember
 * and ValueMember.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Common.Forms {
  [Serializable]
  [DesignTimeVisible(false), ToolboxItem(false)]
  [Designer(
      "System.Windows.Forms.Design.DataGridViewColumnDesigner"
      + ", System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
  public class XPGrid2MonthColumn : DataGridViewComboBoxColumn {

    private bool _isYear;
    [Category("Properties"), Browsable(true)]
    public bool IsYear { get { return _isYear; } set { _isYear = value; } }

    public XPGrid2MonthColumn() {
      CellTemplate = new XPGrid2MonthCell();
    }

    public override object Clone() {
      XPGrid2MonthColumn result = base.Clone() as XPGrid2MonthColumn;
      // Custom properties are not carried over by base.Clone, so the flag is copied here; without
      // this, copied columns revert to false.
      result.IsYear = _isYear;
      return result;
    }
  }

  [Serializable]
  public class XPGrid2EnumColumn : DataGridViewComboBoxColumn {

    public XPGrid2EnumColumn() {
      CellTemplate = new XPGrid2EnumCell();
      DisplayMember = "DisplayMember";
      ValueMember = "ValueMember";
    }
  }
}
