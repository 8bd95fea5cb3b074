/*
 * List form for regions. refreshGrid loads RegionVO records from RegionFDM with a search object,
 * fills a read-only grid and shows a count in the status bar. Toolstrip buttons add or edit
 * through the frmRegionItem dialog, delete after confirmation by marking the record Deleted and
 * persisting it, print the loaded list and refresh with the toolstrip's search text. Each add,
 * edit or successful delete re-runs refreshGrid.
 */
namespace WinClient.Trips
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Common.Forms;
    using WinClient.AppCode;
    using WinClient.BaseForm;
    using WinClient.Reports;

    public class frmRegiogtIndex : AppFormBase
    {
        private IContainer components;

        private XPControls.xpToolStripIndex tsProjects;

        private Common.Forms.XPGrid dgProjects;

        private System.Windows.Forms.StatusStrip tsInfo;

        private System.Windows.Forms.ToolStripStatusLabel tsItemTotal;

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
            this.components = new System.ComponentModel.Container();
            this.tsProjects = new XPControls.xpToolStripIndex(this.components);
            this.dgProjects = new Common.Forms.XPGrid();
            this.tsInfo = new System.Windows.Forms.StatusStrip();
            this.tsItemTotal = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)this.dgProjects).BeginInit();
            this.tsInfo.SuspendLayout();
            this.SuspendLayout();
            //
            // tsProjects
            //
            this.tsProjects.Location = new System.Drawing.Point(0, 0);
            this.tsProjects.Name = "tsProjects";
            this.tsProjects.Size = new System.Drawing.Size(562, 38);
            this.tsProjects.TabIndex = 1;
            this.tsProjects.Text = "xpToolStripIndex1";
            this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
            //
            // dgProjects
            //
            this.dgProjects.ButtonDelete = null;
            this.dgProjects.ButtonEdit = null;
            this.dgProjects.ButtonEnter = null;
            this.dgProjects.ButtonFind = null;
            this.dgProjects.ButtonFindNext = null;
            this.dgProjects.ButtonInsert = null;
            this.dgProjects.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProjects.Location = new System.Drawing.Point(0, 34);
            this.dgProjects.Name = "dgProjects";
            this.dgProjects.ReadOnly = true;
            this.dgProjects.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgProjects.ShowIndexColumn = true;
            this.dgProjects.ShowStateColumn = true;
            this.dgProjects.Size = new System.Drawing.Size(560, 382);
            this.dgProjects.TabIndex = 5;
            this.dgProjects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgProjects_CellDoubleClick);
            //
            // tsInfo
            //
            this.tsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsItemTotal });
            this.tsInfo.Location = new System.Drawing.Point(0, 422);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(562, 22);
            this.tsInfo.TabIndex = 8;
            this.tsInfo.Text = "statusStrip1";
            //
            // tsItemTotal
            //
            this.tsItemTotal.Name = "tsItemTotal";
            this.tsItemTotal.Size = new System.Drawing.Size(118, 17);
            this.tsItemTotal.Text = "toolStripStatusLabel1";
            //
            // frmRegiogtIndex
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 444);
            this.Controls.Add(this.tsInfo);
            this.Controls.Add(this.dgProjects);
            this.Controls.Add(this.tsProjects);
            this.Name = "frmRegiogtIndex";
            this.Text = "Regions index";
            this.Load += new System.EventHandler(this.frmRegiogtIndex_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgProjects).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.tsInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FormData.Trip.RegionFDM _fdm = new FormData.Trip.RegionFDM();

        private System.Collections.Generic.IList<Data.VO.Employee.RegionVO> _list = new List<Data.VO.Employee.RegionVO>();

        private Data.VO.Employee.RegionVO _region = new Data.VO.Employee.RegionVO();

        public frmRegiogtIndex()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The search object is of the trip search type but is passed to RegionFDM.GetBy. Only its
        /// Code is set, from the search box.
        /// </summary>
        private FormData.Trip.TripFDM.Search _search = new FormData.Trip.TripFDM.Search();

        private void refreshGrid()
        {
            this._list = this._fdm.GetBy(this._search);

            // Columns are added only while the grid holds two or fewer, so the first refresh
            // creates the hidden id column and the number and name columns, and later refreshes
            // reuse them. The header text follows Helper.RightToLeft.
            if (this.dgProjects.Columns.Count <= 2)
            {
                if (Helper.RightToLeft)
                {
                    this.dgProjects.Columns.Add("id", "id");
                    this.dgProjects.Columns["id"].Visible = false;
                    this.dgProjects.Columns.Add("number", "رقم");
                    this.dgProjects.Columns.Add("Name", "الاسم");
                }
                else
                {
                    this.dgProjects.Columns.Add("id", "id");
                    this.dgProjects.Columns["id"].Visible = false;
                    this.dgProjects.Columns.Add("number", "number");
                    this.dgProjects.Columns.Add("Name", "Name");
                }
            }

            // Rows are rebuilt from scratch, and i tracks the index of the row just added. For
            // example, three regions give rows 0 to 2 and the status text "Item Total = 3".
            this.dgProjects.Rows.Clear();
            int i = 0;
            foreach (Data.VO.Employee.RegionVO region in this._list)
            {
                this.dgProjects.Rows.Add();
                this.dgProjects.Rows[i].Cells["id"].Value = region.Id;
                this.dgProjects.Rows[i].Cells["number"].Value = region.Num;
                this.dgProjects.Rows[i].Cells["Name"].Value = region.Name;
                i++;
            }

            this.tsItemTotal.Text = "Item Total = " + this._list.Count.ToString();
        }

        private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();

                    break;

                case "btnAdd":
                    // Unlike regionEdit, this does not place an id in Helper.Id.
                    this.ShowFormDialog<frmRegionItem>();
                    this.refreshGrid();
                    break;

                case "btnEdit":
                    this.regionEdit();
                    break;

                case "btnDelete":

                    // A delete needs a selected row that carries an id, then a Yes on the
                    // confirmation prompt.
                    if ((this.dgProjects.CurrentRow == null) || (this.dgProjects.CurrentRow.Cells["id"].Value == null))
                    {
                        return;
                    }

                    if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                    {
                        return;
                    }

                    int id = Convert.ToInt32(this.dgProjects.CurrentRow.Cells["id"].Value);
                    // The record is read again by id before deletion. If it no longer exists,
                    // nothing is persisted and the grid is not refreshed.
                    this._region = this._fdm.GetById(id);
                    if (this._region == null)
                    {
                        return;
                    }

                    this._region.SetState(Common.VO.VOState.Deleted);
                    this._fdm.Persist(this._region);
                    this.refreshGrid();
                    break;

                case "btnPrint":

                    var ds1 = new ReportsData();
                    // The list from the last refresh is handed to ReporterBase.SetData with the
                    // data set's ProjectVO table, so no new query runs for printing.
                    ReporterBase.SetData(this._list, ds1.ProjectVO);
                    this.ShowPrintDialog<frmReportSelect>(ds1);
                    break;

                case "btnRefresh":

                    this._search.Code = this.tsProjects.Items["tbSearch"].Text;
                    this.refreshGrid();
                    break;
                default:
                    break;
            }
        }

        private void regionEdit()
        {
            if ((this.dgProjects.CurrentRow == null) || (this.dgProjects.CurrentRow.Cells["id"].Value == null))
            {
                return;
            }

            // The selected id reaches frmRegionItem through Helper.Id. AppFormBase resets it to 0
            // when a form closes, and the grid reloads after the dialog returns.
            Helper.Id = Convert.ToInt32(this.dgProjects.CurrentRow.Cells["id"].Value);
            this.ShowFormDialog<frmRegionItem>();
            this.refreshGrid();
        }

        private void frmRegiogtIndex_Load(object sender, EventArgs e)
        {
            this.refreshGrid();
        }

        private void dgProjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.regionEdit();
        }
    }
}
