/*
 * Holds application-wide static state, including ids, a current object, an edit flag, a code, the
 * report path and name, and the user, along with form helpers. The helpers find a form's tool
 * strip, gather label texts from XpTextBox controls and grid columns into translation records, and
 * apply stored translations back by form id. GetControls collects records keyed by control or
 * column name, and setLabels matches stored records against controls by that same name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Data.VO;
using Data.DAO;
using Common.DAO;
using XPControls;

namespace WinClient.AppCode
{
    public class Helper
    {
        #region Properties
        /// <summary>
        /// All of these properties are static, so a single value is shared by every form, and the
        /// last assignment wins.
        /// </summary>
        private static int _id;

        public static int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private static int _propertyId;

        public static int PropertyId
        {
            get { return _propertyId; }
            set { _propertyId = value; }
        }

        private static object _obj;

        public static object Obj
        {
            get { return _obj; }
            set { _obj = value; }
        }

        private static bool _rightToLeft;

        public static bool RightToLeft
        {
            get { return _rightToLeft; }
            set { _rightToLeft = value; }
        }
        private static bool _isEdit;

        public static bool IsEdit
        {
            get { return _isEdit; }
            set { _isEdit = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, as does _reportPath; the remaining strings
        /// start as null.
        /// </summary>
        private static string _code = "";
        public static string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        private static string _reportPath = "";
        public static string ReportPath
        {
            get { return _reportPath; }
            set { _reportPath = value; }
        }
        private static string _reportName;
        public static string ReportName
        {
            get { return _reportName; }
            set { _reportName = value; }
        }

        private static string _userName;
        public static string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        private static UserVO _currentUser;
        public static UserVO CurrentUser
        {
            get { return Helper._currentUser; }
            set { Helper._currentUser = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the last tool strip in the given control collection.
        /// </summary>
        /// <param name="controlCollection"></param>
        public static ToolStrip GetToolStripItm(Control.ControlCollection controlCollection)
        {
            // Only top-level controls are checked. When several tool strips are present the last
            // one wins, and null is returned when there is none.
            ToolStrip toolStrip = null;

            foreach (Control ctrl in controlCollection)
            {
                if (ctrl is ToolStrip)
                {
                    toolStrip = ctrl as ToolStrip;
                }

            }

            return toolStrip;

        }

        #endregion

        /// <summary>
        /// Walks three levels of the control tree. At the top level it records XpTextBox controls
        /// and every column of a DataGridView. Below that, it only opens containers holding more
        /// than one child, so single-child containers are skipped. Grids nested inside containers
        /// are not collected.
        /// </summary>
        public static IList<TranslationVO> GetControls(Control.ControlCollection controlCollection)
        {
            IList<TranslationVO> arr = new List<TranslationVO>();
            TranslationVO vo = null;
            foreach (Control ctrl in controlCollection)
            {
                if (ctrl is XpTextBox)
                {
                    vo = new TranslationVO();
                    vo.ControlID = (ctrl as XpTextBox).Name;
                    // Stores the Arabic label in ANa and the plain label in ENa.
                    vo.ANa = (ctrl as XpTextBox).LabelArabic;
                    vo.ENa = (ctrl as XpTextBox).Label;
                    arr.Add(vo);
                }
                else if (ctrl is DataGridView)
                {
                    // Adds one record per column, marked IsGridColumn. Both names take the
                    // column's current header text.
                    for (int i = 0; i < (ctrl as DataGridView).Columns.Count;i++ )
                    {
                        vo = new TranslationVO();
                        vo.ControlID = (ctrl as DataGridView).Columns[i].Name;
                        vo.ANa = (ctrl as DataGridView).Columns[i].HeaderText;
                        vo.ENa = (ctrl as DataGridView).Columns[i].HeaderText;
                        vo.IsGridColumn = true;
                        arr.Add(vo);
                    }
                }
                else if (ctrl.Controls.Count > 1)
                {
                    foreach (Control flw in ctrl.Controls)
                    {
                        if (flw is XpTextBox)
                        {
                            vo = new TranslationVO();
                            vo.ControlID = (flw as XpTextBox).Name;
                            vo.ANa = (flw as XpTextBox).LabelArabic;
                            vo.ENa = (flw as XpTextBox).Label;
                            arr.Add(vo);
                        }
                        else if (flw.Controls.Count > 1)
                        {
                            // This is the third and deepest level visited; controls nested further
                            // down are not reached.
                            foreach (Control ctrll in flw.Controls)
                            {
                                
                                if (ctrll is System.Windows.Forms.TextBox && ctrll is XpTextBox)
                                {
                                    vo = new TranslationVO();
                                    vo.ControlID = (ctrll as XpTextBox).Name;
                                    vo.ANa = (ctrll as XpTextBox).LabelArabic;
                                    vo.ENa = (ctrll as XpTextBox).Label;
                                    arr.Add(vo);
                                }
                                else if (ctrll is XpComboBox)
                                {
                                    vo = new TranslationVO();
                                    vo.ControlID = (ctrll as XpComboBox).Name; 
                                    vo.ANa = (ctrll as XpComboBox).LabelArabic;
                                    vo.ENa = (ctrll as XpComboBox).Label;
                                    arr.Add(vo);
                                }
                            }
                        }
      
                    }
                }
            }
            return arr;
        }
        /// <summary>
        /// Loads this form's stored translations and applies them by name. Single-control matches
        /// found anywhere in the tree get both labels of their XpTextBox or XpComboBox, and then
        /// grid-column records set header text on the top-level grids that have such a column.
        /// </summary>
        public static void setLabels(Control.ControlCollection controlCollection, string formID)
        {
            IList<TranslationVO> arr = SessionHolder.Create<TranslationDAO>().GetByFormID(formID);
            Control[] ctrl;
            // With no stored rows for the form, nothing is changed.
            if (arr.Count == 0)
            {
                return;
            }

            foreach (TranslationVO vo in arr)
            {
                // Find with true searches every descendant. Grid columns are not controls, so
                // grid-column records find nothing here.
                ctrl = controlCollection.Find(vo.ControlID, true);
                // Applied only when exactly one control has the name; zero matches or duplicate
                // names are skipped.
                if (ctrl.Length == 1 && ctrl[0] is XpComboBox)
                {
                    (ctrl[0] as XpComboBox).LabelArabic = vo.ANa;
                    (ctrl[0] as XpComboBox).Label = vo.ENa;
                }
                else if (ctrl.Length == 1)
                {
                    (ctrl[0] as XpTextBox).LabelArabic = vo.ANa;
                    (ctrl[0] as XpTextBox).Label = vo.ENa; 
                }
            }
            // Keeps only the records flagged as grid columns for the header pass.
            arr = arr.Where(o => o.IsGridColumn).ToList();
            foreach (Control c in controlCollection)
            {
                // Only direct children of the collection are examined, so grids inside containers
                // keep their current headers.
                if (c is DataGridView)
                    foreach(var item in arr)
                        if ((c as DataGridView).Columns.Contains(item.ControlID))
                            (c as DataGridView).Columns[item.ControlID].HeaderText = item.Name;
            }

        }

        /// <summary>The id of the grid's current row, or 0 when it has none.</summary>
        public static int CurrentId(DataGridView grid)
        {
            return grid.CurrentRow == null ? 0 : Convert.ToInt32(grid.CurrentRow.Cells["id"].Value);
        }

        /// <summary>
        /// True when each box holds a number. The first empty box or text that is no number is named
        /// in a message, so a save that converts these boxes waits.
        /// </summary>
        public static bool AreNumbers(params XpTextBox[] boxes)
        {
            decimal value;
            foreach (XpTextBox box in boxes)
            {
                if (!decimal.TryParse(box.Text, out value))
                {
                    MessageBox.Show("Please input a number : " + box.Label);
                    return false;
                }
            }
            return true;
        }


    }
}
