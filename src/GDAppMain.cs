/*
 * The main window of an editor for touch-panel projects, built on a DockPanel that hosts three
 * panes: attributes, project tree and page editor. The constructor picks a project path from the
 * command-line arguments. Load then reads the saved model and serial settings into GDHead, sizes a
 * device buffer from an INI value and chooses a COM port. It also builds the 50 page records once,
 * creates and docks the panes, disables the editing controls and opens that project if one was
 * given. Closing saves the dock layout and asks about unsaved changes. Static fields let child
 * forms reach this form, its panes and shared combo boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.IO;

using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
    public partial class GDAppMain : Form
    {
        private string CurrentFileName;
        /// <summary>
        /// Holds the project file named on the command line, or an empty string when there is none;
        /// Load only tries to open it when it is not empty.
        /// </summary>
        private string projectFilePath;
        /// <summary>
        /// Allocated in Load as 1,048,576 bytes times bufferScale, so it holds either 1 MiB or 5
        /// MiB.
        /// </summary>
        private byte[] deviceBuffer;
        /// <summary>
        /// Static and set in Load to 5 or 1 from the INI file; it is used only to size deviceBuffer
        /// in the code shown.
        /// </summary>
        private static byte bufferScale;
        /// <summary>
        /// Fixed at 11 bytes by the constructor.
        /// </summary>
        private byte[] commandBuffer;
        private bool LoadFailed;

        /// <summary>
        /// Set in Load to the saved port name when that port is present, otherwise to the first
        /// port in sorted order; it is left unchanged when no ports are found.
        /// </summary>
        public static string UserSelectedComPortName;
        public static bool SelectDevice_BtnOKFlag;
        public static bool UpdateGDTimeFromPC;
        public static bool UserForceDownload;
        /// <summary>
        /// The three dock panes are static so that child forms and GetDockContent reach the single
        /// instances that Load creates.
        /// </summary>
        public static FormAttr FrmAttr;
        public static FormPrj FrmPrj;
        public static FormEdit FrmEdit;
        /// <summary>
        /// Holds page records numbered 1 to 50 at indices 0 to 49, filled once by Load.
        /// </summary>
        public static PageRec[] PageArray;
        public static List<byte> PageNodeTag;
        /// <summary>
        /// Guards the page fill in Load so that a second run does not replace the existing page
        /// records, and with them any page contents.
        /// </summary>
        public static bool InitialPageArray;
        /// <summary>
        /// Master list of function-key types for the current model; UpdateFuncKeyTypeComboBoxItems
        /// fills it and then copies it into the attribute pane.
        /// </summary>
        public static ComboBox _FuncKeyTypeComboBox;
        public static ComboBox _RegTypeComboBox;
        public static ComboBox _CoilTypeComboBox;
        public static ComboBox _CoilNoComboBox;
        public static ComboBox _HomePageComboBox;
        public static Dictionary<string, string> _dictStrings;
        /// <summary>
        /// Assigned in the constructor right after InitializeComponent, so child forms created
        /// later find this form with its controls already built.
        /// </summary>
        public static GDAppMain MainFrmForChildAccess;

        private IContainer components = null;
        private ToolStripMenuItem FileMenu;
        private ToolStripMenuItem ViewMenu;
        private ToolStripMenuItem HelpMenu;
        private ToolStripMenuItem FileNewMenu;
        private ToolStripMenuItem FileOpenMenu;
        private ToolStripSeparator FileMenuSeparatorOne;
        private ToolStripMenuItem FileSaveMenu;
        private ToolStripMenuItem FileSaveAsMenu;
        private ToolStripSeparator FileMenuSeparatorTwo;
        private ToolStripMenuItem FileExitMenu;
        private ToolStripMenuItem ViewProjectMenu;
        private ToolStripMenuItem ViewAttributeMenu;
        private ToolStripMenuItem ViewGridMenu;
        private ToolStripMenuItem RunUpload;
        private ToolStripSeparator RunMenuSeparator;
        private ToolStripMenuItem RunDownloadTest;
        private ToolStripSeparator ViewMenuSeparator;
        private ToolStripMenuItem OptionHFunctionKeySet;
        private ToolStripMenuItem HelpDocumentMenu;
        private ToolStripMenuItem HelpAboutMenu;
        private ToolStripButton FileNewBtn;
        private ToolStripButton FileOpenBtn;
        private ToolStripSeparator ToolbarSeparatorOne;
        private ToolStripSeparator ToolbarSeparatorTwo;
        private ToolStripSeparator ToolbarSeparatorThree;
        private ToolStripSeparator ToolbarSeparatorFour;
        private ToolStripSeparator ToolbarSeparatorFive;
        private ToolStripSeparator ToolbarSeparatorSix;
        private ToolStripSeparator ToolbarSeparatorSeven;
        private ToolStripSeparator ToolbarSeparatorEight;
        private ToolStripSeparator ToolbarSeparatorNine;
        private DockPanel DockPanel;
        private ToolStripSeparator OptionMenuSeparator;
        private ToolStripSeparator FunctionMenuSeparator;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripSeparator StatusSeparatorThree;
        private OpenFileDialog OpenProjectDialog;
        private SaveFileDialog SaveProjectDialog;
        private FontDialog FontSelectDialog;
        private ToolStripStatusLabel ModelStatusLabel;
        private ToolStripStatusLabel StatusLabelTwo;
        private ToolStripStatusLabel PlcStatusLabel;
        private ToolStripStatusLabel StatusLabelFour;
        private ToolStripStatusLabel SerialStatusLabel;
        private ToolStripStatusLabel StatusLabelSix;
        private ToolStripStatusLabel ComPortStatusLabel;
        private ToolStripStatusLabel StatusLabelEight;
        private ToolStripSeparator RunMenuSeparatorTwo;
        public StatusStrip GDStatusBar;
        private ToolStripSeparator ControlBarSeparator;
        public ToolStrip ToolStripCtrlBtn;
        public ToolStripButton FileSaveProjectBtn;
        public ToolStripButton CtrlBtnText;
        public ToolStripButton CtrlBtnVarText;
        public ToolStripButton CtrlBtnFontText;
        public ToolStripButton CtrlBtnVarFontText;
        public ToolStripButton CtrlBtnASCIIText;
        public ToolStripButton CtrlBtnLamp;
        public ToolStripButton CtrlBtnRegister;
        public ToolStripButton CtrlBtnBar;
        public ToolStripButton CtrlBtnTrend;
        public ToolStripButton RunDownloadBtn;
        public ToolStripButton CtrlBtnPicture;
        public ToolStripButton CtrlBtnFuncKey;
        public MenuStrip menuStrip1;
        public ToolStripMenuItem RunMenu;
        public ToolStripMenuItem OptionMenu;
        public ToolStripMenuItem DeviceMenu;
        public ToolStripMenuItem DeviceDisplayerPLC;
        public ToolStripMenuItem DeviceCommNo;
        public ToolStripMenuItem RunDownload;
        public ToolStripMenuItem OutportProject;
        public ToolStripMenuItem OptionDateTime;
        public ToolStripMenuItem OptionInteractCtrl;
        public ToolStripMenuItem OptionAlarmList;
        public ToolStripMenuItem OptionScreenProtection;
        public ToolStripMenuItem OptionPassword;
        public ToolStripMenuItem ForceDownload;
        private ToolStripMenuItem OptionVoiceFunctionSet;
        private ToolStripMenuItem HelpCheckUpdateMenu;

        /// <summary>
        /// Win32 INI reader: it returns the integer value of a key in a section of the named file,
        /// or the default when the file or key is missing.
        /// </summary>
        [DllImport("kernel32")]
        public static extern uint GetPrivateProfileInt(string _NodeName, string _KeyName, int _DefaultValue, string _FileName);

        /// <summary>
        /// Scans the arguments in order, and the first argument that names an existing file with
        /// the project extension wins. GetExtension includes the dot and == compares ordinally, so
        /// an extension that differs only in letter case is not taken.
        /// </summary>
        public GDAppMain(string[] Args)
        {
            #region 函式功能: GDAppMain 初始化副程式
            CurrentFileName = string.Empty;
            projectFilePath = string.Empty;
            commandBuffer = new byte[11];
            LoadFailed = true;
            InitializeComponent();
            MainFrmForChildAccess = this;

            for (int i = 0; i < Args.Length; i++)
            {
                if ((System.IO.File.Exists(Args[i])) && (System.IO.Path.GetExtension(Args[i]) == GDConst.ProjExtension))
                {
                    projectFilePath = Args[i];
                    break;
                }
                else
                {
                    // Clearing on each non-match keeps the path empty until a match stops the
                    // loop; with no arguments it stays at the empty string set above.
                    projectFilePath = "";
                }
            }
            #endregion
        }

        /// <summary>
        /// Callback for DockPanel.LoadFromXml: it maps each persisted pane name, compared with the
        /// full type name, to the pane instance Load created. Any other name gives null.
        /// </summary>
        private IDockContent GetDockContent(string persistString)
        {
            #region 函式功能: 依表單名稱取得相對應的表單物件
            if (persistString == typeof(FormAttr).ToString())
            {
                return FrmAttr;
            }
            else if (persistString == typeof(FormPrj).ToString())
            {
                return FrmPrj;
            }
            else if (persistString == typeof(FormEdit).ToString())
            {
                return FrmEdit;
            }
            else
                return null;
            #endregion
        }

        /// <summary>
        /// The steps run in a fixed order: settings into GDHead, then the buffer size, COM port and
        /// pages, then the panes. The panes must exist before Enable_MenuItem_ToolBtn,
        /// UpdateFunctionMenu and TryOpenFile run, because those touch FrmPrj and FrmAttr.
        /// </summary>
        private void GDAppMain_Load(object sender, EventArgs e)
        {
            #region 函式功能: MainForm_Load 執行副式
            // The INI name is appended to StartupPath as it is, so any directory separator has to
            // come from the constant.
            string strPath = System.Windows.Forms.Application.StartupPath + GDConst.GDProINIFileName;
            // Each setting starts from a default before parsing. For example, GDType "3" gives
            // model 3, while an empty or non-numeric GDType keeps 2.
            int TmpIntValue = 2;
            // TryParse sets its out value to zero when parsing fails, so each setting is read into
            // parsed and taken only when it is a number; an empty or bad one keeps the default set
            // just before it.
            int parsed;
            if (int.TryParse(global::Fenmeria.GDPro.Properties.Settings.Default.GDType, out parsed)) TmpIntValue = parsed;
            // The cast does not check the value, so a parsed number outside GDModelEnum is stored
            // as it is; the same holds for the serial settings below.
            GDHead.GDModel = (GDModelEnum)TmpIntValue;
            TmpIntValue = 0;
            if (int.TryParse(global::Fenmeria.GDPro.Properties.Settings.Default.PLCType, out parsed)) TmpIntValue = parsed;
            GDHead.PLCType = (PLCTypeEnum)TmpIntValue;
            TmpIntValue = (int)BaudrateEnum.Baud38400;
            if (int.TryParse(global::Fenmeria.GDPro.Properties.Settings.Default.Baudrate, out parsed)) TmpIntValue = parsed;
            GDHead.Baudrate = (BaudrateEnum)TmpIntValue;
            TmpIntValue = (int)DataBitsEnum.DataBits_8;
            if (int.TryParse(global::Fenmeria.GDPro.Properties.Settings.Default.DataBits, out parsed)) TmpIntValue = parsed;
            GDHead.DataBits = (DataBitsEnum)TmpIntValue;
            TmpIntValue = (int)ParityEnum.Even;
            if (int.TryParse(global::Fenmeria.GDPro.Properties.Settings.Default.Parity, out parsed)) TmpIntValue = parsed;
            GDHead.Parity = (ParityEnum)TmpIntValue;
            TmpIntValue = (int)StopBitsEnum.StopBits_1;
            if (int.TryParse(global::Fenmeria.GDPro.Properties.Settings.Default.StopBits, out parsed)) TmpIntValue = parsed;
            GDHead.StopBits = (StopBitsEnum)TmpIntValue;

            // GetPrivateProfileInt returns the 5120 default when the key is absent, so a missing
            // key and a stored 5120 both give scale 5 (5,242,880 bytes). Any other stored value,
            // or no INI file at all, gives scale 1 (1,048,576 bytes).
            if (System.IO.File.Exists(strPath) == true)
            {
                if (GetPrivateProfileInt("GDPro", "PageRecCountValue", 5 * 1024, strPath) == 5 * 1024)
                {
                    bufferScale = 5;
                }
                else
                {
                    bufferScale = 1;
                }
            }
            else
            {
                bufferScale = 1;
            }

            deviceBuffer = new byte[1024 * 1024 * bufferScale];
            #endregion

            #region 更新目前可用的通訊埠PortName陣列索引值
            try
            {
                // Any exception while listing or matching ports is shown in a message box, and
                // Load carries on with the rest of its setup.
                string[] PortNames = SerialPort.GetPortNames();
                if ((PortNames != null) && (PortNames.Length > 0))
                {
                    // Sorting makes the fallback port the first in text order; for example, COM10
                    // sorts before COM2.
                    Array.Sort(PortNames);
                    UserSelectedComPortName = PortNames[0]; 
                    for (int i = 0; i < PortNames.Length; i++)
                    {
                        // The match is an exact, case-sensitive string comparison against the
                        // saved port name.
                        if (global::Fenmeria.GDPro.Properties.Settings.Default.ComPortName.Equals(PortNames[i]))
                        {
                            UserSelectedComPortName = PortNames[i];
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            #endregion

            #region 將50個畫面串列清單初始化
            // Each record is built with number i + 1, so page 1 sits at index 0 and becomes the
            // current page.
            if (InitialPageArray == false)
            {
                for (byte i = 0; i < 50; i++)
                {
                    PageArray[i] = new PageRec((byte)(i + 1));
                }

                GDVar.CurrentPage = PageArray[0];
                InitialPageArray = true;
            }
            #endregion

            #region GDmini表單及相關項目初始化
            // The DockPanel parents the three panes itself; an MdiParent set beforehand makes Mono
            // throw when the DockPanel takes the pane over.
            FrmAttr = new FormAttr();
            // The panes are created before the layout is loaded, because GetDockContent returns
            // these exact instances to DockPanel.
            FrmPrj = new FormPrj();
            FrmEdit = new FormEdit();
            // The layout saved at the last close docks the three panes, which GetDockContent maps
            // back by type name; without it the Show calls give each pane its default place.
            DeserializeDockContent deserializeDockContent = new DeserializeDockContent(GetDockContent);
            string configFile = System.Windows.Forms.Application.StartupPath + GDConst.GDProDOKFileName;
            if (File.Exists(configFile))
            {
                DockPanel.LoadFromXml(configFile, deserializeDockContent);
            }
            else
            {
                FrmAttr.Show(DockPanel);
                FrmPrj.Show(DockPanel);
                FrmEdit.Show(DockPanel);
            }
            // Expands every node so the whole project tree is visible from the start.
            FrmPrj.PrjTree.ExpandAll();
            // Until a project is made or opened, the menus and buttons that edit one stay off.
            Enable_MenuItem_ToolBtn(false);
            // Runs after GDHead.GDModel has been set from the settings, so the function menu
            // matches the saved model.
            UpdateFunctionMenu();
            // A project given on the command line is opened last, once panes and settings exist; a
            // failure only shows its message and leaves the window open.
            if (projectFilePath != "")
            {
                try
                {
                    TryOpenFile(projectFilePath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            #endregion
        }

        /// <summary>
        /// The dock layout is saved before the unsaved-changes question, so it is written even when
        /// the user cancels the close.
        /// </summary>
        private void GDAppMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DockPanel.SaveAsXml(System.Windows.Forms.Application.StartupPath + GDConst.GDProDOKFileName);

            #region 當有專案檔有修改時,詢問使用者是否需要存檔
            // When the project is marked as changed, answering Yes lets the form be disposed; No
            // sets Cancel, and the window stays open.
            if (GDVar.bNeedSaveProject == true)
            {
                if (MessageBox.Show(GDMSG.WarningMSG.SW0002, GDMSG.PlatformMSG.PSM001,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                //當專案檔沒有修改時,可以直接結束程式,不用再詢問使用者是否要做存檔動作
                this.Dispose();
            }
            #endregion
        }

        /// <summary>
        /// Turns every project-dependent control on or off together: the project tree, the
        /// attribute tabs, the device and option menu items, the download items, the save button,
        /// all element buttons and the status bar. FrmPrj and FrmAttr must already exist before
        /// this runs.
        /// </summary>
        public void Enable_MenuItem_ToolBtn(bool bFlag)
        {
            #region Enable/Disable 主選單及按鈕並指定圖示
            FrmPrj.PrjTree.Enabled = bFlag;
            FrmAttr.TabCtrlAttr.Enabled = bFlag;
            DeviceDisplayerPLC.Enabled = bFlag;  //PLC與面板型號
            DeviceCommNo.Enabled = bFlag;    //通訊埠號
            OptionAlarmList.Enabled = bFlag;   //警報視窗
            OptionInteractCtrl.Enabled = bFlag;   //互動監察
            OptionScreenProtection.Enabled = bFlag;   //螢幕保護
            OptionDateTime.Enabled = bFlag;   //日期時間
            OptionPassword.Enabled = bFlag;   //系統密碼
            RunDownload.Enabled = bFlag;   //編譯下載
            ForceDownload.Enabled = bFlag;
            FileSaveProjectBtn.Enabled = bFlag;  //儲存
            CtrlBtnText.Enabled = bFlag;    //文字訊息
            CtrlBtnVarText.Enabled = bFlag;   //變數顯示
            CtrlBtnFontText.Enabled = bFlag;  //顯示訊息
            CtrlBtnVarFontText.Enabled = bFlag;  //變數顯示
            CtrlBtnASCIIText.Enabled = bFlag;  //ASCII文字
            CtrlBtnLamp.Enabled = bFlag;   //紅綠燈
            CtrlBtnRegister.Enabled = bFlag;   //Word元件
            CtrlBtnBar.Enabled = bFlag;   //趨勢圖
            CtrlBtnTrend.Enabled = bFlag;   //趨勢圖
            CtrlBtnPicture.Enabled = bFlag;   //部位圖
            CtrlBtnFuncKey.Enabled = bFlag;   //功能鍵
            RunDownloadBtn.Enabled = bFlag;   //編譯下載
            GDStatusBar.Enabled = bFlag;
            #endregion
        }

        /// <summary>
        /// Only GD815 and GD815V show the hardware function key item. The voice item is shown
        /// only on GD815V. Every other model hides both items along with the separator.
        /// </summary>
        public void UpdateFunctionMenu()
        {
            #region 根據GD觸控式面板型號顯示或隱藏相對應的選單及項目
            if (GDHead.GDModel == GDModelEnum.ModelGD815)
            {
                FunctionMenuSeparator.Visible = true;
                OptionHFunctionKeySet.Enabled = true;
                OptionHFunctionKeySet.Visible = true;

                OptionVoiceFunctionSet.Enabled = false;
                OptionVoiceFunctionSet.Visible = false;
            }
            else if (GDHead.GDModel == GDModelEnum.ModelGD815V)
            {
                FunctionMenuSeparator.Visible = true;
                OptionHFunctionKeySet.Enabled = true;
                OptionHFunctionKeySet.Visible = true;

                OptionVoiceFunctionSet.Enabled = true;
                OptionVoiceFunctionSet.Visible = true;
            }
            else
            {
                FunctionMenuSeparator.Visible = false;
                OptionHFunctionKeySet.Enabled = false;
                OptionHFunctionKeySet.Visible = false;

                OptionVoiceFunctionSet.Enabled = false;
                OptionVoiceFunctionSet.Visible = false;
            }
            #endregion
        }

        /// <summary>
        /// Fills the shared function-key list for GDHead.GDModel. GD412 gets 21 types; HD7201,
        /// GD815 and GD815V get the same 21 plus 9 word and 32-bit types, 30 in all; GD3708 gets
        /// the first 8. The lists share their leading entries, so an index below 8 names the same
        /// type on every listed model.
        /// </summary>
        public void UpdateFuncKeyTypeComboBoxItems()
        {
            #region 根據GD觸控式面板型號爲功能鍵型態及相關元內件型態增加項目
            switch (GDHead.GDModel)
            {
                // Each case clears the list before adding, so repeated calls do not pile up
                // duplicates.
                case GDModelEnum.ModelGD412:
                    _FuncKeyTypeComboBox.Items.Clear();
                    _FuncKeyTypeComboBox.Items.Add("PAGE");           //位元值的切換相關
                    _FuncKeyTypeComboBox.Items.Add("SET");
                    _FuncKeyTypeComboBox.Items.Add("RESET");
                    _FuncKeyTypeComboBox.Items.Add("MOMENTARY");
                    _FuncKeyTypeComboBox.Items.Add("LATCHED");
                    _FuncKeyTypeComboBox.Items.Add("INVERSE");
                    _FuncKeyTypeComboBox.Items.Add("SET/RESET");      //字組值的設定
                    _FuncKeyTypeComboBox.Items.Add("=CONSTANT");
                    _FuncKeyTypeComboBox.Items.Add("+(PLUS)");
                    _FuncKeyTypeComboBox.Items.Add("-(MINUS)");
                    _FuncKeyTypeComboBox.Items.Add("X(MULTIPLY)");
                    _FuncKeyTypeComboBox.Items.Add("/(DIVIDE)");
                    _FuncKeyTypeComboBox.Items.Add("MOD");
                    _FuncKeyTypeComboBox.Items.Add("AND");
                    _FuncKeyTypeComboBox.Items.Add("OR");
                    _FuncKeyTypeComboBox.Items.Add("NOT");
                    _FuncKeyTypeComboBox.Items.Add("XOR");
                    _FuncKeyTypeComboBox.Items.Add("BIT SET");       //字組值的組合運算
                    _FuncKeyTypeComboBox.Items.Add("BIT RESET");
                    _FuncKeyTypeComboBox.Items.Add("BIT UP");
                    _FuncKeyTypeComboBox.Items.Add("BIT DOWN");
                    break;
                case GDModelEnum.ModelHD7201:
                case GDModelEnum.ModelGD815:
                case GDModelEnum.ModelGD815V:
                    _FuncKeyTypeComboBox.Items.Clear();
                    _FuncKeyTypeComboBox.Items.Add("PAGE");           //位元值的切換相關
                    _FuncKeyTypeComboBox.Items.Add("SET");
                    _FuncKeyTypeComboBox.Items.Add("RESET");
                    _FuncKeyTypeComboBox.Items.Add("MOMENTARY");
                    _FuncKeyTypeComboBox.Items.Add("LATCHED");
                    _FuncKeyTypeComboBox.Items.Add("INVERSE");
                    _FuncKeyTypeComboBox.Items.Add("SET/RESET");      //字組值的設定
                    _FuncKeyTypeComboBox.Items.Add("=CONSTANT");
                    _FuncKeyTypeComboBox.Items.Add("+(PLUS)");
                    _FuncKeyTypeComboBox.Items.Add("-(MINUS)");
                    _FuncKeyTypeComboBox.Items.Add("X(MULTIPLY)");
                    _FuncKeyTypeComboBox.Items.Add("/(DIVIDE)");
                    _FuncKeyTypeComboBox.Items.Add("MOD");
                    _FuncKeyTypeComboBox.Items.Add("AND");
                    _FuncKeyTypeComboBox.Items.Add("OR");
                    _FuncKeyTypeComboBox.Items.Add("NOT");
                    _FuncKeyTypeComboBox.Items.Add("XOR");
                    _FuncKeyTypeComboBox.Items.Add("BIT SET");       //字組值的組合運算
                    _FuncKeyTypeComboBox.Items.Add("BIT RESET");
                    _FuncKeyTypeComboBox.Items.Add("BIT UP");
                    _FuncKeyTypeComboBox.Items.Add("BIT DOWN");
                    _FuncKeyTypeComboBox.Items.Add("WORD SET");      //字組值的複合運算
                    _FuncKeyTypeComboBox.Items.Add(">>");
                    _FuncKeyTypeComboBox.Items.Add("<<");
                    _FuncKeyTypeComboBox.Items.Add("LOCAL 32-bit");
                    _FuncKeyTypeComboBox.Items.Add("REMOTE 32-bit");
                    _FuncKeyTypeComboBox.Items.Add("UINT32 BIT SET");
                    _FuncKeyTypeComboBox.Items.Add("UINT32 BIT RESET");
                    _FuncKeyTypeComboBox.Items.Add("UINT32 BIT UP");
                    _FuncKeyTypeComboBox.Items.Add("UINT32 BIT DOWN");
                    break;
                case GDModelEnum.ModelGD3708:
                    _FuncKeyTypeComboBox.Items.Clear();
                    _FuncKeyTypeComboBox.Items.Add("PAGE");           //位元值的切換相關
                    _FuncKeyTypeComboBox.Items.Add("SET");
                    _FuncKeyTypeComboBox.Items.Add("RESET");
                    _FuncKeyTypeComboBox.Items.Add("MOMENTARY");
                    _FuncKeyTypeComboBox.Items.Add("LATCHED");
                    _FuncKeyTypeComboBox.Items.Add("INVERSE");
                    _FuncKeyTypeComboBox.Items.Add("SET/RESET");      //字組值的設定
                    _FuncKeyTypeComboBox.Items.Add("=CONSTANT");
                    // A model with no case here leaves the shared list as it was, and that list is
                    // still copied below.
                    break;
            }

            // The copy is item by item in the same order, so indices in the attribute pane's combo
            // box match those in the shared list; both FrmAttr and _FuncKeyTypeComboBox must be
            // set before this runs.
            FrmAttr.FuncKeyTypeComboBox.Items.Clear();
            for (int i = 0; i < _FuncKeyTypeComboBox.Items.Count; i++)
            {
                FrmAttr.FuncKeyTypeComboBox.Items.Add(_FuncKeyTypeComboBox.Items[i]);
            }
            #endregion
        }
    }
}
