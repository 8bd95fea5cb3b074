/*
 * Lists units in a grid, filtered by the toolbar's search text, and routes toolbar clicks to add,
 * edit, delete, print, refresh and close. refreshGrid is the one place that queries the form-data
 * manager and rebuilds the rows, and every action that may change data calls it afterwards.
 * Editing passes the selected id to the item dialog through the shared Helper.Id. Deleting reloads
 * the record, marks it for deletion and persists it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using XPControls;

using Common.Forms;
using Common.VO;

using FormData;

using WinClient.BaseForm;
using WinClient.AppCode;

using Data.VO;

namespace WinClient.Trips
{
    public class frmUnitIndex : AppFormBase
    {
        private IContainer components;
        private xpToolStripIndex tsProjects;
        private XPGrid dgUnit;
        private StatusStrip tsInfo;
        private ToolStripStatusLabel tsItemTotal;

        UnitFDM _fdm           = new UnitFDM();
        /// <summary>
        /// Holds the latest result of refreshGrid, and this is the list that printing sends to the
        /// report.
        /// </summary>
        IList<UnitVO> _list    = new List<UnitVO>();
        UnitVO _unit           = new UnitVO();

        /// <summary>
        /// Only Code is set on this search object, from the toolbar text, on each refresh.
        /// </summary>
        FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();
        public frmUnitIndex()
        {
            InitializeComponent();
        }
        private void refreshGrid()
        {

            _search.Code = tsProjects.Items["tbSearch"].Text;

            _list = _fdm.GetBy(_search);
            
            // Columns are added only while the grid has two or fewer, so repeated refreshes do not
            // duplicate them. Header text depends on Helper.RightToLeft, but the column names stay
            // id, number and Name, which the row filling and the edit and delete handlers rely on.
            if (dgUnit.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    dgUnit.Columns.Add("id", "id");
                    dgUnit.Columns["id"].Visible = false;

                    dgUnit.Columns.Add("number", "رقم");
                    dgUnit.Columns.Add("Name", "الاسم");
                }
                else
                {
                    dgUnit.Columns.Add("id", "id");
                    dgUnit.Columns["id"].Visible = false;

                    dgUnit.Columns.Add("number", "number");
                    dgUnit.Columns.Add("Name", "Name");
                }

            }


            // Rows are cleared and rebuilt from _list, with index pointing at the row just added;
            // for example, three units fill rows 0, 1 and 2, and the status shows Item Total = 3.
            dgUnit.Rows.Clear();

            int index = 0;
            foreach (var data in _list)
            {
                dgUnit.Rows.Add();
                dgUnit.Rows[index].Cells["id"].Value = data.Id;
                dgUnit.Rows[index].Cells["number"].Value = data.UNo;
                dgUnit.Rows[index].Cells["Name"].Value = data.Name;
                index++;
            }

            tsItemTotal.Text = "Item Total = " + _list.Count.ToString();
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":

                    this.Close();
                    break;
                case "btnAdd":

                    this.ShowFormDialog<frmUnitItem>();

                    // The grid reloads after the dialog closes so that a newly added unit appears.
                    refreshGrid();
                    break;
                case "btnEdit":

                    unitEdit();
                    break;
                case "btnDelete":

                    // Nothing happens unless a row holding an id is selected.
                    if (dgUnit.CurrentRow == null || dgUnit.CurrentRow.Cells["id"].Value == null)
                        return;

                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                        return;


                    int id = Convert.ToInt32(dgUnit.CurrentRow.Cells["id"].Value);
                    // The record is reloaded by id rather than built from grid cells, and if no
                    // record is found the delete stops without a message.
                    _unit = _fdm.GetById(id);

                    if (_unit == null)
                        return;

                    // Setting the state to Delete makes Persist remove the record instead of
                    // saving it.
                    _unit.SetState(VOState.Delete);
                    _fdm.Persist(_unit);

                    refreshGrid();
                    break;
                case "btnPrint":

                    ReportsData _reporter = new ReportsData();
                    // The report receives the current _list, so it matches the last search shown
                    // in the grid.
                    ReporterBase.SetData(_list,_reporter.ProjectVO);
                    this.ShowPrintDialog<Reports.frmReportSelect>(_reporter);

                    break;
                    
                case "btnRefresh":

                    refreshGrid();

                    break;
                default: break;
            }             
        }
        private void unitEdit()
        {
            if (dgUnit.CurrentRow == null || dgUnit.CurrentRow.Cells["id"].Value == null)
                return;

            // Helper.Id is how frmUnitItem learns which unit to edit, so it must be set before the
            // dialog opens.
            Helper.Id = Convert.ToInt32(dgUnit.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmUnitItem>();

            refreshGrid();
        }    

        private void frmUnitIndex_Load(object sender, EventArgs e)
        {
            // The grid is filled when the form first loads.
            refreshGrid();
        }

        private void dgUnit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            unitEdit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tsProjects = new xpToolStripIndex(this.components);
            this.dgUnit = new XPGrid();
            this.tsInfo = new StatusStrip();
            this.tsItemTotal = new ToolStripStatusLabel();
            ((ISupportInitialize)(this.dgUnit)).BeginInit();
            this.tsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsProjects
            // 
            this.tsProjects.Location = new Point(0, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new Size(565, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            // 
            // dgUnit
            // 
            this.dgUnit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgUnit.ButtonDelete = null;
            this.dgUnit.ButtonEdit = null;
            this.dgUnit.ButtonEnter = null;
            this.dgUnit.ButtonFind = null;
            this.dgUnit.ButtonFindNext = null;
            this.dgUnit.ButtonInsert = null;
            this.dgUnit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgUnit.Location = new Point(0, 41);
            this.dgUnit.Name = "dgUnit";
            this.dgUnit.ReadOnly = true;
            this.dgUnit.SelectedRowColor = Color.LightYellow;
            this.dgUnit.ShowIndexColumn = true;
            this.dgUnit.ShowStateColumn = false;
            this.dgUnit.Size = new Size(560, 377);
            this.dgUnit.TabIndex = 5;
            this.dgUnit.CellDoubleClick += new DataGridViewCellEventHandler(this.dgUnit_CellDoubleClick);
            // 
            // tsInfo
            // 
            this.tsInfo.Items.AddRange(new ToolStripItem[] { this.tsItemTotal });
            this.tsInfo.Location = new Point(0, 422);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new Size(565, 22);
            this.tsInfo.TabIndex = 6;
            this.tsInfo.Text = "statusStrip1";
            // 
            // tsItemTotal
            // 
            this.tsItemTotal.Name = "tsItemTotal";
            this.tsItemTotal.Size = new Size(118, 17);
            this.tsItemTotal.Text = "toolStripStatusLabel1";
            // 
            // frmUnitIndex
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(565, 444);
            this.Controls.Add(this.tsInfo);
            this.Controls.Add(this.dgUnit);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmUnitIndex";
            this.Text = "Unit index";
            this.Load += new EventHandler(this.frmUnitIndex_Load);
            ((ISupportInitialize)(this.dgUnit)).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.tsInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
