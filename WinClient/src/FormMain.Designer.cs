using WinClient.Properties;

namespace WinClient
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.CommandBars = new AxXtremeCommandBars.AxCommandBars();
            this.ImageManagerGalleryStyles = new AxXtremeCommandBars.AxImageManager();
            this.panelSlidBar = new BSE.Windows.Forms.XPanderPanelList();
            this.panelConnections = new BSE.Windows.Forms.XPanderPanel();
            this.panelOptions = new BSE.Windows.Forms.XPanderPanel();
            this.btnRemoveDataBase = new System.Windows.Forms.Button();
            this.btnExistDB = new System.Windows.Forms.Button();
            this.btnAddDataBase = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManagerGalleryStyles)).BeginInit();
            this.panelSlidBar.SuspendLayout();
            this.panelOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // CommandBars
            // 
            this.CommandBars.Enabled = true;
            this.CommandBars.Location = new System.Drawing.Point(170, 71);
            this.CommandBars.Name = "CommandBars";
            this.CommandBars.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("CommandBars.OcxState")));
            this.CommandBars.Size = new System.Drawing.Size(24, 24);
            this.CommandBars.TabIndex = 9;
            this.CommandBars.Execute += CommandBars_Execute;
            // 
            // ImageManagerGalleryStyles
            // 
            this.ImageManagerGalleryStyles.Enabled = true;
            this.ImageManagerGalleryStyles.Location = new System.Drawing.Point(316, 71);
            this.ImageManagerGalleryStyles.Name = "ImageManagerGalleryStyles";
            this.ImageManagerGalleryStyles.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ImageManagerGalleryStyles.OcxState")));
            this.ImageManagerGalleryStyles.Size = new System.Drawing.Size(24, 24);
            this.ImageManagerGalleryStyles.TabIndex = 8;
            // 
            // panelSlidBar
            // 
            this.panelSlidBar.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.panelSlidBar.Controls.Add(this.panelConnections);
            this.panelSlidBar.Controls.Add(this.panelOptions);
            this.panelSlidBar.GradientBackground = System.Drawing.Color.Empty;
            this.panelSlidBar.Location = new System.Drawing.Point(12, 116);
            this.panelSlidBar.Name = "panelSlidBar";
            this.panelSlidBar.PanelColors = null;
            this.panelSlidBar.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelSlidBar.Size = new System.Drawing.Size(200, 253);
            this.panelSlidBar.TabIndex = 7;
            // 
            // panelConnections
            // 
            this.panelConnections.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.panelConnections.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panelConnections.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.panelConnections.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.panelConnections.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.panelConnections.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.panelConnections.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panelConnections.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panelConnections.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.panelConnections.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.panelConnections.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.panelConnections.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.panelConnections.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.panelConnections.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.panelConnections.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.panelConnections.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.panelConnections.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.panelConnections.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panelConnections.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panelConnections.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.panelConnections.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.panelConnections.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.panelConnections.Expand = true;
            this.panelConnections.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelConnections.Image = null;
            this.panelConnections.Name = "panelConnections";
            this.panelConnections.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelConnections.Size = new System.Drawing.Size(200, 228);
            this.panelConnections.TabIndex = 0;
            this.panelConnections.Text = "Connections";
            this.panelConnections.ToolTipTextCloseIcon = null;
            this.panelConnections.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelConnections.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // panelOptions
            // 
            this.panelOptions.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.panelOptions.Controls.Add(this.btnRemoveDataBase);
            this.panelOptions.Controls.Add(this.btnExistDB);
            this.panelOptions.Controls.Add(this.btnAddDataBase);
            this.panelOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.panelOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.panelOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.panelOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.panelOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.panelOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.panelOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.panelOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.panelOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.panelOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.panelOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.panelOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.panelOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panelOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.panelOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.panelOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.panelOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panelOptions.Image = null;
            this.panelOptions.Name = "panelOptions";
            this.panelOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panelOptions.Size = new System.Drawing.Size(200, 25);
            this.panelOptions.TabIndex = 1;
            this.panelOptions.Text = "options";
            this.panelOptions.ToolTipTextCloseIcon = null;
            this.panelOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.panelOptions.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // btnRemoveDataBase
            // 
            this.btnRemoveDataBase.Image = Resources.add;
            this.btnRemoveDataBase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveDataBase.Location = new System.Drawing.Point(5, 83);
            this.btnRemoveDataBase.Name = "btnRemoveDataBase";
            this.btnRemoveDataBase.Size = new System.Drawing.Size(191, 23);
            this.btnRemoveDataBase.TabIndex = 0;
            this.btnRemoveDataBase.Text = "Remove  DataBase";
            this.btnRemoveDataBase.UseVisualStyleBackColor = true;
            this.btnRemoveDataBase.Click += new System.EventHandler(this.btnRemoveDataBase_Click);
            // 
            // btnExistDB
            // 
            this.btnExistDB.Image = Resources.add;
            this.btnExistDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExistDB.Location = new System.Drawing.Point(5, 54);
            this.btnExistDB.Name = "btnExistDB";
            this.btnExistDB.Size = new System.Drawing.Size(191, 23);
            this.btnExistDB.TabIndex = 0;
            this.btnExistDB.Text = "Add  Exist DataBase";
            this.btnExistDB.UseVisualStyleBackColor = true;
            this.btnExistDB.Click += new System.EventHandler(this.btnExistDB_Click);
            // 
            // btnAddDataBase
            // 
            this.btnAddDataBase.Image = Resources.add;
            this.btnAddDataBase.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDataBase.Location = new System.Drawing.Point(5, 29);
            this.btnAddDataBase.Name = "btnAddDataBase";
            this.btnAddDataBase.Size = new System.Drawing.Size(191, 23);
            this.btnAddDataBase.TabIndex = 0;
            this.btnAddDataBase.Text = "Add  DataBase";
            this.btnAddDataBase.UseVisualStyleBackColor = true;
            this.btnAddDataBase.Click += new System.EventHandler(this.btnAddDataBase_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.BackgroundImage = Resources.Logo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(735, 481);
            this.Controls.Add(this.CommandBars);
            this.Controls.Add(this.ImageManagerGalleryStyles);
            this.Controls.Add(this.panelSlidBar);
            this.IsMdiContainer = true;
            this.Name = "FormMain";
            this.Text = "نوفا للنقليات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManagerGalleryStyles)).EndInit();
            this.panelSlidBar.ResumeLayout(false);
            this.panelOptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public AxXtremeCommandBars.AxCommandBars CommandBars;
        private AxXtremeCommandBars.AxImageManager ImageManagerGalleryStyles;
        private BSE.Windows.Forms.XPanderPanelList panelSlidBar;
        private BSE.Windows.Forms.XPanderPanel panelConnections;
        private BSE.Windows.Forms.XPanderPanel panelOptions;
        private System.Windows.Forms.Button btnRemoveDataBase;
        private System.Windows.Forms.Button btnExistDB;
        private System.Windows.Forms.Button btnAddDataBase;
    }
}
