/*
 * Base form for the client's windows. It opens other forms as single-instance MDI children, modal
 * dialogs or print dialogs, and sets right-to-left layout when Helper.RightToLeft is set. On load
 * it attaches a KeyDown handler to nested controls so that keys press same-named toolstrip
 * buttons, translates the labels and opens the server session when the NHibernate configuration
 * has no imports. On close it clears the shared Helper values that forms use to pass a selected
 * record, and it can end the server session.
 */
namespace WinClient.BaseForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Common.DAO;
    using Common.VO;
    using Data.DAO;
    using WinClient.AppCode;

    public class AppFormBase : Form
    {
        /// <summary>
        /// Keeps one child per form type. If an MDI child of type T already exists, it is activated
        /// and null is returned instead of a new form, so a second
        /// ShowForm&lt;frmRegiogtIndex&gt;() call focuses the open index and callers must handle
        /// null. New children are parented to whichever form is active at the time of the call.
        /// </summary>
        public Form ShowForm<T>() where T : Form, new()
        {
            {
                foreach (Control item in this.MdiChildren)
                {
                    if (item is T)
                    {
                        (item as Form).Activate();
                        return null;
                    }
                }
            }

            T childForm = new T();

            if (AppCode.Helper.RightToLeft)
            {
                childForm.RightToLeft = RightToLeft.Yes;
            }

            childForm.MdiParent = Form.ActiveForm;
            childForm.StartPosition = FormStartPosition.CenterScreen;
            childForm.Show();
            return childForm;
        }

        public Form ShowFormDialog<T>() where T : Form, new()
        {
            var form = new T();

            if (AppCode.Helper.RightToLeft)
            {
                form.RightToLeft = RightToLeft.Yes;
            }

            form.StartPosition = FormStartPosition.CenterScreen;
            form.Activate();
            form.ShowDialog();
            return form;
        }

        /// <summary>
        /// The report name stored for this form's Name is placed in Helper.ReportName before the
        /// selection dialog is built, so the dialog can read or replace it. After the dialog
        /// closes, a non-null name renders the report with ds. The name is then cleared so that a
        /// later print starts from a fresh lookup.
        /// </summary>
        public Form ShowPrintDialog<T>(ReportsData ds) where T : Form, new()
        {
            AppCode.Helper.ReportName = SessionHolder.Create<PrintingOptionDAO>().GetReportName(this.Name);
            var form = new T();

            if (AppCode.Helper.RightToLeft)
            {
                form.RightToLeft = RightToLeft.Yes;
            }

            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
            if (AppCode.Helper.ReportName != null)
            {
                ReporterBase.ShowReport(AppCode.Helper.ReportName, ds, this.Name);
            }

            AppCode.Helper.ReportName = null;
            return form;
        }

        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // AppFormBase
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "AppFormBase";
            this.Text = "AppFormBase";
            this.Load += new System.EventHandler(this.AppFormBase_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AppFormBase_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AppFormBase_KeyPress);
            this.ResumeLayout(false);
        }

        public AppFormBase()
        {
            this.InitializeComponent();
        }

        private void AppFormBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing these values stops a record id left by one form from being picked up by the
            // next form that opens.
            AppCode.Helper.Id = 0;
            AppCode.Helper.PropertyId = 0;
            AppCode.Helper.Code = string.Empty;
            if ((sender as Form).ParentForm != null)
            {
                int maxNum = (sender as Form).ParentForm.MdiChildren.Length;
                // A count of 1 or less on the parent form's MDI children ends the server session.
                if (maxNum <= 1)
                {
                    Common.AppServer.Current.CloseSession();
                }
            }
        }

        private void AppFormBase_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, so derived Load handlers run before the key
            // hooks, the label translation and the session check below.
            base.OnLoad(e);
            this.SetOnKeyDownRecursive(this);

            try
            {
                this.translationLoad();

                // An empty Imports collection triggers opening the session. Any exception from the
                // translation or the session opening is swallowed, and loading simply ends.
                if (Common.AppServer.Current.NHibernateCfg.Imports.Count == 0)
                {
                    Common.AppServer.Current.OpenSession();
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void translationLoad()
        {
            AppCode.Helper.setLabels(this.Controls, this.Name);
        }

        /// <summary>
        /// Walks the control tree depth-first and attaches control_KeyDown to every control except
        /// XPanderPanelList instances, whose children are skipped too. ToolStrips get the extra
        /// handling below whether or not they were hooked.
        /// </summary>
        private void SetOnKeyDownRecursive(Control control)
        {
            foreach (Control item in control.Controls)
            {
                if (!(item is BSE.Windows.Forms.XPanderPanelList))
                {
                    item.KeyDown += this.control_KeyDown;
                    if (item.Controls.Count > 0)
                    {
                        this.SetOnKeyDownRecursive(item);
                    }
                }

                if (item is ToolStrip)
                {
                    // The translation button stays visible only when a current user exists and
                    // that user's IsMain is not 0.
                    if ((AppCode.Helper.CurrentUser == null || AppCode.Helper.CurrentUser.IsMain == 0) && ((item as ToolStrip).Items["btnTranslation"] != null))
                    {
                        (item as ToolStrip).Items["btnTranslation"].Visible = false;
                    }

                    if (((item as ToolStrip).Items["btnTranslation"] != null) && ((item as ToolStrip).Items["btnTranslation"].Name == "btnTranslation"))
                    {
                        // The Click handler sits on the ToolStrip itself, so toolStrip_Click
                        // checks whether the translation button is the one pressed.
                        item.Click += this.toolStrip_Click;
                    }
                }
            }
        }

        private void toolStrip_Click(object sender, EventArgs e)
        {
            if ((sender as ToolStrip).Items["btnTranslation"].Pressed)
            {
                var translationForm = new frmTranslat(this)
                {
                    StartPosition = FormStartPosition.CenterScreen
                };
                translationForm.ShowDialog();
            }
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            // Without a toolstrip only Escape has any effect. F2 opens the shortcut list, and F9,
            // F3, F4, F5, F6, Delete and Ctrl+F11 press the Save, Add, Edit, Print, Refresh,
            // Delete and Translation buttons. A missing button turns its key into a no-op.
            ToolStrip toolStrip = AppCode.Helper.GetToolStripItm(this.Controls);
            if (toolStrip == null)
            {
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                this.ShowFormDialog<frmShortKeys>();
            }
            else if (e.KeyCode == Keys.F9)
            {
                if (!toolStrip.Items.ContainsKey("btnSave"))
                {
                    return;
                }

                toolStrip.Items["btnSave"].PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (!toolStrip.Items.ContainsKey("btnAdd"))
                {
                    return;
                }

                toolStrip.Items["btnAdd"].PerformClick();
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (!toolStrip.Items.ContainsKey("btnEdit"))
                {
                    return;
                }

                toolStrip.Items["btnEdit"].PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (!toolStrip.Items.ContainsKey("btnPrint"))
                {
                    return;
                }

                toolStrip.Items["btnPrint"].PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                if (!toolStrip.Items.ContainsKey("btnRefresh"))
                {
                    return;
                }

                toolStrip.Items["btnRefresh"].PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && !(sender is TextBoxBase))
            {
                if (!toolStrip.Items.ContainsKey("btnDelete"))
                {
                    return;
                }

                toolStrip.Items["btnDelete"].PerformClick();
            }
            else if (e.Control && (e.KeyCode == Keys.F11))
            {
                // Ctrl+F11 does nothing when the translation button is absent or hidden for users
                // whose IsMain is 0.
                if (!toolStrip.Items.ContainsKey("btnTranslation") || !toolStrip.Items["btnTranslation"].Available)
                {
                    return;
                }

                new frmTranslat(this)
                {
                    StartPosition = FormStartPosition.CenterScreen
                }.ShowDialog();
            }
        }

        private void AppFormBase_Load(object sender, EventArgs e)
        {
        }
    }
}
