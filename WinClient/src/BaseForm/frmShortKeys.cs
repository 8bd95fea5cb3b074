using System;
using System.Windows.Forms;

namespace WinClient.BaseForm
{
    /// <summary>
    /// Lists the keys that AppFormBase handles on every screen (opened with F2). The keys that
    /// press a tool strip button act on the last tool strip of the screen and only when that
    /// strip has the button.
    /// </summary>
    public partial class frmShortKeys : Form
    {
        // Key, English action, Arabic action: the same order as AppFormBase.control_KeyDown.
        private static readonly string[,] _keys =
        {
            { "Esc", "Close the screen", "اغلاق الشاشة" },
            { "F2", "Show this list of short keys", "عرض مفاتيح الاختصار" },
            { "F3", "Add (New)", "اضافة" },
            { "F4", "Edit", "تعديل" },
            { "F5", "Print", "طباعة" },
            { "F6", "Refresh", "تحديث" },
            { "F9", "Save", "حفظ" },
            { "Delete", "Delete", "حذف" },
            { "Ctrl+F11", "Translate the screen's labels", "ترجمة عناوين الشاشة" },
        };

        public frmShortKeys()
        {
            InitializeComponent();
        }

        private void frmShortKeys_Load(object sender, EventArgs e)
        {
            bool arabic = AppCode.Helper.RightToLeft || this.RightToLeft == RightToLeft.Yes;
            if (arabic)
            {
                this.Text = "مفاتيح الاختصار";
                this.colKey.Text = "المفتاح";
                this.colAction.Text = "العمل";
                this.btnClose.Text = "اغلاق";
                this.lvKeys.RightToLeftLayout = true;
            }

            this.lvKeys.Items.Clear();
            for (int i = 0; i < _keys.GetLength(0); i++)
            {
                ListViewItem item = new ListViewItem(_keys[i, 0]);
                item.SubItems.Add(arabic ? _keys[i, 2] : _keys[i, 1]);
                this.lvKeys.Items.Add(item);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
