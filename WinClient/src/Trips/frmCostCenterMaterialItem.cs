/*
 * Dialog for one project cost-center material line: quantity, estimated and completion costs with
 * their percentages, and a chosen material. Callers open it through ShowDialogNew, which fills a
 * fresh record from an analysis cost and a project, or through ShowDialogEdit, which takes an
 * existing record. Both copy the record into the boxes before showing the form modally. Save
 * requires a material and numeric boxes, copies the boxes back into the record and persists it
 * through the form-data manager.
 */
using System;
using System.Windows.Forms;
using Common.VO;
using Data.VO.Projects;
using FormData.Trip;
using Data;

namespace WinClient.Trips
{
    public partial class frmCostCenterMaterialItem : WinClient.BaseForm.AppFormBase
    {

        #region Public Methods

        FormData.Trip.ProjectFDM _fdm = new FormData.Trip.ProjectFDM();
        /// <summary>
        /// Record being edited: a fresh one that ShowDialogNew fills in, or the caller's own object
        /// once ShowDialogEdit replaces it.
        /// </summary>
        ProjectCostMaterialVO _costMaterial = new ProjectCostMaterialVO();

        public frmCostCenterMaterialItem()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void frmCostCenterMaterialItem_Load(object sender, EventArgs e)
        {
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":

                    // A material is set only by the selection dialog or by an edited record, so a
                    // record without one is refused before any text is parsed.
                    if (_costMaterial.Material == null)
                    {
                        MessageBox.Show("Please select Material");
                        return;
                    }
                    // Runs before EndEdit so that Convert.ToDecimal is never given text that
                    // failed the check; on failure the handler returns and the form stays open.
                    if (!AppCode.Helper.AreNumbers(tbCompletionCost, tbCompletionCostPercent, tbEstimatedCost, tbEstimatedCostPercent, tbQuantity))
                        return;

                    // Boxes are copied into the record first, so the persisted values are the ones
                    // the user typed.
                    EndEdit();
                    _fdm.PersistCostMaterial(_costMaterial);
                    this.Close();
                    break;

                case "btnPrint":
                    WinClient.AppCode.ReportsData data = new WinClient.AppCode.ReportsData();
                    
                    this.ShowPrintDialog<Reports.frmReportSelect>(data);
                    break;
            }
        }


        /// <summary>
        /// Copies the record into the boxes; the material box is filled only when a material is
        /// set.
        /// </summary>
        private void BeginEdit()
        {
            tbEstimatedCostPercent.Text = _costMaterial.EstimatedCostPercent.ToString();
            tbQuantity.Text = _costMaterial.Quantity.ToString();
            tbEstimatedCost.Text = _costMaterial.EstimatedCost.ToString();
            tbCompletionCost.Text = _costMaterial.CompletionCost.ToString();
            tbCompletionCostPercent.Text = _costMaterial.CompletionCostPercent.ToString();

            if (_costMaterial.Material != null)
                stbMaterial.Text = _costMaterial.Material.Name;
        }

        private void EndEdit()
        {

            // Convert.ToDecimal parses with the current culture, the same one ToString used in
            // BeginEdit to write these values.
            _costMaterial.CompletionCost = Convert.ToDecimal(tbCompletionCost.Text);
            _costMaterial.CompletionCostPercent = Convert.ToDecimal(tbCompletionCostPercent.Text);
            _costMaterial.EstimatedCost = Convert.ToDecimal(tbEstimatedCost.Text);
            _costMaterial.EstimatedCostPercent = Convert.ToDecimal(tbEstimatedCostPercent.Text);
            _costMaterial.Quantity = Convert.ToDecimal(tbQuantity.Text);
        }

        #endregion

        private void stbMaterial_SelectClick(object sender, EventArgs e)
        {
            // The typed text reaches the selection dialog through the shared AppCode.Helper state,
            // and the chosen object comes back in Helper.Obj after the modal dialog closes.
            AppCode.Helper.Code = stbMaterial.Text;

            frmSelect frmSelect = new frmSelect(frmSelect.Kinds.Mat);

            frmSelect.ShowDialog();
            // A result that is not a material record casts to null, and Save then refuses the
            // record.
            _costMaterial.Material = AppCode.Helper.Obj as Data.VO.Trip.tblMatsVO;

            if (_costMaterial.Material == null)
                return;

            stbMaterial.Text = _costMaterial.Material.Name;
        }

        public void ShowDialogNew(Data.VO.Projects.AnalysCostVO analysCost , Data.VO.Trip.ProjectVO project)
        {
            // The cost center is taken from the analysis cost, so analysisCost must not be null.
            _costMaterial.AnalysCost = analysCost;
            _costMaterial.CostCenter = analysCost.CostCenter;
            _costMaterial.Project = project;
            BeginEdit();
            StartPosition = FormStartPosition.CenterScreen;
            ShowDialog();
        }

        public void ShowDialogEdit(Data.VO.Projects.ProjectCostMaterialVO costMaterial)
        {
            // The caller's object is edited in place. A material pick changes it at once, and the
            // numeric boxes change it only on Save.
            _costMaterial = costMaterial;
            BeginEdit();
            StartPosition = FormStartPosition.CenterScreen;
            ShowDialog();
        }
    }
}
