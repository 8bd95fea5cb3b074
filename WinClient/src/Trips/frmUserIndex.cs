/*
 * Lists users in a read-only grid and handles the add, edit, delete, print and refresh toolbar
 * actions. refreshGrid is the central step. It reads the search box into the shared search
 * criteria, reloads _list through UserFDM, rebuilds the grid rows and updates the total label.
 * Edit passes the selected row's hidden id to the item dialog through Helper.Id. Delete refetches
 * the user by that id, marks it deleted and persists it. Each action that changes data ends by
 * calling refreshGrid, so the grid and _list stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Data.VO;
using FormData.Admin;
using WinClient.AppCode;
using WinClient.BaseForm;
using WinClient.Reports;
using FormData.Trip;
using Common.Forms;
using Common.VO;

namespace WinClient.Trips
{
  public class frmUserIndex : AppFormBase
  {
    private UserFDM _fdm = new UserFDM();
    private IList<UserVO> _list = new List<UserVO>();
    private UserVO _user = new UserVO();
    /// <summary>
    /// Only Code is filled in, taken from the toolbar's tbSearch text on every refresh.
    /// </summary>
    private TripFDM.Search _search = new TripFDM.Search();
    private System.ComponentModel.IContainer components;
    private XPControls.xpToolStripIndex tsProjects;
    private XPGrid dgUsers;
    private StatusStrip tsInfo;
    private ToolStripStatusLabel tsItemTotal;

    public frmUserIndex()
    {
      InitializeComponent();
    }
    private void refreshGrid()
    {
      _search.Code = tsProjects.Items["tbSearch"].Text;
      _list = _fdm.GetBy(_search);
      // Columns are added only while the grid has at most two. The three data columns are created
      // on the first refresh, and later refreshes reuse them instead of adding duplicates.
      if (dgUsers.Columns.Count <= 2)
      {
        if (Helper.RightToLeft)
        {
          dgUsers.Columns.Add("id", "id");
          // The hidden id column carries the key that edit and delete read back from the current
          // row.
          dgUsers.Columns["id"].Visible = false;
          dgUsers.Columns.Add("number", "رقم");
          dgUsers.Columns.Add("Name", "الاسم");
        }
        else
        {
          dgUsers.Columns.Add("id", "id");
          dgUsers.Columns["id"].Visible = false;
          dgUsers.Columns.Add("number", "number");
          dgUsers.Columns.Add("Name", "Name");
        }
      }
      dgUsers.Rows.Clear();
      // Rows are cleared first, so i matches the index of the row just added; for example, the
      // third user fills row 2.
      int i = 0;
      foreach (UserVO vo in _list)
      {
        dgUsers.Rows.Add();
        dgUsers.Rows[i].Cells["id"].Value = vo.Id;
        dgUsers.Rows[i].Cells["number"].Value = vo.Code;
        dgUsers.Rows[i].Cells["Name"].Value = vo.Name;
        i++;
      }
      // _list.Count matches the number of rows just added, because every item gets exactly one
      // row.
      tsItemTotal.Text = "Item Total = " + _list.Count.ToString();
    }
    private void tsProjects_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
      switch (e.ClickedItem.Name)
      {
        case "btnExit":
          Close();
          break;
        case "btnAdd":
          // The grid reloads after the dialog closes, so a newly saved user appears.
          ShowFormDialog<frmUserItem>();
          refreshGrid();
          break;
        case "btnEdit":
          userEdit();
          break;
        case "btnDelete":
          {
            // Deleting needs a selected row with an id, and a declined confirmation returns
            // without any change.
            if (dgUsers.CurrentRow == null || dgUsers.CurrentRow.Cells["id"].Value == null)
              return;
            if (DialogResult.No == MessageBox.Show("هل انت متاكد من حذف الرحلة", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
              return;
            int id = Convert.ToInt32(dgUsers.CurrentRow.Cells["id"].Value);
            // The user is reloaded by id rather than built from grid values. If nothing comes
            // back, nothing is persisted.
            _user = _fdm.GetById(id);
            if (_user == null)
              return;
            _user.SetState(VOState.Delete);
            _fdm.Persist(_user);
            refreshGrid();
          }
          break;
        case "btnPrint":
          ReportsData data = new ReportsData();
          // The report receives _list as last loaded by refreshGrid, so it matches the rows
          // currently shown.
          ReporterBase.SetData(_list, data.ProjectVO);
          this.ShowPrintDialog<frmReportSelect>(data);
          break;
        case "btnRefresh":
          refreshGrid();

          break;
      }

    }
    private void userEdit()
    {
      if (dgUsers.CurrentRow == null || dgUsers.CurrentRow.Cells["id"].Value == null)
        return;
      // The selected id goes into the shared Helper.Id before the dialog opens. This is the same
      // value an item form such as frmEmployeePartItem reads when it loads.
      Helper.Id = Convert.ToInt32(dgUsers.CurrentRow.Cells["id"].Value);
      ShowFormDialog<frmUserItem>();
      refreshGrid();
    }
    private void frmUserIndex_Load(object sender, EventArgs e)
    {
      refreshGrid();
    }

    /// <summary>
    /// A double click edits the grid's current row, with the same checks as the Edit button.
    /// </summary>
    private void dgUsers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      userEdit();
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.tsProjects = new XPControls.xpToolStripIndex(this.components);
      this.dgUsers = new Common.Forms.XPGrid();
      this.tsInfo = new System.Windows.Forms.StatusStrip();
      this.tsItemTotal = new System.Windows.Forms.ToolStripStatusLabel();
      ((System.ComponentModel.ISupportInitialize)(this.dgUsers)).BeginInit();
      this.tsInfo.SuspendLayout();
      this.SuspendLayout();
      // 
      // tsProjects
      // 
      this.tsProjects.Location = new System.Drawing.Point(0, 0);
      this.tsProjects.Name = "tsProjects";
      this.tsProjects.Size = new System.Drawing.Size(565, 38);
      this.tsProjects.TabIndex = 1;
      this.tsProjects.Text = "xpToolStripIndex1";
      this.tsProjects.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsProjects_ItemClicked);
      // 
      // dgUsers
      // 
      this.dgUsers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dgUsers.ButtonDelete = null;
      this.dgUsers.ButtonEdit = null;
      this.dgUsers.ButtonEnter = null;
      this.dgUsers.ButtonFind = null;
      this.dgUsers.ButtonFindNext = null;
      this.dgUsers.ButtonInsert = null;
      this.dgUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgUsers.Location = new System.Drawing.Point(0, 41);
      this.dgUsers.Name = "dgUsers";
      this.dgUsers.ReadOnly = true;
      this.dgUsers.SelectedRowColor = System.Drawing.Color.LightYellow;
      this.dgUsers.ShowIndexColumn = true;
      this.dgUsers.ShowStateColumn = false;
      this.dgUsers.Size = new System.Drawing.Size(560, 377);
      this.dgUsers.TabIndex = 5;
      this.dgUsers.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgUsers_CellDoubleClick);
      // 
      // tsInfo
      // 
      this.tsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsItemTotal});
      this.tsInfo.Location = new System.Drawing.Point(0, 422);
      this.tsInfo.Name = "tsInfo";
      this.tsInfo.Size = new System.Drawing.Size(565, 22);
      this.tsInfo.TabIndex = 6;
      this.tsInfo.Text = "statusStrip1";
      // 
      // tsItemTotal
      // 
      this.tsItemTotal.Name = "tsItemTotal";
      this.tsItemTotal.Size = new System.Drawing.Size(118, 17);
      this.tsItemTotal.Text = "toolStripStatusLabel1";
      // 
      // frmUserIndex
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(565, 444);
      this.Controls.Add(this.tsInfo);
      this.Controls.Add(this.dgUsers);
      this.Controls.Add(this.tsProjects);
      this.Name = "frmUserIndex";
      this.Text = "User index";
      this.Load += new System.EventHandler(this.frmUserIndex_Load);
      ((System.ComponentModel.ISupportInitialize)(this.dgUsers)).EndInit();
      this.tsInfo.ResumeLayout(false);
      this.tsInfo.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
