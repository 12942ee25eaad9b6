using System.Windows.Forms;
namespace Fenmeria.GDPro
{
    partial class GDAppMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GDAppMain));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient5 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileNewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileOpenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenuSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
            this.FileSaveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileSaveAsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenuSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
            this.FileExitMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewProjectMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewAttributeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ViewGridMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceDisplayerPLC = new System.Windows.Forms.ToolStripMenuItem();
            this.DeviceCommNo = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionAlarmList = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionInteractCtrl = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionScreenProtection = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OptionDateTime = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.FunctionMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.OptionHFunctionKeySet = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionVoiceFunctionSet = new System.Windows.Forms.ToolStripMenuItem();
            this.RunMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RunDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.RunUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.RunMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.RunDownloadTest = new System.Windows.Forms.ToolStripMenuItem();
            this.OutportProject = new System.Windows.Forms.ToolStripMenuItem();
            this.RunMenuSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
            this.ForceDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpDocumentMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpCheckUpdateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpAboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripCtrlBtn = new System.Windows.Forms.ToolStrip();
            this.FileNewBtn = new System.Windows.Forms.ToolStripButton();
            this.FileOpenBtn = new System.Windows.Forms.ToolStripButton();
            this.FileSaveProjectBtn = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSeparatorOne = new System.Windows.Forms.ToolStripSeparator();
            this.CtrlBtnText = new System.Windows.Forms.ToolStripButton();
            this.CtrlBtnVarText = new System.Windows.Forms.ToolStripButton();
            this.CtrlBtnFontText = new System.Windows.Forms.ToolStripButton();
            this.CtrlBtnVarFontText = new System.Windows.Forms.ToolStripButton();
            this.CtrlBtnASCIIText = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSeparatorThree = new System.Windows.Forms.ToolStripSeparator();
            this.CtrlBtnLamp = new System.Windows.Forms.ToolStripButton();
            this.CtrlBtnRegister = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSeparatorFour = new System.Windows.Forms.ToolStripSeparator();
            this.CtrlBtnBar = new System.Windows.Forms.ToolStripButton();
            this.CtrlBtnTrend = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSeparatorNine = new System.Windows.Forms.ToolStripSeparator();
            this.CtrlBtnPicture = new System.Windows.Forms.ToolStripButton();
            this.CtrlBtnFuncKey = new System.Windows.Forms.ToolStripButton();
            this.ControlBarSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.RunDownloadBtn = new System.Windows.Forms.ToolStripButton();
            this.ToolbarSeparatorTwo = new System.Windows.Forms.ToolStripSeparator();
            this.StatusSeparatorThree = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarSeparatorFive = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarSeparatorSix = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarSeparatorSeven = new System.Windows.Forms.ToolStripSeparator();
            this.ToolbarSeparatorEight = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.DockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.OpenProjectDialog = new System.Windows.Forms.OpenFileDialog();
            this.SaveProjectDialog = new System.Windows.Forms.SaveFileDialog();
            this.FontSelectDialog = new System.Windows.Forms.FontDialog();
            this.GDStatusBar = new System.Windows.Forms.StatusStrip();
            this.ModelStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelTwo = new System.Windows.Forms.ToolStripStatusLabel();
            this.PlcStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelFour = new System.Windows.Forms.ToolStripStatusLabel();
            this.SerialStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelSix = new System.Windows.Forms.ToolStripStatusLabel();
            this.ComPortStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabelEight = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.ToolStripCtrlBtn.SuspendLayout();
            this.GDStatusBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.ViewMenu,
            this.DeviceMenu,
            this.OptionMenu,
            this.RunMenu,
            this.HelpMenu});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileNewMenu,
            this.FileOpenMenu,
            this.FileMenuSeparatorOne,
            this.FileSaveMenu,
            this.FileSaveAsMenu,
            this.FileMenuSeparatorTwo,
            this.FileExitMenu});
            resources.ApplyResources(this.FileMenu, "fileToolStripMenuItem");
            this.FileMenu.Name = "fileToolStripMenuItem";
            // 
            // FileNewMenu
            // 
            this.FileNewMenu.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage66();
            this.FileNewMenu.Name = "FileNewMenu";
            resources.ApplyResources(this.FileNewMenu, "FileNewMenu");
            this.FileNewMenu.Click += new System.EventHandler(this.NewProject_Click);
            // 
            // FileOpenMenu
            // 
            this.FileOpenMenu.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage67();
            this.FileOpenMenu.Name = "FileOpenMenu";
            resources.ApplyResources(this.FileOpenMenu, "FileOpenMenu");
            this.FileOpenMenu.Click += new System.EventHandler(this.OpenProject_Click);
            // 
            // FileMenuSeparatorOne
            // 
            this.FileMenuSeparatorOne.Name = "toolStripSeparator5";
            resources.ApplyResources(this.FileMenuSeparatorOne, "toolStripSeparator5");
            // 
            // FileSaveMenu
            // 
            this.FileSaveMenu.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage71();
            this.FileSaveMenu.Name = "FileSaveMenu";
            resources.ApplyResources(this.FileSaveMenu, "FileSaveMenu");
            this.FileSaveMenu.Click += new System.EventHandler(this.SaveProject);
            // 
            // FileSaveAsMenu
            // 
            this.FileSaveAsMenu.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage56();
            this.FileSaveAsMenu.Name = "FileSaveAsMenu";
            resources.ApplyResources(this.FileSaveAsMenu, "FileSaveAsMenu");
            this.FileSaveAsMenu.Click += new System.EventHandler(this.NewDocument);
            // 
            // FileMenuSeparatorTwo
            // 
            this.FileMenuSeparatorTwo.Name = "FileMenuSeparatorTwo";
            resources.ApplyResources(this.FileMenuSeparatorTwo, "FileMenuSeparatorTwo");
            // 
            // FileExitMenu
            // 
            this.FileExitMenu.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage55();
            this.FileExitMenu.Name = "FileExitMenu";
            resources.ApplyResources(this.FileExitMenu, "FileExitMenu");
            this.FileExitMenu.Click += new System.EventHandler(this.ExitApplication);
            // 
            // ViewMenu
            // 
            this.ViewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewProjectMenu,
            this.ViewAttributeMenu,
            this.ViewMenuSeparator,
            this.ViewGridMenu});
            resources.ApplyResources(this.ViewMenu, "ViewMenu");
            this.ViewMenu.Name = "ViewMenu";
            // 
            // ViewProjectMenu
            // 
            this.ViewProjectMenu.Checked = true;
            this.ViewProjectMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ViewProjectMenu.Name = "ViewProjectMenu";
            resources.ApplyResources(this.ViewProjectMenu, "ViewProjectMenu");
            this.ViewProjectMenu.Click += new System.EventHandler(this.ToggleProjectView);
            // 
            // ViewAttributeMenu
            // 
            this.ViewAttributeMenu.Checked = true;
            this.ViewAttributeMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ViewAttributeMenu.Name = "ViewAttributeMenu";
            resources.ApplyResources(this.ViewAttributeMenu, "ViewAttributeMenu");
            this.ViewAttributeMenu.Click += new System.EventHandler(this.ToggleAttributeView);
            // 
            // ViewMenuSeparator
            // 
            this.ViewMenuSeparator.Name = "ViewMenuSeparator";
            resources.ApplyResources(this.ViewMenuSeparator, "ViewMenuSeparator");
            // 
            // ViewGridMenu
            // 
            this.ViewGridMenu.Checked = true;
            this.ViewGridMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ViewGridMenu.Name = "ViewGridMenu";
            resources.ApplyResources(this.ViewGridMenu, "ViewGridMenu");
            this.ViewGridMenu.Click += new System.EventHandler(this.ToggleGrid);
            // 
            // DeviceMenu
            // 
            this.DeviceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeviceDisplayerPLC,
            this.DeviceCommNo});
            this.DeviceMenu.Name = "DeviceMenu";
            resources.ApplyResources(this.DeviceMenu, "DeviceMenu");
            // 
            // DeviceDisplayerPLC
            // 
            resources.ApplyResources(this.DeviceDisplayerPLC, "DeviceDisplayerPLC");
            this.DeviceDisplayerPLC.Image = global::Fenmeria.GDPro.Properties.Resources.Hdevice;
            this.DeviceDisplayerPLC.Name = "DeviceDisplayerPLC";
            this.DeviceDisplayerPLC.Click += new System.EventHandler(this.DeviceDisplayerPLC_Click);
            // 
            // DeviceCommNo
            // 
            resources.ApplyResources(this.DeviceCommNo, "DeviceCommNo");
            this.DeviceCommNo.Image = global::Fenmeria.GDPro.Properties.Resources.Hport;
            this.DeviceCommNo.Name = "DeviceCommNo";
            this.DeviceCommNo.Click += new System.EventHandler(this.DeviceCommNo_Click);
            // 
            // OptionMenu
            // 
            this.OptionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OptionAlarmList,
            this.OptionInteractCtrl,
            this.OptionScreenProtection,
            this.OptionMenuSeparator,
            this.OptionDateTime,
            this.OptionPassword,
            this.FunctionMenuSeparator,
            this.OptionHFunctionKeySet,
            this.OptionVoiceFunctionSet});
            this.OptionMenu.Name = "OptionMenu";
            resources.ApplyResources(this.OptionMenu, "OptionMenu");
            // 
            // OptionAlarmList
            // 
            resources.ApplyResources(this.OptionAlarmList, "OptionAlarmList");
            this.OptionAlarmList.Image = global::Fenmeria.GDPro.Properties.Resources.Hwarnlist;
            this.OptionAlarmList.Name = "OptionAlarmList";
            this.OptionAlarmList.Click += new System.EventHandler(this.OptionAlarmList_Click);
            // 
            // OptionInteractCtrl
            // 
            resources.ApplyResources(this.OptionInteractCtrl, "OptionInteractCtrl");
            this.OptionInteractCtrl.Image = global::Fenmeria.GDPro.Properties.Resources.Hinteracontrol;
            this.OptionInteractCtrl.Name = "OptionInteractCtrl";
            this.OptionInteractCtrl.Click += new System.EventHandler(this.OptionInteractCtrl_Click);
            // 
            // OptionScreenProtection
            // 
            resources.ApplyResources(this.OptionScreenProtection, "OptionScreenProtection");
            this.OptionScreenProtection.Image = global::Fenmeria.GDPro.Properties.Resources.Hscreensaver;
            this.OptionScreenProtection.Name = "OptionScreenProtection";
            this.OptionScreenProtection.Click += new System.EventHandler(this.OptionScreenProtection_Click);
            // 
            // OptionMenuSeparator
            // 
            this.OptionMenuSeparator.Name = "OptionMenuSeparator";
            resources.ApplyResources(this.OptionMenuSeparator, "OptionMenuSeparator");
            // 
            // OptionDateTime
            // 
            resources.ApplyResources(this.OptionDateTime, "OptionDateTime");
            this.OptionDateTime.Image = global::Fenmeria.GDPro.Properties.Resources.Hdate;
            this.OptionDateTime.Name = "OptionDateTime";
            this.OptionDateTime.Click += new System.EventHandler(this.OptionDateTime_Click);
            // 
            // OptionPassword
            // 
            resources.ApplyResources(this.OptionPassword, "OptionPassword");
            this.OptionPassword.Image = global::Fenmeria.GDPro.Properties.Resources.Hpassword;
            this.OptionPassword.Name = "OptionPassword";
            this.OptionPassword.Click += new System.EventHandler(this.OptionPassword_Click);
            // 
            // FunctionMenuSeparator
            // 
            this.FunctionMenuSeparator.Name = "toolStripSeparator8";
            resources.ApplyResources(this.FunctionMenuSeparator, "toolStripSeparator8");
            // 
            // OptionHFunctionKeySet
            // 
            resources.ApplyResources(this.OptionHFunctionKeySet, "OptionHFunctionKeySet");
            this.OptionHFunctionKeySet.Image = global::Fenmeria.GDPro.Properties.Resources.HFunctionkeys;
            this.OptionHFunctionKeySet.Name = "OptionHFunctionKeySet";
            this.OptionHFunctionKeySet.Click += new System.EventHandler(this.OptionHFunctionKeySet_Click);
            // 
            // OptionVoiceFunctionSet
            // 
            resources.ApplyResources(this.OptionVoiceFunctionSet, "OptionVoiceFunctionSet");
            this.OptionVoiceFunctionSet.Image = global::Fenmeria.GDPro.Properties.Resources.Hvoice;
            this.OptionVoiceFunctionSet.Name = "OptionVoiceFunctionSet";
            this.OptionVoiceFunctionSet.Click += new System.EventHandler(this.OptionVoiceFunctionSet_Click);
            // 
            // RunMenu
            // 
            this.RunMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RunDownload,
            this.RunUpload,
            this.RunMenuSeparator,
            this.RunDownloadTest,
            this.OutportProject,
            this.RunMenuSeparatorTwo,
            this.ForceDownload});
            this.RunMenu.Name = "RunMenu";
            resources.ApplyResources(this.RunMenu, "RunMenu");
            // 
            // RunDownload
            // 
            resources.ApplyResources(this.RunDownload, "RunDownload");
            this.RunDownload.Name = "RunDownload";
            this.RunDownload.Click += new System.EventHandler(this.DownloadMenu_Click);
            // 
            // RunUpload
            // 
            resources.ApplyResources(this.RunUpload, "RunUpload");
            this.RunUpload.Name = "RunUpload";
            // 
            // RunMenuSeparator
            // 
            this.RunMenuSeparator.Name = "RunMenuSeparator";
            resources.ApplyResources(this.RunMenuSeparator, "RunMenuSeparator");
            // 
            // RunDownloadTest
            // 
            resources.ApplyResources(this.RunDownloadTest, "RunDownloadTest");
            this.RunDownloadTest.Name = "RunDownloadTest";
            // 
            // OutportProject
            // 
            resources.ApplyResources(this.OutportProject, "OutportProject");
            this.OutportProject.Name = "OutportProject";
            this.OutportProject.Click += new System.EventHandler(this.PlaceholderClick);
            // 
            // RunMenuSeparatorTwo
            // 
            this.RunMenuSeparatorTwo.Name = "RunMenuSeparatorTwo";
            resources.ApplyResources(this.RunMenuSeparatorTwo, "RunMenuSeparatorTwo");
            // 
            // ForceDownload
            // 
            resources.ApplyResources(this.ForceDownload, "ForceDownload");
            this.ForceDownload.Name = "ForceDownload";
            this.ForceDownload.Click += new System.EventHandler(this.ForceDownload_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpDocumentMenu,
            this.HelpCheckUpdateMenu,
            this.HelpAboutMenu});
            this.HelpMenu.Name = "HelpMenu";
            resources.ApplyResources(this.HelpMenu, "HelpMenu");
            // 
            // HelpDocumentMenu
            // 
            this.HelpDocumentMenu.Name = "HelpDocumentMenu";
            resources.ApplyResources(this.HelpDocumentMenu, "HelpDocumentMenu");
            this.HelpDocumentMenu.Click += new System.EventHandler(this.OpenHelp);
            // 
            // HelpCheckUpdateMenu
            // 
            this.HelpCheckUpdateMenu.Name = "HelpCheckUpdateMenu";
            resources.ApplyResources(this.HelpCheckUpdateMenu, "HelpCheckUpdateMenu");
            this.HelpCheckUpdateMenu.Click += new System.EventHandler(this.CheckForUpdate);
            // 
            // HelpAboutMenu
            // 
            this.HelpAboutMenu.Name = "HelpAboutMenu";
            resources.ApplyResources(this.HelpAboutMenu, "HelpAboutMenu");
            this.HelpAboutMenu.Click += new System.EventHandler(this.ShowAboutDialog);
            // 
            // ToolStripCtrlBtn
            // 
            this.ToolStripCtrlBtn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileNewBtn,
            this.FileOpenBtn,
            this.FileSaveProjectBtn,
            this.ToolbarSeparatorOne,
            this.CtrlBtnText,
            this.CtrlBtnVarText,
            this.CtrlBtnFontText,
            this.CtrlBtnVarFontText,
            this.CtrlBtnASCIIText,
            this.ToolbarSeparatorThree,
            this.CtrlBtnLamp,
            this.CtrlBtnRegister,
            this.ToolbarSeparatorFour,
            this.CtrlBtnBar,
            this.CtrlBtnTrend,
            this.ToolbarSeparatorNine,
            this.CtrlBtnPicture,
            this.CtrlBtnFuncKey,
            this.ControlBarSeparator,
            this.RunDownloadBtn});
            resources.ApplyResources(this.ToolStripCtrlBtn, "ToolStripCtrlBtn");
            this.ToolStripCtrlBtn.Name = "ToolStripCtrlBtn";
            // 
            // FileNewBtn
            // 
            this.FileNewBtn.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage66();
            resources.ApplyResources(this.FileNewBtn, "FileNewBtn");
            this.FileNewBtn.Name = "FileNewBtn";
            this.FileNewBtn.Click += new System.EventHandler(this.NewProject_Click);
            // 
            // FileOpenBtn
            // 
            this.FileOpenBtn.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage67();
            resources.ApplyResources(this.FileOpenBtn, "FileOpenBtn");
            this.FileOpenBtn.Name = "FileOpenBtn";
            this.FileOpenBtn.Click += new System.EventHandler(this.OpenProject_Click);
            // 
            // FileSaveProjectBtn
            // 
            this.FileSaveProjectBtn.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage71();
            resources.ApplyResources(this.FileSaveProjectBtn, "FileSaveProjectBtn");
            this.FileSaveProjectBtn.Name = "FileSaveProjectBtn";
            this.FileSaveProjectBtn.Click += new System.EventHandler(this.SaveProject);
            // 
            // ToolbarSeparatorOne
            // 
            this.ToolbarSeparatorOne.Name = "toolStripButton4";
            resources.ApplyResources(this.ToolbarSeparatorOne, "toolStripButton4");
            // 
            // CtrlBtnText
            // 
            this.CtrlBtnText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnText, "CtrlBtnText");
            this.CtrlBtnText.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage74();
            this.CtrlBtnText.Name = "CtrlBtnText";
            this.CtrlBtnText.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.CtrlBtnText.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // CtrlBtnVarText
            // 
            this.CtrlBtnVarText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnVarText, "CtrlBtnVarText");
            this.CtrlBtnVarText.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage78();
            this.CtrlBtnVarText.Name = "CtrlBtnVarText";
            this.CtrlBtnVarText.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // CtrlBtnFontText
            // 
            this.CtrlBtnFontText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnFontText, "CtrlBtnFontText");
            this.CtrlBtnFontText.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage47();
            this.CtrlBtnFontText.Name = "CtrlBtnFontText";
            this.CtrlBtnFontText.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // CtrlBtnVarFontText
            // 
            this.CtrlBtnVarFontText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnVarFontText, "CtrlBtnVarFontText");
            this.CtrlBtnVarFontText.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage77();
            this.CtrlBtnVarFontText.Name = "CtrlBtnVarFontText";
            this.CtrlBtnVarFontText.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // CtrlBtnASCIIText
            // 
            this.CtrlBtnASCIIText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnASCIIText, "CtrlBtnASCIIText");
            this.CtrlBtnASCIIText.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage29();
            this.CtrlBtnASCIIText.Name = "CtrlBtnASCIIText";
            this.CtrlBtnASCIIText.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // ToolbarSeparatorThree
            // 
            this.ToolbarSeparatorThree.Name = "toolStripButton6";
            resources.ApplyResources(this.ToolbarSeparatorThree, "toolStripButton6");
            // 
            // CtrlBtnLamp
            // 
            this.CtrlBtnLamp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnLamp, "CtrlBtnLamp");
            this.CtrlBtnLamp.Image = global::Fenmeria.GDPro.Properties.Resources.Hlamp;
            this.CtrlBtnLamp.Name = "CtrlBtnLamp";
            this.CtrlBtnLamp.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // CtrlBtnRegister
            // 
            this.CtrlBtnRegister.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnRegister, "CtrlBtnRegister");
            this.CtrlBtnRegister.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage36();
            this.CtrlBtnRegister.Name = "CtrlBtnRegister";
            this.CtrlBtnRegister.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // ToolbarSeparatorFour
            // 
            this.ToolbarSeparatorFour.Name = "toolStripSeparator4";
            resources.ApplyResources(this.ToolbarSeparatorFour, "toolStripSeparator4");
            // 
            // CtrlBtnBar
            // 
            this.CtrlBtnBar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnBar, "CtrlBtnBar");
            this.CtrlBtnBar.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage73();
            this.CtrlBtnBar.Name = "CtrlBtnBar";
            this.CtrlBtnBar.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // CtrlBtnTrend
            // 
            this.CtrlBtnTrend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnTrend, "CtrlBtnTrend");
            this.CtrlBtnTrend.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage75();
            this.CtrlBtnTrend.Name = "CtrlBtnTrend";
            this.CtrlBtnTrend.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // ToolbarSeparatorNine
            // 
            this.ToolbarSeparatorNine.Name = "toolStripSeparator9";
            resources.ApplyResources(this.ToolbarSeparatorNine, "toolStripSeparator9");
            // 
            // CtrlBtnPicture
            // 
            this.CtrlBtnPicture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnPicture, "CtrlBtnPicture");
            this.CtrlBtnPicture.Image = global::Fenmeria.GDPro.Properties.Resources.Hpicture;
            this.CtrlBtnPicture.Name = "CtrlBtnPicture";
            this.CtrlBtnPicture.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // CtrlBtnFuncKey
            // 
            this.CtrlBtnFuncKey.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CtrlBtnFuncKey, "CtrlBtnFuncKey");
            this.CtrlBtnFuncKey.Image = global::Fenmeria.GDPro.Properties.Resources.GetImage48();
            this.CtrlBtnFuncKey.Name = "CtrlBtnFuncKey";
            this.CtrlBtnFuncKey.Click += new System.EventHandler(this.ToolButton_Click);
            // 
            // ControlBarSeparator
            // 
            this.ControlBarSeparator.Name = "toolStripSeparator11";
            resources.ApplyResources(this.ControlBarSeparator, "toolStripSeparator11");
            // 
            // RunDownloadBtn
            // 
            resources.ApplyResources(this.RunDownloadBtn, "RunDownloadBtn");
            this.RunDownloadBtn.Image = global::Fenmeria.GDPro.Properties.Resources.HDownLoad;
            this.RunDownloadBtn.Name = "RunDownloadBtn";
            this.RunDownloadBtn.Click += new System.EventHandler(this.DownloadMenu_Click);
            // 
            // ToolbarSeparatorTwo
            // 
            this.ToolbarSeparatorTwo.Name = "toolStripSeparator13";
            resources.ApplyResources(this.ToolbarSeparatorTwo, "toolStripSeparator13");
            // 
            // StatusSeparatorThree
            // 
            this.StatusSeparatorThree.Name = "toolStripSeparator15";
            resources.ApplyResources(this.StatusSeparatorThree, "toolStripSeparator15");
            // 
            // ToolbarSeparatorFive
            // 
            this.ToolbarSeparatorFive.Name = "toolStripSeparator17";
            resources.ApplyResources(this.ToolbarSeparatorFive, "toolStripSeparator17");
            // 
            // ToolbarSeparatorSix
            // 
            this.ToolbarSeparatorSix.Name = "toolStripSeparator18";
            resources.ApplyResources(this.ToolbarSeparatorSix, "toolStripSeparator18");
            // 
            // ToolbarSeparatorSeven
            // 
            this.ToolbarSeparatorSeven.Name = "toolStripSeparator19";
            resources.ApplyResources(this.ToolbarSeparatorSeven, "toolStripSeparator19");
            // 
            // ToolbarSeparatorEight
            // 
            this.ToolbarSeparatorEight.Name = "toolStripSeparator20";
            resources.ApplyResources(this.ToolbarSeparatorEight, "toolStripSeparator20");
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // DockPanel
            // 
            resources.ApplyResources(this.DockPanel, "dockPanel1");
            this.DockPanel.DockBottomPortion = 0.35D;
            this.DockPanel.DockLeftPortion = 0.16D;
            this.DockPanel.DockRightPortion = 1D;
            this.DockPanel.Name = "dockPanel1";
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("Segoe UI", 9F);
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient5.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient5.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient5;
            tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.DockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.PlainTheme(dockPanelSkin1);
            // 
            // OpenProjectDialog
            // 
            this.OpenProjectDialog.DefaultExt = "prj";
            resources.ApplyResources(this.OpenProjectDialog, "OpenProjectDialog");
            this.OpenProjectDialog.InitialDirectory = "Projects";
            // 
            // SaveProjectDialog
            // 
            this.SaveProjectDialog.DefaultExt = "prj";
            this.SaveProjectDialog.FileName = "Project";
            resources.ApplyResources(this.SaveProjectDialog, "SaveProjectDialog");
            this.SaveProjectDialog.InitialDirectory = "Projects";
            // 
            // GDStatusBar
            // 
            resources.ApplyResources(this.GDStatusBar, "GDStatusBar");
            this.GDStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModelStatusLabel,
            this.StatusLabelTwo,
            this.PlcStatusLabel,
            this.StatusLabelFour,
            this.SerialStatusLabel,
            this.StatusLabelSix,
            this.ComPortStatusLabel,
            this.StatusLabelEight});
            this.GDStatusBar.Name = "GDStatusBar";
            // 
            // ModelStatusLabel
            // 
            this.ModelStatusLabel.Name = "ModelStatusLabel";
            resources.ApplyResources(this.ModelStatusLabel, "ModelStatusLabel");
            // 
            // StatusLabelTwo
            // 
            this.StatusLabelTwo.Name = "StatusLabelTwo";
            resources.ApplyResources(this.StatusLabelTwo, "StatusLabelTwo");
            // 
            // PlcStatusLabel
            // 
            this.PlcStatusLabel.Name = "PlcStatusLabel";
            resources.ApplyResources(this.PlcStatusLabel, "PlcStatusLabel");
            // 
            // StatusLabelFour
            // 
            this.StatusLabelFour.Name = "StatusLabelFour";
            resources.ApplyResources(this.StatusLabelFour, "StatusLabelFour");
            // 
            // SerialStatusLabel
            // 
            this.SerialStatusLabel.Name = "SerialStatusLabel";
            resources.ApplyResources(this.SerialStatusLabel, "SerialStatusLabel");
            // 
            // StatusLabelSix
            // 
            this.StatusLabelSix.Name = "StatusLabelSix";
            resources.ApplyResources(this.StatusLabelSix, "StatusLabelSix");
            // 
            // ComPortStatusLabel
            // 
            this.ComPortStatusLabel.Name = "ComPortStatusLabel";
            resources.ApplyResources(this.ComPortStatusLabel, "ComPortStatusLabel");
            // 
            // StatusLabelEight
            // 
            this.StatusLabelEight.Name = "StatusLabelEight";
            resources.ApplyResources(this.StatusLabelEight, "StatusLabelEight");
            // 
            // GDAppMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GDStatusBar);
            this.Controls.Add(this.DockPanel);
            this.Controls.Add(this.ToolStripCtrlBtn);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "GDAppMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GDAppMain_FormClosing);
            this.Load += new System.EventHandler(this.GDAppMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ToolStripCtrlBtn.ResumeLayout(false);
            this.ToolStripCtrlBtn.PerformLayout();
            this.GDStatusBar.ResumeLayout(false);
            this.GDStatusBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
