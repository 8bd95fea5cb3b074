/*
 * Registration dialog. On load it shows the machine's activation code in three read-only boxes,
 * any saved licence key split over three boxes, and the HTML page at AboutHTMLPath. Saving joins
 * the key parts, stores them through Proto, and closes only if Proto.Check succeeds. Proto and
 * AboutHTMLPath must be set before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using XPControls;

namespace Common.Forms.Forms
{
	public class FormProto : FormBase
	{
		private IContainer components;
		private WebBrowser wbAbout;
		private XpTextBox tbHardKey1;
		private XpTextBox tbHardKey2;
		private XpTextBox tbHardKey3;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private XpTextBox tbSerial3;
		private XpTextBox tbSerial2;
		private XpTextBox tbSerial1;
		private XPButton xpButton1;

		public Common.Proto.Proto Proto
		{
			get;
			set;
		}
		public string AboutHTMLPath
		{
			get;
			set;
		}

		public FormProto()
		{
			InitializeComponent();
		}

		private void FormProto_Load(object sender, EventArgs e)
		{
			string[] hardKeyParts = Common.Proto.Proto.GetFirstHardKeyParts();
			tbHardKey1.Text = hardKeyParts[0];
			tbHardKey2.Text = hardKeyParts[1];
			tbHardKey3.Text = hardKeyParts[2];

			Common.Proto.Proto.LicInfo licInfo = Proto.GetLicInfo();
			if (!String.IsNullOrEmpty(licInfo.Serial))
			{
				// The saved serial is split into three five-character groups: characters 0–4, 5–9
				// and 10–14.
				tbSerial1.Text = licInfo.Serial.Substring(0, 5);
				tbSerial2.Text = licInfo.Serial.Substring(5, 5);
				tbSerial3.Text = licInfo.Serial.Substring(10, 5);
			}

			wbAbout.Navigate(AboutHTMLPath);
		}

		private void xpButton1_Click(object sender, EventArgs e)
		{
			Common.Proto.Proto.LicInfo licInfo = Proto.GetLicInfo();
			licInfo.Serial = tbSerial1.Text.Trim() + tbSerial2.Text.Trim() + tbSerial3.Text.Trim();
			// The key is saved before it is checked, so an entered key is stored even when it is
			// rejected.
			Proto.SaveLicInfo(licInfo);
			try
			{
				if (Proto.Check())
					Close();
				else
					MessageBox.Show("Неправильный лицензионный ключ.");
			}
			catch (Exception)
			{
				MessageBox.Show("Неправильный лицензионный ключ.");
			}
		}

		/// <summary>
		/// Opens the dialog modally only when Proto.Check throws; a call that returns normally
		/// shows nothing.
		/// </summary>
		public void Check()
		{
			try
			{
				Proto.Check();
			}
			catch (Exception)
			{
				ShowDialog();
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
			wbAbout = new WebBrowser();
			tbHardKey1 = new XpTextBox();
			tbHardKey2 = new XpTextBox();
			tbHardKey3 = new XpTextBox();
			label1 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			label5 = new Label();
			label6 = new Label();
			tbSerial3 = new XpTextBox();
			tbSerial2 = new XpTextBox();
			tbSerial1 = new XpTextBox();
			xpButton1 = new XPButton();
			SuspendLayout();
			// 
			// wbAbout
			// 
			wbAbout.Dock = DockStyle.Top;
			wbAbout.IsWebBrowserContextMenuEnabled = false;
			wbAbout.Location = new Point(0, 0);
			wbAbout.MinimumSize = new Size(20, 20);
			wbAbout.Name = "wbAbout";
			wbAbout.Size = new Size(478, 320);
			wbAbout.TabIndex = 0;
			wbAbout.Url = new Uri("", UriKind.Relative);
			// 
			// tbHardKey1
			// 
			tbHardKey1.BackColor = Color.FromArgb(235, 235, 235);
			tbHardKey1.Location = new Point(128, 326);
			tbHardKey1.Name = "tbHardKey1";
			tbHardKey1.ReadOnly = true;
			tbHardKey1.Size = new Size(100, 20);
			tbHardKey1.TabIndex = 1;
			// 
			// tbHardKey2
			// 
			tbHardKey2.BackColor = Color.FromArgb(235, 235, 235);
			tbHardKey2.Location = new Point(250, 326);
			tbHardKey2.Name = "tbHardKey2";
			tbHardKey2.ReadOnly = true;
			tbHardKey2.Size = new Size(100, 20);
			tbHardKey2.TabIndex = 2;
			// 
			// tbHardKey3
			// 
			tbHardKey3.BackColor = Color.FromArgb(235, 235, 235);
			tbHardKey3.Location = new Point(372, 326);
			tbHardKey3.Name = "tbHardKey3";
			tbHardKey3.ReadOnly = true;
			tbHardKey3.Size = new Size(100, 20);
			tbHardKey3.TabIndex = 3;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(-3, 329);
			label1.Name = "label1";
			label1.Size = new Size(85, 13);
			label1.TabIndex = 4;
			label1.Text = "Код активации:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(234, 329);
			label2.Name = "label2";
			label2.Size = new Size(10, 13);
			label2.TabIndex = 5;
			label2.Text = "-";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new Point(356, 329);
			label3.Name = "label3";
			label3.Size = new Size(10, 13);
			label3.TabIndex = 6;
			label3.Text = "-";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new Point(-3, 354);
			label4.Name = "label4";
			label4.Size = new Size(114, 13);
			label4.TabIndex = 7;
			label4.Text = "Лицензионный ключ:";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new Point(356, 357);
			label5.Name = "label5";
			label5.Size = new Size(10, 13);
			label5.TabIndex = 12;
			label5.Text = "-";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new Point(234, 357);
			label6.Name = "label6";
			label6.Size = new Size(10, 13);
			label6.TabIndex = 11;
			label6.Text = "-";
			// 
			// tbSerial3
			// 
			tbSerial3.Location = new Point(372, 354);
			tbSerial3.Name = "tbSerial3";
			tbSerial3.Size = new Size(100, 20);
			tbSerial3.TabIndex = 10;
			// 
			// tbSerial2
			// 
			tbSerial2.Location = new Point(250, 354);
			tbSerial2.Name = "tbSerial2";
			tbSerial2.Size = new Size(100, 20);
			tbSerial2.TabIndex = 9;
			// 
			// tbSerial1
			// 
			tbSerial1.Location = new Point(128, 354);
			tbSerial1.Name = "tbSerial1";
			tbSerial1.Size = new Size(100, 20);
			tbSerial1.TabIndex = 8;
			// 
			// xpButton1
			// 
			xpButton1.AdjustImageLocation = new Point(0, 0);
			xpButton1.BackColorLight = Color.White;
			xpButton1.BtnShape = XPControls.emunType.BtnShape.Rectangle;
			xpButton1.BtnStyle = XPControls.emunType.XPStyle.Default;
			xpButton1.Location = new Point(372, 381);
			xpButton1.Name = "xpButton1";
			xpButton1.Size = new Size(99, 23);
			xpButton1.TabIndex = 13;
			xpButton1.Text = "Сохранить";
			xpButton1.UseVisualStyleBackColor = true;
			xpButton1.Click += new EventHandler(xpButton1_Click);
			// 
			// FormProto
			// 
			ClientSize = new Size(478, 419);
			Controls.Add(xpButton1);
			Controls.Add(label5);
			Controls.Add(label6);
			Controls.Add(tbSerial3);
			Controls.Add(tbSerial2);
			Controls.Add(tbSerial1);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(tbHardKey3);
			Controls.Add(tbHardKey2);
			Controls.Add(tbHardKey1);
			Controls.Add(wbAbout);
			Name = "FormProto";
			Text = "Регистрация приложения";
			Load += new EventHandler(FormProto_Load);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
