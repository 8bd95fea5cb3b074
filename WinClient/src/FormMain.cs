/*
 * The main MDI window lists saved database connections in a slide bar, and once a user logs in
 * through one of them it builds a ribbon whose button Ids drive which child form opens. Load sizes
 * the slide bar, lists the connections and applies English culture. Clicking a connection starts
 * the sessions, shows the login dialog and, only when a user name is set, builds the ribbon, icons
 * and status bar and hides the slide bar. Helper.RightToLeft is shared state: the language setters
 * write it, and the ribbon captions and slide bar placement read it. Exit closes the forms and the
 * session and brings the slide bar back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using AxXtremeCommandBars;
using XtremeCommandBars;
using FormData.Employee;
using System.Threading;
using System.Globalization;
using WinClient.BaseForm;
using Hospital;
using WinClient.Trips;
using System.Collections;
using WinClient.AppCode;
using WinClient.frmProperties;
using Common.DAO;
using Data.DAO;
using Data.VO;

namespace WinClient
{
    public partial class FormMain : AppFormBase
    {
        /// <summary>
        /// Stays null until CreateRibbonBar runs after a successful login; OnDisconnected hides
        /// this ribbon and deletes its controls.
        /// </summary>
        RibbonBar tbRibbonBar=null;
        tblEmployeeFDM _fdm = new tblEmployeeFDM();
        public FormMain()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Order matters: the slide bar is placed using whatever Helper.RightToLeft holds at
        /// startup, then the connection links are stacked inside it, and only then is the English
        /// culture applied.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            setSizeSlidBarWithOutToolBar();
            UpdateConnectionsPanel();
            SetEnglishLanguage();
        }

        /// <summary>
        /// Sets the UI culture to ar-AE but replaces the formatting culture with one that has fixed
        /// day-first patterns, then mirrors the ribbon and sets Helper.RightToLeft so that the next
        /// ribbon build uses Arabic captions.
        /// </summary>
        private void  SetArabicLanguage()
        {
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ar-AE");

            // A DateTimeFormatInfo made with the parameterless constructor is culture-independent,
            // so month abbreviations for the MMM pattern and the AM/PM designators come from the
            // invariant culture, not from Arabic.
            DateTimeFormatInfo dateTimeFormat = new DateTimeFormatInfo();
            dateTimeFormat.LongDatePattern = "dd/MMM/yyyy";
            dateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            dateTimeFormat.LongTimePattern = "hh:mm:ss tt";
            dateTimeFormat.ShortTimePattern = "hh:mm tt";

            CultureInfo changeCultureInfo = new CultureInfo("ar-AE");
            changeCultureInfo.DateTimeFormat = dateTimeFormat;
            // This second assignment replaces the culture set two lines above for formatting only;
            // CurrentUICulture keeps the plain ar-AE instance.
            Thread.CurrentThread.CurrentCulture = changeCultureInfo;
            // CultureInfo.CurrentCulture is now changeCultureInfo, which is a new writable
            // instance, so this sets the designator on the culture that was just installed.
            CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator = "AM";
            // Unlike SetEnglishLanguage, the form's own RightToLeft property is left unchanged
            // here; only the ribbon control and the shared flag switch.
            CommandBars.CtlRightToLeft = true;
            Helper.RightToLeft = true;            
        }

        /// <summary>
        /// Mirror of SetArabicLanguage using en-us, with the same day-first date and 12-hour time
        /// patterns, and it also sets the form's RightToLeft back to No.
        /// </summary>
        private void SetEnglishLanguage()
        {
             Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-us");

             DateTimeFormatInfo dateTimeFormat = new DateTimeFormatInfo();
             dateTimeFormat.LongDatePattern = "dd/MMM/yyyy";
             dateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
             dateTimeFormat.LongTimePattern = "hh:mm:ss tt";
             dateTimeFormat.ShortTimePattern = "hh:mm tt";

             CultureInfo changeCultureInfo = new CultureInfo("en-us");
             changeCultureInfo.DateTimeFormat = dateTimeFormat;
             Thread.CurrentThread.CurrentCulture = changeCultureInfo;
             CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator = "AM";
             

             CommandBars.CtlRightToLeft = false;
             // Resets the form's own layout direction, which SetArabicLanguage never changes.
             RightToLeft = System.Windows.Forms.RightToLeft.No;
             Helper.RightToLeft = false;
           
        }

        /// <summary>
        /// Places the slide bar while no ribbon is shown. On the left it is the form height minus
        /// 20, and on the right side it is the height minus 40, pinned to the right edge. For
        /// example, at a height of 481 and a width of 735 with a 200-wide bar, that gives 461 on
        /// the left, or 441 with Left at 535.
        /// </summary>
        private void setSizeSlidBarWithOutToolBar()
        {
            if (!Helper.RightToLeft)
            {
                panelSlidBar.Height = Height-20;
                panelSlidBar.Top =0;
                panelSlidBar.Left = 5;
            }
            else
            {
                panelSlidBar.Height = Height-40;
                panelSlidBar.Top = 0;
                panelSlidBar.Left = Width - panelSlidBar.Width;
            }
        }

        /// <summary>
        /// Places the slide bar below the command bars, using their height h and top t. For
        /// example, with h = 24 and t = 0 on a form 481 high, the bar gets Top 48 and Height 481 -
        /// 72 = 409. OnDisconnected calls this after the ribbon is hidden.
        /// </summary>
        private void setSizeSlidBarWithToolBar()
        {
            panelSlidBar.Height = Height - (CommandBars.Height * 3 + CommandBars.Top);
            panelSlidBar.Top = (CommandBars.Height * 2) + CommandBars.Top;
            panelSlidBar.Left = 5;
        }

        /// <summary>
        /// Drops the old links, then adds a hidden dummy button and one link per saved connection. Each link's Top is
        /// the last added control's Top plus 25, so the dummy at 0 puts the first link at 25, the
        /// second at 50, and so on.
        /// </summary>
        private void UpdateConnectionsPanel()
        {
            int index = 0;
            panelConnections.Controls.Clear();
            // HACK: add dummy button only to fix wrong scroller display in XPanderPanel
            System.Windows.Forms.Button dummy = new System.Windows.Forms.Button();
            dummy.Visible = false;
            panelConnections.Controls.Add(dummy);
            foreach (Connection con in Config.GetConnections())
            {
                LinkLabel lbtn = new LinkLabel();
                lbtn.AutoSize = true;
                // Numbers the links from 1, for example "1. " followed by the connection's
                // ToString text; the Tag keeps the Connection object for lbtnConnection_Click.
                lbtn.Text = String.Format("{0}. ", index + 1) + con.ToString();
                lbtn.Name = "lbtnConnection" + index;
                lbtn.TabStop = true;
                lbtn.Top = panelConnections.Controls[panelConnections.Controls.Count - 1].Top + 25;
                lbtn.Tag = con;
                lbtn.Click += new System.EventHandler(this.lbtnConnection_Click);

                this.panelConnections.Controls.Add(lbtn);
                index++;
            }
        }

        /// <summary>
        /// Builds the ribbon, loads icons, shows the status bar and ties the command bars to the
        /// MDI client. It runs after each successful login and after each language switch, so the
        /// captions follow the current Helper.RightToLeft.
        /// </summary>
        private void toolBarConfig()
        {
            this.CreateRibbonBar();
            this.LoadIcons();
            StatusBar sb=this.CommandBars.StatusBar;
            sb.Visible = true;
            // The status bar panes are added with Ids 0, 57, 58 and 59 in this order.
            sb.AddPane(0);
            sb.AddPane(57);
            sb.AddPane(58);
            sb.AddPane(59);

            // RibbonBar() casts the active menu bar, so this call needs CreateRibbonBar to have
            // run first, which it does at the top of this method.
            RibbonBar().EnableFrameTheme();

            this.CommandBars.Options.KeyboardCuesShow = XTPKeyboardCuesShow.xtpKeyboardCuesShowWindowsDefault;


            // Only the form's MdiClient control is passed to the command bars, by its window
            // handle.
            foreach (Control o in this.Controls)
            {
                if (o is MdiClient)
                {
                    this.CommandBars.SetMDIClient(o.Handle.ToInt32());
                }
            }

            this.CommandBars.EnableCustomization(true);
        }

        /// <summary>
        /// Builds the ribbon tabs, groups and buttons. Each control Id is the key that
        /// CommandBars_Execute switches on and that LoadIcons uses to attach an image, so changing
        /// an Id means changing all three places. Captions are chosen once, at build time, from
        /// Helper.RightToLeft.
        /// </summary>
        private void CreateRibbonBar()
        {
            RibbonTab objRibbonTab=null;
            RibbonTab objRibbonTab2=null;
            RibbonTab objRibbonTab3=null;
            RibbonTab objRibbonTab4=null;
            RibbonGroup objRibbonGroup=null;
            RibbonGroup objRibbonGroup2 = null;
            CommandBarControl btnEarlier=null;
            CommandBarPopup popup=null;

            tbRibbonBar = this.CommandBars.AddRibbonBar("The Ribbon");
            tbRibbonBar.EnableDocking(XTPToolBarFlags.xtpFlagStretched);


            // System menu items 48, 49 and 54 and the About button 40 have no screen of their own:
            // CommandBars_Execute does nothing for them.
            CommandBarPopup popupSystem = tbRibbonBar.AddSystemButton();
            popupSystem.IconId=66;
            popupSystem.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 48, "&New", false, false);
            popupSystem.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 49, "&Open...", false, false);
            
            btnEarlier = popupSystem.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 54, "Pr&int Setup...", false, false);
            btnEarlier.BeginGroup = true;
            popupSystem.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 69, "&DataBase Refresh...", false, false);
            btnEarlier = popupSystem.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 56, "E&xit", false, false);
            btnEarlier.BeginGroup = true;
            popupSystem.CommandBar.SetIconSize(32, 32);



            CommandBarControl btnControl = tbRibbonBar.Controls.Add(XTPControlType.xtpControlButton, 40, "&About", false, false);
            btnControl.Flags = XTPControlFlags.xtpFlagRightAlign;

         

            // Add the first tab and its group/controls.
            if (Helper.RightToLeft)
            {
                objRibbonTab = tbRibbonBar.InsertTab(0, "&الرحلات");
            }
            else
            {
                objRibbonTab = tbRibbonBar.InsertTab(0, "&Trips");
            }
            objRibbonTab.Id = 1;
            objRibbonGroup = objRibbonTab.Groups.AddGroup("File", 2);
            if (Helper.RightToLeft)
            {
                // Split button 64 opens frmTrip when clicked itself; its drop-down is filled below
                // with one entry per trip property.
                popup = (CommandBarPopup)objRibbonGroup.Add(XTPControlType.xtpControlSplitButtonPopup, 64, "&الرحلات", false, false);
            }
            else
            {
                popup = (CommandBarPopup)objRibbonGroup.Add(XTPControlType.xtpControlSplitButtonPopup, 64, "&Trips", false, false);
            }



            try
            {
                // Each property becomes a plain button whose Id is the property's Id, and
                // CommandBars_Execute sends unmatched button Ids to frmTripItem. A property whose
                // Id equals a fixed Id such as 71 or 86 would be caught by that fixed case first.
                // If loading fails, a message is shown and the ribbon is built without these
                // entries.
                IList<PropertiesVO> lstProperties = SessionHolder.Create<PropertiesDAO>().GetBy("", Helper.CurrentUser);
                foreach (PropertiesVO pro in lstProperties)
                {
                    popup.CommandBar.Controls.Add(XTPControlType.xtpControlButton, pro.Id, pro.Name, false, false);
                }
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("you should be to do Update to DataBase");
            
            }


      
            objRibbonGroup.ShowOptionButton = true;


            // Add the objRibbonGroup and its controls.
            objRibbonGroup2 = objRibbonTab.Groups.AddGroup("Invoice",72);
            if (Helper.RightToLeft)
            {
                objRibbonGroup2.Add(XTPControlType.xtpControlButton, 71, "&الفواتير", false, false);
            }
            else
            {
                objRibbonGroup2.Add(XTPControlType.xtpControlButton, 71, "&Invoices", false , false);
            }
         
            objRibbonGroup2.ShowOptionButton = true;

          


            // Add 2nd Ribbon tab.
            if (Helper.RightToLeft)
            {
                objRibbonTab2 = tbRibbonBar.InsertTab(1, "&مشاريع");
            }
            else
            {
                objRibbonTab2 = tbRibbonBar.InsertTab(1, "&Projects");
            }
         
            // Tab Ids 1, 79, 63 and 81 are set on the tabs themselves; 63 is also the Id of the
            // Setting button.
            objRibbonTab2.Id = 79;

            RibbonGroup objRibbonGroup3 = objRibbonTab2.Groups.AddGroup("&Projects", 75);

            if (Helper.RightToLeft)
            {
                objRibbonGroup3.Add(XTPControlType.xtpControlButton, 75, "&المشاريع", false, false);
            }
            else
            {
                objRibbonGroup3.Add(XTPControlType.xtpControlButton, 75, "&Projects", false, false);
            }

            // Add 3nd Ribbon tab.
            if (Helper.RightToLeft)
            {
                objRibbonTab3 = tbRibbonBar.InsertTab(2, "&أدوات");
            }
            else
            {
                objRibbonTab3 = tbRibbonBar.InsertTab(2, "&Tools");
            }
            objRibbonTab3.Id = 63;

            RibbonGroup objRibbonGroup4 = objRibbonTab3.Groups.AddGroup("&Tools", 70);

            if (Helper.RightToLeft)
            {
                objRibbonGroup4.Add(XTPControlType.xtpControlButton, 63, "&الاعدادات", false, false);
                objRibbonGroup4.Add(XTPControlType.xtpControlButton, 76, "&إدارة الرحلات", false, false);

           }
            else
            {
                objRibbonGroup4.Add(XTPControlType.xtpControlButton, 63, "&Setting", false, false);
                objRibbonGroup4.Add(XTPControlType.xtpControlButton, 76, "&Managment Trips", false, false);
            }


            RibbonGroup objRibbonGroup7 = objRibbonTab3.Groups.AddGroup("&Language", 73);

            // Button 74 is the same in both languages and toggles between them in
            // CommandBars_Execute.
            objRibbonGroup7.Add(XTPControlType.xtpControlButton, 74, "&Language اللغة", false, false);



            // Add 4th Ribbon tab.
            if (Helper.RightToLeft)
            {
                objRibbonTab4 = tbRibbonBar.InsertTab(3, "&قوائم");
            }
            else
            {
                objRibbonTab4 = tbRibbonBar.InsertTab(3, "&Lists");
            }
            objRibbonTab4.Id = 81;


            RibbonGroup objRibbonGroup6 = objRibbonTab4.Groups.AddGroup("&Lists", 82);

            if (Helper.RightToLeft)
            {                
                // Ids 83 and 85 to 89 each open a list screen in CommandBars_Execute; 87 is
                // further limited to main users.
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 83, "&مراكز الكلفة", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 85, "&المواد", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 86, "&الموظفين", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 87, "&المستخدمين", false, false);                
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 88, "&الوحدات", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 89, "&المجموعات", false, false);
            }
            else
            {
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 83, "&Cost Projetcs", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 85, "&Items List", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 86, "&Employees", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 87, "&Users List", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 88, "&Units", false, false);
                objRibbonGroup6.Add(XTPControlType.xtpControlButton, 89, "&ItemGroups", false, false);
            }

            // Add the objRibbonGroup and its controls.
            objRibbonGroup2 = objRibbonTab4.Groups.AddGroup("Regions",78);
            if (Helper.RightToLeft)
            {
                // Ids 78, 90 and 91 open the region, branch and department screens.
                objRibbonGroup2.Add(XTPControlType.xtpControlButton, 78, "&المناطق", false, false);
                objRibbonGroup2.Add(XTPControlType.xtpControlButton, 90, "&الفروع", false, false);
                objRibbonGroup2.Add(XTPControlType.xtpControlButton, 91, "&دليل الاقسام", false, false);
            }
            else
            {
                objRibbonGroup2.Add(XTPControlType.xtpControlButton, 78, "&Regions", false, false);
                objRibbonGroup2.Add(XTPControlType.xtpControlButton, 90, "&Branchs", false, false);
                objRibbonGroup2.Add(XTPControlType.xtpControlButton, 91, "&Department", false, false);
            }
            
            this.Refresh();
        }

        /// <summary>
        /// Loads the images from an images folder beside the executable. When an int array is
        /// passed, each Id is given to the next image cell of the strip in order, so the array
        /// order must match the image layout in the file.
        /// </summary>
        private void LoadIcons()
        {
            // Disable Shared Icons
            this.CommandBars.Options.UseSharedImageList = false;

            // Start Icon Manager SECTION

            // Path to where your Icons are installed/stored
            string IconPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\images\";

            // Load an application "Browse" Icons.
            this.CommandBars.Icons.LoadBitmap(IconPath + @"visualnet_icon.png", 
            66, XTPImageState.xtpImageNormal);

            // Load Group Box Icons
            this.CommandBars.Icons.LoadBitmap(IconPath + @"GroupClipboard.png", 
            new int[]{41, 44, 43, 10}, 
            XTPImageState.xtpImageNormal);
            // The Ids in these arrays match control Ids, so an image is attached to every control
            // that shares its Id.
            this.CommandBars.Icons.LoadBitmap(IconPath + @"GroupFind.png", 
            new int[]{45, 46, 12, 16}, 
            XTPImageState.xtpImageNormal);

            // Load SmallIcons.
            this.CommandBars.Icons.LoadBitmap(IconPath + @"SmallIcons.png", 
            new int[]{48, 49, 50, 44, 43, 41, 17, 18, 51, 40}, 
            XTPImageState.xtpImageNormal);

            // Load "Icons".
            this.CommandBars.Icons.LoadBitmap(IconPath + @"LargeIcons.png", 
            new int[]{48, 49, 50, 41, 45, 51, 22, 13, 53, 14, 20, 19, 15}, 
            XTPImageState.xtpImageNormal);

            // Load an additional Icon
            this.CommandBars.Icons.LoadBitmap(IconPath + @"shiny-gear.png", 
            38, XTPImageState.xtpImageNormal);

            // Load Group Popup Menu Icon
            this.CommandBars.Icons.LoadIcon(IconPath + @"GroupPopup.ico", 
            39, XTPImageState.xtpImageNormal);

            // Load Separate Icons for PrintPreview (adjacent to each other + non-contiUgusly).
            this.CommandBars.Icons.LoadBitmap(IconPath + @"PrintPreview.png", 
            new int[]{28, 29, 28, 27, 26, 25, 24, 23}, 
            XTPImageState.xtpImageNormal);

            // Load Separate Icons for SlidePage Window
            this.CommandBars.Icons.LoadBitmap(IconPath + @"PrintPreviewSmall.png", 
            new int[]{30, 31, 32, 25, 26, 27}, 
            XTPImageState.xtpImageNormal);

            // The truck image goes to the Trips split button, Id 64.
            this.CommandBars.Icons.LoadBitmap(IconPath + @"Truck.png",
            64, XTPImageState.xtpImageNormal);

            // The same refresh image is used for DataBase Refresh (69) and for Setting (63).
            this.CommandBars.Icons.LoadBitmap(IconPath + @"refresh.png",
            69, XTPImageState.xtpImageNormal);

            this.CommandBars.Icons.LoadBitmap(IconPath + @"refresh.png",
            63, XTPImageState.xtpImageNormal);

            // The same image is used for Invoices (71) and for Managment Trips (76).
            this.CommandBars.Icons.LoadBitmap(IconPath + @"BooksAdd.png",
          71, XTPImageState.xtpImageNormal);

            this.CommandBars.Icons.LoadBitmap(IconPath + @"BooksAdd.png",
            76, XTPImageState.xtpImageNormal);
            
            this.CommandBars.Icons.LoadBitmap(IconPath + @"Language.png",
            74, XTPImageState.xtpImageNormal);

            // Id 75 is the Projects button, loaded here through the array form with one element.
            this.CommandBars.Icons.LoadBitmap(IconPath + @"Car.png",new int[] { 75 },
            XTPImageState.xtpImageNormal);

            // End Icon Manager SECTION

            // Tooltips show a title and a description without an icon, with small margins, and
            // wrap at 180 pixels.
            ToolTipContext toolTipContext = this.CommandBars.ToolTipContext;

            toolTipContext.Style = XTPToolTipStyle.xtpToolTipResource;
            toolTipContext.ShowTitleAndDescription(true, XTPToolTipIcon.xtpToolTipIconNone);
            toolTipContext.SetMargin(2, 2, 2, 2);
            toolTipContext.MaxTipWidth = 180;
        }

        /// <summary>
        /// Casts the active menu bar; if it is not a RibbonBar the cast throws
        /// InvalidCastException, so this is only used after CreateRibbonBar.
        /// </summary>
        private RibbonBar RibbonBar()
        {
            return (RibbonBar)this.CommandBars.ActiveMenuBar;
        }

        #region Event Handlers

        /// <summary>
        /// Reads the Connection from the clicked link's Tag and registers the sessions for it
        /// before the login dialog, which needs them. The modal login decides the rest: an empty
        /// Helper.UserName stops here and keeps the slide bar visible. Otherwise the ribbon is
        /// built and the slide bar is hidden.
        /// </summary>
        private void lbtnConnection_Click(object sender, EventArgs e)
        {
            Connection conn = (Connection)((LinkLabel)sender).Tag;

            //register nhibernate sessions
            HospitalApplication ha = new HospitalApplication();
            ha.Application_Start(conn, null);

            ShowFormDialog<frmUserLogin>();
            if (string.IsNullOrEmpty(Helper.UserName))
            {
                return;
            }

            toolBarConfig();
            panelSlidBar.Visible = false;


        }

        /// <summary>
        /// Sends each ribbon click to its screen by control Id. Ids with a case return at once (the
        /// system menu items and About without opening anything), and 9607 opens the customize
        /// dialog. Any other plain button is a trip property and goes on to the trip-item branch at the end.
        /// </summary>
        private void CommandBars_Execute(object eventSender, AxXtremeCommandBars._DCommandBarsEvents_ExecuteEvent eventArgs)
        {

            switch (eventArgs.control.Id)
            {
                case 64:
                    ShowForm<frmTrip>();
                    return;
                case 71:
                    ShowForm<frmTripInvoiceIndex>();
                    return;
                case 63:
                    ShowForm<Setting>();
                    return;
                case 69:
                    // Runs the schema update on the current application server and then confirms
                    // it with a message.
                    Common.AppServer.Current.DoSchemaUpdate();
                    MessageBox.Show("Updated");
                    return;
                case 56:
                    OnDisconnected();
                    return;
                case 74:
                    // Open forms are closed first; the language then flips from the current
                    // Helper.RightToLeft, a session is opened again and the ribbon is rebuilt so
                    // that its captions are in the new language.
                    closeAllForms();
                    if (Helper.RightToLeft)
                    {
                        SetEnglishLanguage();
                    }
                    else
                    {                      
                        SetArabicLanguage();
                    }

                    Common.AppServer.Current.OpenSession();
                    toolBarConfig();
                    return;
                case 75:
                    ShowForm<WinClient.Trips.frmProjectIndex>();
                    return;
                case 76:
                    ShowForm<WinClient.frmProperties.frmTripPropertyIndex>();
                    return;
                case 78:
                    ShowForm<WinClient.Trips.frmRegiogtIndex>();
                    return;
                case 83:
                    ShowForm<WinClient.Trips.frmCostCenterIndex>();
                    return;
                case 90:
                    ShowForm<WinClient.Trips.frmBranchtIndex>();
                    return;
                case 88:
                    ShowForm<WinClient.Trips.frmUnitIndex>();
                    return;
                case 87:
                    // Only a user whose IsMain equals 1 can open the users list; anyone else gets
                    // a message and nothing opens.
                    if (Helper.CurrentUser.IsMain != 1)
                    {
                        MessageBox.Show("you don't have permission to edit");
                        return;
                    }
                    ShowForm<WinClient.Trips.frmUserIndex>();
                    return;
                case 89:
                    ShowForm<WinClient.Trips.frmItemGrouptIndex>();
                    return;
                case 85:
                    ShowForm<WinClient.Trips.frmItemsIndex>();
                    return;
                case 91:
                    ShowForm<WinClient.Trips.frmEmpParttIndex>();
                    return;
                case 86:
                    ShowForm<WinClient.Trips.frmEmployeeIndex>();
                    return;
                case 40:
                case 48:
                case 49:
                case 54:
                    return;
                default:
                    if (eventArgs.control.Id == 9607)
                    {
                        this.CommandBars.ShowCustomizeDialog(3);
                        return;
                    }
                    break;
      
            } // End Switch


            // Reached only by Ids without a case above. For a plain button the Id is stored in
            // Helper.PropertyId, and frmTripItem opens for that trip property.
            if (eventArgs.control.Type == XTPControlType.xtpControlButton)
            {
                Helper.PropertyId = eventArgs.control.Id;
                ShowForm<WinClient.frmTripItem>();
            }
        }



        /// <summary>
        /// Forms are closed before the session closes, and the user is logged out (a Cancel on the
        /// next login keeps the slide bar). Then the ribbon is hidden and emptied, and
        /// the slide bar is shown again, placed below the command bars so that another connection
        /// can be chosen.
        /// </summary>
        private void OnDisconnected()
        {
            closeAllForms();

            //unregister nhibernate sessions
             Common.AppServer.Current.CloseSession();
            Helper.UserName = null;

            
            
            tbRibbonBar.ShowGripper = false;
            tbRibbonBar.ShowQuickAccess = false;
            tbRibbonBar.TabsVisible = false;
            tbRibbonBar.Controls.DeleteAll();

            panelSlidBar.Visible = true;
            setSizeSlidBarWithToolBar();
        }

        /// <summary>
        /// MdiChildren returns an array, so closing children during the first loop does not change
        /// what is being looped over. The second pass closes any Form added directly to the
        /// Controls collection.
        /// </summary>
        private void closeAllForms()
        {
            //close MDI children
            foreach (Control ctrl in this.MdiChildren)
            {
                Form frm = ctrl as Form;
                if (frm != null)
                {
                    frm.Close();
                }
            }

            //close non MDI forms
            foreach (Control ctrl in this.Controls)
            {
                Form frm = ctrl as Form;
                if (frm != null)
                {
                    frm.Close();
                }
            }
        }



        /// <summary>
        /// frmConnection reads the static _create flag, so it has to be set before the dialog
        /// opens; the connection list is built again after the dialog closes.
        /// </summary>
        private void btnAddDataBase_Click(object sender, EventArgs e)
        {
            frmConnection._create = true;
            ShowFormDialog<frmConnection>();
            UpdateConnectionsPanel();
        }

        /// <summary>
        /// Same flow as btnAddDataBase_Click, but with _create set to false.
        /// </summary>
        private void btnExistDB_Click(object sender, EventArgs e)
        {
            frmConnection._create = false;
            ShowFormDialog<frmConnection>();
            UpdateConnectionsPanel();
        }

        /// <summary>
        /// Opens frmRemoveExistingDatabase as a dialog, then builds the connection list again.
        /// </summary>
        private void btnRemoveDataBase_Click(object sender, EventArgs e)
        {
            ShowFormDialog<frmRemoveExistingDatabase>();
            UpdateConnectionsPanel();
        }
        #endregion
        
    }
}
