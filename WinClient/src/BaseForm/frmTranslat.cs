/*
 * Lets the user edit the two name columns and the show flag for each control of another form, then
 * stores them. On load, refreshGrid reads the saved translations for the sender form's Name or,
 * when none exist, builds them from its controls, then fills the grid. Save runs EndEdit, which
 * copies the grid cells back into the same list by row index, persists it and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Data.VO;
using System.Collections;

namespace WinClient.BaseForm
{
    public partial class frmTranslat : WinClient.BaseForm.AppFormBase
    {
        /// <summary>
        /// The form whose controls are translated; its Name is the key used both to load and to
        /// save the rows.
        /// </summary>
        private Form _formSender;
        /// <summary>
        /// Holds one entry per grid row, in grid order; EndEdit relies on row i matching entry i.
        /// </summary>
        IList<TranslationVO> _translations = new List<TranslationVO>();
        FormData.TranslationFDM _fdm = new FormData.TranslationFDM();
        public frmTranslat(Form form)
        {
            InitializeComponent();
            _formSender = form;
        }

        private void frmTranslat_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void refreshGrid()
        {
            // An empty result means nothing was saved for this form yet, so the list is built from
            // its live controls instead.
            _translations = _fdm.GetByFormID(_formSender.Name);

            if (_translations.Count == 0)
            {
                _translations = WinClient.AppCode.Helper.GetControls(_formSender.Controls);
            }

            // Columns are added in code rather than in the designer, so this must run only once
            // per form; the key column is read-only because it ties a row to its control.
            dgControls.Columns.Add("ControlID", "ControlID");
            dgControls.Columns["ControlID"].ReadOnly = true;

            dgControls.Columns.Add("ANa", "ANa");
            dgControls.Columns.Add("ENa", "ENa");

            dgControls.Columns.Add("IsGridColumn", "IsGridColumn");
            

            //check box
            DataGridViewCheckBoxColumn chkIsShow = new DataGridViewCheckBoxColumn();
            chkIsShow.Name = "IsShow";
            chkIsShow.HeaderText = "IsShow";
            chkIsShow.CellTemplate.Style.BackColor = Color.Beige;
            dgControls.Columns.Add(chkIsShow);

            // Rows are filled by position, so row i takes item i, which gives the index pairing
            // that EndEdit uses.
            dgControls.Rows.Clear();
            int i = 0;
            foreach (var item in _translations)
            {
                dgControls.Rows.Add();

                dgControls.Rows[i].Cells[0].Value = item.Id;
                dgControls.Rows[i].Cells["ANa"].Value = item.ANa;
                dgControls.Rows[i].Cells["ENa"].Value = item.ENa;
                dgControls.Rows[i].Cells["ControlID"].Value = item.ControlID;
                dgControls.Rows[i].Cells["IsGridColumn"].Value = item.IsGridColumn;
                dgControls.Rows[i].Cells["IsShow"].Value = item.IsShow;
                i++;
            }
        }

        private void tbTranslat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":

                    // Persisting happens before the message, so the confirmation shows only if
                    // EndEdit returns without throwing.
                    EndEdit();
                    MessageBox.Show("Saved", "Save", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();

                   
                    break;

                case "btnDelete":
                    break;
            }
        }

        private void EndEdit()
        {
            int i = 0;

            // Pairing rows to list entries by index works because the grid does not let users add
            // or delete rows, so the counts stay equal.
            foreach (DataGridViewRow row in dgControls.Rows)
            {
                _translations[i].ANa = row.Cells["ANa"].Value.ToString();
                _translations[i].ENa = row.Cells["ENa"].Value.ToString();
                // FormID is set on every entry, including ones built from controls that had no
                // form key yet.
                _translations[i].FormID =_formSender.Name;
                // Convert.ToBoolean turns an unset check box value (null) into false.
                _translations[i].IsShow = Convert.ToBoolean(row.Cells["IsShow"].Value);

                i++;
            }
            _fdm.Persist(_translations);

        }
    }
}
