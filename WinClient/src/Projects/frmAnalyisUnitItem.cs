/*
 * Loads or creates one analysis unit on Load, copies it into the boxes with BeginEdit, and on Save
 * copies the boxes back with EndEdit, checks the code and project, then persists and closes. The
 * project is written to the unit only by the picker, never by EndEdit. _fixedProject is set only
 * by ShowProjectDialog before the dialog opens; it makes Load ignore Helper.Id and locks the
 * picker.
 */
using System;
using System.Windows.Forms;
using WinClient.BaseForm;
using WinClient.AppCode;
using Data.VO.Projects;
using Data.VO.Trip;
using FormData.Projects;

namespace WinClient.Projects
{
    /// <summary>
    /// Edits one analysis unit of a project (ProjectAnalysVO). Opened with ShowFormDialog it
    /// edits the unit whose id is in Helper.Id, or adds one whose project is picked here;
    /// ShowProjectDialog adds a new unit to the given project.
    /// </summary>
    public partial class frmAnalyisUnitItem : AppFormBase
    {
        private ProjectAnalysFDM _fdm = new ProjectAnalysFDM();
        private ProjectAnalysVO _analys;
        private ProjectVO _project;
        /// <summary>
        /// True only after ShowProjectDialog. It decides both whether Load looks up Helper.Id and
        /// whether the project picker is enabled.
        /// </summary>
        private bool _fixedProject;

        public frmAnalyisUnitItem()
        {
            InitializeComponent();
        }

        /// <summary>Shows the dialog to add a new analysis unit to the given project.</summary>
        public void ShowProjectDialog(ProjectVO project)
        {
            // Both fields must be set before ShowDialog, because the Load handler that reads them
            // runs inside that call.
            _project = project;
            _fixedProject = true;
            if (Helper.RightToLeft)
            {
                this.RightToLeft = RightToLeft.Yes;
            }
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowDialog();
        }

        private void frmAnalyisUnitItem_Load(object sender, EventArgs e)
        {
            // Helper.Id belongs to the caller's own record when the project is given, so the
            // unit is always new then.
            if (!_fixedProject && Helper.Id != 0)
            {
                _analys = _fdm.GetById(Helper.Id);
            }

            // Also reached when GetById finds nothing. The new unit then gets _project, which
            // stays null unless ShowProjectDialog gave one, so the user has to pick the project.
            if (_analys == null)
            {
                _analys = _fdm.GetNew();
                _analys.Project = _project;
            }

            BeginEdit();
        }

        private void tbAnalysItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnSave":
                    EndEdit();
                    // EndEdit has already trimmed the code, so a code made only of spaces is
                    // refused here too.
                    if (string.IsNullOrEmpty(_analys.Code))
                    {
                        Warn("ادخل الرقم", "Enter the code");
                        return;
                    }
                    if (_analys.Project == null)
                    {
                        Warn("اختر المشروع", "Select the project");
                        return;
                    }
                    // An id of 0 means the project has no stored row yet, so the unit is refused
                    // until the project is saved.
                    if (_analys.Project.Id == 0)
                    {
                        Warn("احفظ المشروع اولا", "Save the project first");
                        return;
                    }
                    try
                    {
                        _fdm.Persist(_analys);
                    }
                    catch (Exception ex)
                    {
                        // On failure the form stays open with the typed values still in _analys,
                        // so the user can correct them and save again.
                        MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    this.Close();
                    break;
                case "btnPrint":
                    AppCode.ReportsData mInitData = new AppCode.ReportsData();
                    this.ShowPrintDialog<Reports.frmReportSelect>(mInitData);
                    break;
            }
        }

        /// <summary>
        /// Chooses the Arabic or English text by Helper.RightToLeft, not by this form's own
        /// RightToLeft.
        /// </summary>
        private void Warn(string arabic, string english)
        {
            MessageBox.Show(Helper.RightToLeft ? arabic : english, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void BeginEdit()
        {
            this.tbCode.Text = _analys.Code;
            this.tbLocalName.Text = _analys.ANa;
            this.tbEnglishName.Text = _analys.ENa;
            this.tbNote.Text = _analys.Note;
            this.stbProject.Text = _analys.Project != null ? _analys.Project.Name : string.Empty;
            this.stbProject.Enabled = !_fixedProject;
            // The title changes only when the unit has a Name; otherwise the designer's text
            // stays.
            if (!string.IsNullOrEmpty(_analys.Name))
            {
                this.Text = _analys.Name;
            }
        }

        private void EndEdit()
        {
            // Only the code is trimmed; the names and the note are stored exactly as typed.
            _analys.Code = this.tbCode.Text.Trim();
            _analys.ANa = this.tbLocalName.Text;
            _analys.ENa = this.tbEnglishName.Text;
            _analys.Note = this.tbNote.Text;
        }

        private void stbProject_SelectClick(object sender, EventArgs e)
        {
            // Repeats the lock that BeginEdit puts on the picker, so a project given by
            // ShowProjectDialog is never replaced.
            if (_fixedProject)
                return;
            Helper.Code = stbProject.Text;
            frmSelect ff = new frmSelect(frmSelect.Kinds.AllProject);
            ff.ShowDialog();
            // frmSelect's result is read back through Helper.Obj after it closes. Null, or
            // anything that is not a ProjectVO, leaves the current project as it is.
            ProjectVO project = Helper.Obj as ProjectVO;
            if (project == null)
                return;
            _analys.Project = project;
            this.stbProject.Text = project.Name;
        }
    }
}
