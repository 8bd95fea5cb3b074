/*
 * A Windows Forms index screen shows property records for trips in a read-only grid. A toolbar
 * drives add, edit, delete, print and search. Toolbar clicks are dispatched by item name. Add,
 * delete and refresh end in refreshGrid, which reloads _list from _fdm using the _search filter
 * and rebuilds every row. Editing hands the selected id to the item form through the shared
 * Helper.Id before opening that form as a dialog.
 */
#region Using Derectives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common.VO;
using Data.VO;
using FormData;
using WinClient.BaseForm;
using WinClient.AppCode;
using Common;
using WinClient.Reports;
#endregion

namespace WinClient.frmProperties
{
    public class frmTripPropertyIndex : AppFormBase
    {
        #region Private members

        private System.ComponentModel.IContainer components;
        private Common.Forms.XPGrid dgProperties;
        private XPControls.xpToolStripIndex tsTripPropertyIndex;

        PropertiesFDM _fdm = new PropertiesFDM();
        /// <summary>
        /// Holds the last loaded results. Print reports on exactly this list, so it reflects the
        /// filter as of the latest refresh.
        /// </summary>
        IList<PropertiesVO> _list = new List<PropertiesVO>();
        PropertiesVO _property = new PropertiesVO();
        /// <summary>
        /// Filter passed to _fdm.GetBy. Only Code is set here, and only when Refresh is clicked.
        /// </summary>
        BaseFromToSearch _search = new BaseFromToSearch();

        #endregion

        public frmTripPropertyIndex()
        {
            InitializeComponent();
        }

        #region Button operations

        private void tsTripPropertyIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    {
                        Close();
                        break;
                    }

                case "btnAdd":
                    {
                        // The item form is shown modally, so the reload runs after it closes and
                        // picks up any new record.
                        ShowFormDialog<frmTripPropertyItem>();
                        refreshGrid();

                        break;
                    }
                case "btnEdit":
                    {
                        propertyEdit();
                        break;
                    }
                case "btnDelete":
                    {
                        // Stops quietly when nothing is selected or the selected row has no id.
                        if (dgProperties.CurrentRow == null || dgProperties.CurrentRow.Cells["id"].Value == null) { return; }

                        if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm",
                                                               MessageBoxButtons.YesNo,
                                                               MessageBoxIcon.Exclamation))
                            return;

                        int id = Convert.ToInt32(dgProperties.CurrentRow.Cells["id"].Value);

                        // Reloads the record by id rather than building it from grid cells. If it
                        // no longer exists, nothing is deleted and the grid is not refreshed.
                        _property = _fdm.GetBy(id);

                        if (_property == null) { return; }

                        // Persist acts on the object's state, so marking it Delete is what turns
                        // the save into a removal.
                        _property.SetState(VOState.Delete);
                        _fdm.Persist(_property);

                        refreshGrid();
                        break;

                    }

                case "btnPrint":
                    {
                        ReportsData _data = new ReportsData();
                        ReporterBase.SetData(_list, _data.ProjectVO);
                        ShowPrintDialog<frmReportSelect>(_data);
                        break;
                    }

                case "btnRefresh":
                    {
                        // Text in the tbSearch box becomes the code filter for this and later
                        // refreshes.
                        _search.Code = tsTripPropertyIndex.Items["tbSearch"].Text;
                        refreshGrid();

                        break;
                    }
            }

        }

        private void propertyEdit()
        {

            if (dgProperties.CurrentRow == null || dgProperties.CurrentRow.Cells["id"].Value == null) { return; }

            // The item form reads the record to edit from Helper.Id. No id is set when Add opens
            // the same form.
            Helper.Id = Convert.ToInt32(dgProperties.CurrentRow.Cells["id"].Value);

            ShowFormDialog<frmTripPropertyItem>();
        }

        #endregion

        #region Methods

        private void refreshGrid()
        {


            _list = _fdm.GetBy(_search);

            // Columns are added only while the grid has two or fewer, so repeated refreshes do not
            // duplicate them. Header text is Arabic or English by Helper.RightToLeft. The hidden
            // id column keeps the key that edit and delete read.
            if (dgProperties.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgProperties.Columns.Add("id", "id");
                    dgProperties.Columns["id"].Visible = false;
                    dgProperties.Columns.Add("code", "كود");

                    dgProperties.Columns.Add("Name", "الاسم");
                    dgProperties.Columns.Add("Kind", "النوع");
                }
                else
                {
                    dgProperties.Columns.Add("id", "id");
                    dgProperties.Columns["id"].Visible = false;
                    dgProperties.Columns.Add("code", "code");
                    dgProperties.Columns.Add("Name", "Name");
                    dgProperties.Columns.Add("Kind", "Kind");
                }
            }


            // Rows are rebuilt from scratch. count tracks the row just added, so the third record
            // fills row 2.
            dgProperties.Rows.Clear();

            int count = 0;
            foreach (PropertiesVO _property in _list)
            {
                dgProperties.Rows.Add();
                dgProperties.Rows[count].Cells["id"].Value = _property.Id;
                dgProperties.Rows[count].Cells["code"].Value = _property.Code;
                dgProperties.Rows[count].Cells["Name"].Value = _property.Name;
                // Kind is shown as its ToString text.
                dgProperties.Rows[count].Cells["Kind"].Value = _property.Kind.ToString();
                count++;
            }


        }

        #endregion

        #region OnEvent

        private void frmTripPropertyIndex_Load(object sender, EventArgs e)
        {
            refreshGrid();
        }

        private void dgProperties_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row behaves like the Edit button.
            propertyEdit();
        }
        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgProperties = new Common.Forms.XPGrid();
            this.tsTripPropertyIndex = new XPControls.xpToolStripIndex(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgProperties
            // 
            this.dgProperties.ButtonDelete = null;
            this.dgProperties.ButtonEdit = null;
            this.dgProperties.ButtonEnter = null;
            this.dgProperties.ButtonFind = null;
            this.dgProperties.ButtonFindNext = null;
            this.dgProperties.ButtonInsert = null;
            this.dgProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProperties.Location = new System.Drawing.Point(0, 42);
            this.dgProperties.Name = "dgProperties";
            this.dgProperties.ReadOnly = true;
            this.dgProperties.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgProperties.ShowIndexColumn = true;
            this.dgProperties.ShowStateColumn = true;
            this.dgProperties.Size = new System.Drawing.Size(795, 398);
            this.dgProperties.TabIndex = 6;
            this.dgProperties.DoubleClick += new System.EventHandler(this.dgProperties_DoubleClick);
            // 
            // tsTripPropertyIndex
            // 
            this.tsTripPropertyIndex.Location = new System.Drawing.Point(0, 0);
            this.tsTripPropertyIndex.Name = "tsTripPropertyIndex";
            this.tsTripPropertyIndex.Size = new System.Drawing.Size(791, 38);
            this.tsTripPropertyIndex.TabIndex = 5;
            this.tsTripPropertyIndex.Text = "xpToolStripIndex1";
            this.tsTripPropertyIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTripPropertyIndex_ItemClicked);
            // 
            // frmTripPropertyIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 440);
            this.Controls.Add(this.dgProperties);
            this.Controls.Add(this.tsTripPropertyIndex);
            this.Name = "frmTripPropertyIndex";
            this.Text = "frmTripPropertyIndex";
            this.Load += new System.EventHandler(this.frmTripPropertyIndex_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
