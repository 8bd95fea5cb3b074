/*
 * Modal search dialog for a grid. The caller passes the previous search text and the find-next
 * flag, shows the form, and after it closes with OK reads StrToFind and IsFindNext.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPControls;

namespace Common.Forms
{
	public class XPGrid2FindForm : FormBase
	{
		private string _strToFind;
		private IContainer components;
		private XPButton btn_Ready;
		private XPButton btn_Cancell;
		private XpTextBox tbFind;
		private XpCheckBox cbFindNext;

		public string StrToFind
		{
			set
			{
				if (value == "")
				{
					_strToFind = string.Empty;
					return;
				}
				_strToFind = value;
			}
			get
			{
				return _strToFind;
			}
		}
		public bool IsFindNext
		{
			get
			{
				return cbFindNext.Checked;
			}
		}

		public XPGrid2FindForm(string strFind, bool findNext)
		{
			InitializeComponent();
			StrToFind = strFind;
			// The text must be set before the check box, because TextChanged clears Find next. In
			// the reverse order the passed findNext would always end up false.
			tbFind.Text = StrToFind;
			cbFindNext.Checked = findNext;
		}

		/// <summary>
		/// Any edit to the query unchecks Find next, including the edit made by the constructor.
		/// </summary>
		private void tbFind_TextChanged(object sender, EventArgs e)
		{
			cbFindNext.Checked = false;
		}

		private void btn_Cancell_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btn_Ready_Click(object sender, EventArgs e)
		{
			// An empty query closes with Cancel and clears StrToFind, so the caller never gets OK
			// with nothing to search for.
			if (tbFind.Text == "")
			{
				StrToFind = string.Empty;
				DialogResult = DialogResult.Cancel;
				return;
			}
			StrToFind = tbFind.Text;
			DialogResult = DialogResult.OK;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			btn_Ready = new XPButton();
			btn_Cancell = new XPButton();
			tbFind = new XpTextBox();
			cbFindNext = new XpCheckBox();
			SuspendLayout();
			// 
			// btn_Ready
			// 
			btn_Ready.AdjustImageLocation = new Point(0, 0);
			btn_Ready.BackColorLight = Color.White;
			btn_Ready.BtnShape = XPControls.emunType.BtnShape.Rectangle;
			btn_Ready.BtnStyle = XPControls.emunType.XPStyle.Default;
			btn_Ready.Location = new Point(221, 38);
			btn_Ready.Name = "btn_Ready";
			btn_Ready.Size = new Size(75, 23);
			btn_Ready.TabIndex = 1;
			btn_Ready.Text = "Найти";
			btn_Ready.UseVisualStyleBackColor = true;
			btn_Ready.Click += new EventHandler(btn_Ready_Click);
			// 
			// btn_Cancell
			// 
			btn_Cancell.AdjustImageLocation = new Point(0, 0);
			btn_Cancell.BackColorLight = Color.White;
			btn_Cancell.BtnShape = XPControls.emunType.BtnShape.Rectangle;
			btn_Cancell.BtnStyle = XPControls.emunType.XPStyle.Default;
			btn_Cancell.DialogResult = DialogResult.Cancel;
			btn_Cancell.Location = new Point(140, 38);
			btn_Cancell.Name = "btn_Cancell";
			btn_Cancell.Size = new Size(75, 23);
			btn_Cancell.TabIndex = 3;
			btn_Cancell.Text = "Отмена";
			btn_Cancell.UseVisualStyleBackColor = true;
			btn_Cancell.Click += new EventHandler(btn_Cancell_Click);
			// 
			// tbFind
			// 
			tbFind.Location = new Point(12, 12);
			tbFind.Name = "tbFind";
			tbFind.Size = new Size(284, 20);
			tbFind.TabIndex = 0;
			tbFind.TextChanged += new EventHandler(tbFind_TextChanged);
			// 
			// cbFindNext
			// 
			cbFindNext.AutoSize = true;
			cbFindNext.Location = new Point(21, 42);
			cbFindNext.Name = "cbFindNext";
			cbFindNext.Size = new Size(90, 17);
			cbFindNext.TabIndex = 2;
			cbFindNext.Text = "Найти далее";
			cbFindNext.UseVisualStyleBackColor = true;
			// 
			// XPGrid2FindForm
			// 
			AcceptButton = btn_Ready;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btn_Cancell;
			ClientSize = new Size(308, 72);
			Controls.Add(cbFindNext);
			Controls.Add(tbFind);
			Controls.Add(btn_Cancell);
			Controls.Add(btn_Ready);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "XPGrid2FindForm";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Найти";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
