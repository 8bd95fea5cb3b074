using WinClient.BaseForm;

namespace WinClient.Projects
{
    partial class frmEntryVoucher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Common.Forms.XPGrid dgEntry;
        private XPControls.XpGroupBox gbEnteryGrid;
        private XPControls.XpGroupBox gbHeader;
        private XPControls.XPSelectionTextbox stbBranch;
        private XPControls.XpTextBox tbNote;
        private XPControls.XpTextBox tbDocument;
        private XPControls.XpTextBox tbNumber;
        private XPControls.XpTextBox tbBook;
        private XPControls.XPSelectionTextbox stbVoucherDate;
        private XPControls.ToolStripItm tsPayments;
        private XPControls.XpTextBox tbCompletionRate;
        private XPControls.XpTextBox tbCompletionAmount;
        private XPControls.XpTextBox tbCode;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.dgEntry = new Common.Forms.XPGrid();
            this.gbEnteryGrid = new XPControls.XpGroupBox();
            this.gbHeader = new XPControls.XpGroupBox();
            this.tbNote = new XPControls.XpTextBox();
            this.tbCompletionRate = new XPControls.XpTextBox();
            this.tbBook = new XPControls.XpTextBox();
            this.tbDocument = new XPControls.XpTextBox();
            this.tbNumber = new XPControls.XpTextBox();
            this.stbVoucherDate = new XPControls.XPSelectionTextbox();
            this.stbBranch = new XPControls.XPSelectionTextbox();
            this.tsPayments = new XPControls.ToolStripItm(this.components);
            this.tbCompletionAmount = new XPControls.XpTextBox();
            this.tbCode = new XPControls.XpTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgEntry)).BeginInit();
            this.gbEnteryGrid.SuspendLayout();
            this.gbHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgEntry
            // 
            this.dgEntry.ButtonDelete = null;
            this.dgEntry.ButtonEdit = null;
            this.dgEntry.ButtonEnter = null;
            this.dgEntry.ButtonFind = null;
            this.dgEntry.ButtonFindNext = null;
            this.dgEntry.ButtonInsert = null;
            this.dgEntry.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEntry.Location = new System.Drawing.Point(6, 19);
            this.dgEntry.Name = "dgEntry";
            this.dgEntry.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgEntry.ShowIndexColumn = true;
            this.dgEntry.ShowStateColumn = false;
            this.dgEntry.Size = new System.Drawing.Size(755, 271);
            this.dgEntry.TabIndex = 16;
            this.dgEntry.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEntry_CellValueChanged);
            this.dgEntry.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgEntry_CellBeginEdit);
            this.dgEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgEntry_KeyDown);
            this.dgEntry.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEntry_CellEnter);
            this.dgEntry.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgEntry_KeyUp);
            // 
            // gbEnteryGrid
            // 
            this.gbEnteryGrid.ClrBorder = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(91)))));
            this.gbEnteryGrid.Controls.Add(this.dgEntry);
            this.gbEnteryGrid.Location = new System.Drawing.Point(4, 157);
            this.gbEnteryGrid.Name = "gbEnteryGrid";
            this.gbEnteryGrid.Size = new System.Drawing.Size(767, 305);
            this.gbEnteryGrid.TabIndex = 17;
            this.gbEnteryGrid.TabStop = false;
            this.gbEnteryGrid.Text = "Entry";
            // 
            // gbHeader
            // 
            this.gbHeader.ClrBorder = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(108)))), ((int)(((byte)(91)))));
            this.gbHeader.Controls.Add(this.tbNote);
            this.gbHeader.Controls.Add(this.tbCompletionAmount);
            this.gbHeader.Controls.Add(this.tbCode);
            this.gbHeader.Controls.Add(this.tbCompletionRate);
            this.gbHeader.Controls.Add(this.tbBook);
            this.gbHeader.Controls.Add(this.tbDocument);
            this.gbHeader.Controls.Add(this.tbNumber);
            this.gbHeader.Controls.Add(this.stbVoucherDate);
            this.gbHeader.Controls.Add(this.stbBranch);
            this.gbHeader.Location = new System.Drawing.Point(4, 36);
            this.gbHeader.Name = "gbHeader";
            this.gbHeader.Size = new System.Drawing.Size(767, 115);
            this.gbHeader.TabIndex = 17;
            this.gbHeader.TabStop = false;
            this.gbHeader.Text = "Header";
            // 
            // tbNote
            // 
            this.tbNote.DecimalRound = 2;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(81, 71);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(145, 20);
            this.tbNote.TabIndex = 383;
            // 
            // tbCompletionRate
            // 
            this.tbCompletionRate.DecimalRound = 2;
            this.tbCompletionRate.Label = "CompletionRate";
            this.tbCompletionRate.LabelArabic = "نسبة الانجاز";
            this.tbCompletionRate.Location = new System.Drawing.Point(544, 45);
            this.tbCompletionRate.Name = "tbCompletionRate";
            this.tbCompletionRate.Size = new System.Drawing.Size(145, 20);
            this.tbCompletionRate.TabIndex = 383;
            // 
            // tbBook
            // 
            this.tbBook.DecimalRound = 2;
            this.tbBook.Label = "Book";
            this.tbBook.LabelArabic = "Book";
            this.tbBook.Location = new System.Drawing.Point(303, 45);
            this.tbBook.Name = "tbBook";
            this.tbBook.Size = new System.Drawing.Size(145, 20);
            this.tbBook.TabIndex = 383;
            // 
            // tbDocument
            // 
            this.tbDocument.DecimalRound = 2;
            this.tbDocument.Label = "Document";
            this.tbDocument.LabelArabic = "المستند";
            this.tbDocument.Location = new System.Drawing.Point(81, 45);
            this.tbDocument.Name = "tbDocument";
            this.tbDocument.Size = new System.Drawing.Size(145, 20);
            this.tbDocument.TabIndex = 383;
            // 
            // tbNumber
            // 
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "الرقم";
            this.tbNumber.Location = new System.Drawing.Point(81, 19);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(145, 20);
            this.tbNumber.TabIndex = 383;
            // 
            // stbVoucherDate
            // 
            this.stbVoucherDate.DecimalRound = 2;
            this.stbVoucherDate.Label = "Date";
            this.stbVoucherDate.LabelArabic = "تاريخ";
            this.stbVoucherDate.Location = new System.Drawing.Point(303, 71);
            this.stbVoucherDate.Name = "stbVoucherDate";
            this.stbVoucherDate.Size = new System.Drawing.Size(145, 20);
            this.stbVoucherDate.TabIndex = 3;
            this.stbVoucherDate.SelectClick += new System.EventHandler(this.stbVoucherDate_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.DecimalRound = 2;
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "فرع";
            this.stbBranch.Location = new System.Drawing.Point(303, 19);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Size = new System.Drawing.Size(145, 20);
            this.stbBranch.TabIndex = 3;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // tsPayments
            // 
            this.tsPayments.Location = new System.Drawing.Point(0, 0);
            this.tsPayments.Name = "tsPayments";
            this.tsPayments.Size = new System.Drawing.Size(776, 38);
            this.tsPayments.TabIndex = 18;
            this.tsPayments.Text = "toolStripItm1";
            this.tsPayments.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsPayments_ItemClicked);
            // 
            // tbCompletionAmount
            // 
            this.tbCompletionAmount.DecimalRound = 2;
            this.tbCompletionAmount.Label = "Comp.Amount";
            this.tbCompletionAmount.LabelArabic = "مبلغ الانجاز";
            this.tbCompletionAmount.Location = new System.Drawing.Point(544, 19);
            this.tbCompletionAmount.Name = "tbCompletionAmount";
            this.tbCompletionAmount.Size = new System.Drawing.Size(145, 20);
            this.tbCompletionAmount.TabIndex = 383;
            // 
            // tbCode
            // 
            this.tbCode.DecimalRound = 2;
            this.tbCode.Label = "Code";
            this.tbCode.LabelArabic = "كود";
            this.tbCode.Location = new System.Drawing.Point(544, 71);
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(145, 20);
            this.tbCode.TabIndex = 383;
            // 
            // frmEntryVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 462);
            this.Controls.Add(this.tsPayments);
            this.Controls.Add(this.gbHeader);
            this.Controls.Add(this.gbEnteryGrid);
            this.MaximizeBox = false;
            this.Name = "frmEntryVoucher";
            this.Text = "frmEntryVoucher";
            this.Load += new System.EventHandler(this.frmEntryVoucher_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgEntry)).EndInit();
            this.gbEnteryGrid.ResumeLayout(false);
            this.gbHeader.ResumeLayout(false);
            this.gbHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
