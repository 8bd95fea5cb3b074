/*
 * Warning dialog that lists the given items and has one OK button, which closes it with Cancel.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPControls;

namespace Common.Forms
{
	public class FormListWarning : XPControls.XPStyleForm
	{
		private IContainer components;
		private XPButton btn_Yes;
		private XpListBox lbList;
		private Label label1;

		public FormListWarning(IEnumerable list)
		{
			InitializeComponent();

			foreach (object item in list)
				lbList.Items.Add(item);
		}

		/// <summary>
		/// Shows the dialog only when the first item is not null. Otherwise, or if reading that
		/// item throws, it returns Abort without showing anything. The constructor enumerates the
		/// list again, so the list must allow a second pass.
		/// </summary>
		public static DialogResult Show(IEnumerable list)
		{
			IEnumerator enumerator = list.GetEnumerator();
			enumerator.MoveNext();
			try
			{
				if (enumerator.Current != null)
				{
					FormListWarning frm = new FormListWarning(list);
					return frm.ShowDialog();
				}
				else
					return DialogResult.Abort;
			}
			catch (System.Exception)
			{
				return DialogResult.Abort;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			lbList = new XpListBox();
			btn_Yes = new XPButton();
			label1 = new Label();
			SuspendLayout();
			// 
			// lbList
			// 
			lbList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lbList.FormattingEnabled = true;
			lbList.Location = new Point(5, 28);
			lbList.Name = "lbList";
			lbList.Size = new Size(302, 173);
			lbList.TabIndex = 1;
			// 
			// btn_Yes
			// 
			btn_Yes.AdjustImageLocation = new Point(0, 0);
			btn_Yes.BackColorLight = Color.White;
			btn_Yes.BtnShape = XPControls.emunType.BtnShape.Rectangle;
			btn_Yes.BtnStyle = XPControls.emunType.XPStyle.Default;
			btn_Yes.DialogResult = DialogResult.Cancel;
			btn_Yes.Location = new Point(122, 205);
			btn_Yes.Name = "btn_Yes";
			btn_Yes.Size = new Size(75, 23);
			btn_Yes.TabIndex = 0;
			btn_Yes.Text = "OK";
			btn_Yes.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(2, 9);
			label1.Name = "label1";
			label1.Size = new Size(305, 13);
			label1.TabIndex = 2;
			label1.Text = "رëهنَ\u200Fùèه çàïèٌè يه ىîمٍَ لûٍü َنàëهيû èëè èçىهيهيû:";
			// 
			// FormListWarning
			// 
			AcceptButton = btn_Yes;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btn_Yes;
			ClientSize = new Size(311, 229);
			Controls.Add(label1);
			Controls.Add(lbList);
			Controls.Add(btn_Yes);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormListWarning";
			Text = "آيèىàيèه";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
