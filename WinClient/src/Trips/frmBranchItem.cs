/*
 * Edit form for a single branch record. On load it fetches the branch whose id is in Helper.Id, or
 * a new branch when none is found, and copies its fields into four text boxes. Save copies the
 * boxes back, persists the branch through BranchFDM and closes the form. Print opens the report
 * selector with an empty data set.
 */
namespace WinClient.Trips
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WinClient.AppCode;
    using WinClient.BaseForm;
    using WinClient.Reports;

    public class frmBranchItem : AppFormBase
    {
        private IContainer components;

        private XPControls.ToolStripItm tbProjectItem;

        private XPControls.XPGrouper xpGrouper1;

        private XPControls.XpTextBox tbNumber;

        private XPControls.XpTextBox tbEnglishName;

        private XPControls.XpTextBox tbLocalName;

        private XPControls.XpTextBox tbNote;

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
            this.tbProjectItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.tbNote = new XPControls.XpTextBox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbNumber = new XPControls.XpTextBox();
            this.xpGrouper1.SuspendLayout();
            this.SuspendLayout();
            //
            // tbProjectItem
            //
            this.tbProjectItem.Location = new System.Drawing.Point(0, 0);
            this.tbProjectItem.Name = "tbProjectItem";
            this.tbProjectItem.Size = new System.Drawing.Size(593, 38);
            this.tbProjectItem.TabIndex = 7;
            this.tbProjectItem.Text = "toolStripItm1";
            this.tbProjectItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbProjectItem_ItemClicked);
            //
            // xpGrouper1
            //
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.tbNote);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbNumber);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Project";
            this.xpGrouper1.Location = new System.Drawing.Point(12, 41);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(576, 95);
            this.xpGrouper1.TabIndex = 0;
            //
            // tbNote
            //
            this.tbNote.DecimalRound = 2;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(371, 56);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(145, 20);
            this.tbNote.TabIndex = 2;
            //
            // tbEnglishName
            //
            this.tbEnglishName.DecimalRound = 2;
            this.tbEnglishName.Label = "EnglishName";
            this.tbEnglishName.LabelArabic = "الاسم الانكليزي";
            this.tbEnglishName.Location = new System.Drawing.Point(111, 56);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(145, 20);
            this.tbEnglishName.TabIndex = 1;
            //
            // tbLocalName
            //
            this.tbLocalName.DecimalRound = 2;
            this.tbLocalName.Label = "LocalName";
            this.tbLocalName.LabelArabic = "الاسم العربي";
            this.tbLocalName.Location = new System.Drawing.Point(111, 30);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(145, 20);
            this.tbLocalName.TabIndex = 0;
            //
            // tbNumber
            //
            this.tbNumber.BackColor = System.Drawing.SystemColors.Window;
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(371, 30);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(145, 20);
            this.tbNumber.TabIndex = 5;
            //
            // frmBranchItem
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 147);
            this.Controls.Add(this.xpGrouper1);
            this.Controls.Add(this.tbProjectItem);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBranchItem";
            this.Text = "Branch Item";
            this.Load += new System.EventHandler(this.frmBranchItem_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FormData.Account.BranchFDM _fdm = new FormData.Account.BranchFDM();

        private Data.VO.Account.BranchVO _branch = new Data.VO.Account.BranchVO();

        public frmBranchItem()
        {
            this.InitializeComponent();
        }

        private void frmBranchItem_Load(object sender, EventArgs e)
        {
            // Helper.Id holds the id chosen before this form opened. When GetById returns null,
            // the form edits a new branch from GetNew instead.
            this._branch = this._fdm.GetById(Helper.Id);
            if (this._branch == null)
            {
                this._branch = this._fdm.GetNew();
            }

            this.BeginEdit();
        }

        private void tbProjectItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;

                case "btnSave":
                    // EndEdit must run before Persist, or the typed values never reach _branch.
                    this.EndEdit();
                    this._fdm.Persist(this._branch);
                    this.Close();
                    break;

                case "btnPrint":
                    // Nothing is put into this data set, so only the report lookup and the
                    // selection dialog run.
                    var ds1 = new ReportsData();
                    this.ShowPrintDialog<frmReportSelect>(ds1);
                    break;

                default:
                    break;
            }
        }

        private void BeginEdit()
        {
            this.tbLocalName.Text = this._branch.ANa;
            this.tbEnglishName.Text = this._branch.ENa;
            this.tbNote.Text = this._branch.Note;
            this.tbNumber.Text = this._branch.BNo;
        }

        private void EndEdit()
        {
            this._branch.ANa = this.tbLocalName.Text;
            this._branch.ENa = this.tbEnglishName.Text;
            this._branch.Note = this.tbNote.Text;
            this._branch.BNo = this.tbNumber.Text;
        }
    }
}
