/*
 * A dialog that lets the user pick the device model, the PLC type, the serial line settings and,
 * for one PLC entry, a station number. It then writes the choice into GDHead, the status bar, the
 * editor panel and the saved user settings. All selections live in static index fields: the
 * constructor seeds them, Load fills the combos and selects from them, the
 * SelectionChangeCommitted handlers copy each user pick back, and the OK handler turns them into
 * enum values and display names. Choosing a PLC reruns SetCurrentMode for the mode label, and
 * SetShowMode refills the data-bit and parity lists and resets the serial indices to that PLC's
 * defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
    public class FormSelectDevice : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cboDataBits;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cboPLC_Type;
        private System.Windows.Forms.ComboBox cboBaudrate;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox cboxPLC485;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cboDeviceModel;
        private System.Windows.Forms.NumericUpDown numGD_Station;
        private Label label2;
        /// <summary>
        /// The six index fields are static, so every instance shares them and they keep their
        /// values after the dialog closes until the next constructor call overwrites all six;
        /// indexModel is a combo position, one less than the GDModelEnum value.
        /// </summary>
        private static int indexModel;//型号
        private static int indexPlc;//设备类型
        private static int indexBaut;//波特率
        private static int indexData;//数据位
        private static int indexParity;//较验
        private static int indexStop;//停止位
        /// <summary>
        /// Shown as the first two PLC combo items and reused by the OK handler as the status-bar
        /// names for PLC_CZ_HX and PLC_CZ_CRAUZ.
        /// </summary>
        public static string PLC_ModeShow = "PLC_ModeShow";
        public static string PLC_ModeShow_CZ = "PLC_ModeShow_CZ";
        //自定义字段
        private static int iDeviceWidth = 720;//设备宽度
        /// <summary>
        /// The OK handler copies these onto the editor panel; every model case there replaces them
        /// with 576x192 at (150,60), so these initial values remain only when indexModel matches no
        /// case.
        /// </summary>
        private static int iDeviceHeight = 384;//设备高度
        private static int iFormStartX = 120;//起始横坐标
        private static int iFormStartY = 0;//起始纵坐标
        /// <summary>
        /// The OK handler builds these status-bar strings; being static, a string whose switch
        /// finds no case keeps the text from an earlier confirmation.
        /// </summary>
        private static string sCHN_GD = string.Empty;//设备中文名称
        private static string sCHN_PLC = string.Empty;//PLC中文名称
        private static string sCHN_Baj = string.Empty;//波特率
        private static string sCHN_Dat = string.Empty;//数据位
        private static string sCHN_Par = string.Empty;//较验
        private static string sCHN_Stp = string.Empty;//停止位
        /// <summary>
        /// Mode label text from SetCurrentMode; it keeps the previous value when indexPlc matches
        /// none of that method's cases.
        /// </summary>
        private static string sch_cz = string.Empty;
        /// <summary>
        /// Written only by the PLC485 check box click handler.
        /// </summary>
        private static bool bChkPLC485 = false;
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null unless set elsewhere
            // and only the base disposal runs.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the controls, lays them out and wires their events; it must run before any
        /// handler, because every handler touches these controls, and it adds no items to any
        /// combo.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cboxPLC485 = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cboPLC_Type = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboDeviceModel = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cboStopBits = new System.Windows.Forms.ComboBox();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.cboDataBits = new System.Windows.Forms.ComboBox();
            this.cboBaudrate = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.numGD_Station = new System.Windows.Forms.NumericUpDown();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGD_Station)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cboxPLC485);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.cboPLC_Type);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.cboDeviceModel);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Location = new System.Drawing.Point(17, 15);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(220, 177);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "① 选择 PLC 型号";
            // 
            // cboxPLC485
            // 
            this.cboxPLC485.AutoSize = true;
            this.cboxPLC485.Enabled = false;
            this.cboxPLC485.Location = new System.Drawing.Point(82, 114);
            this.cboxPLC485.Name = "cboxPLC485";
            this.cboxPLC485.Size = new System.Drawing.Size(120, 16);
            this.cboxPLC485.TabIndex = 8;
            this.cboxPLC485.Text = "PLC485(xx柜&x射线)";
            this.cboxPLC485.UseVisualStyleBackColor = true;
            this.cboxPLC485.Visible = false;
            this.cboxPLC485.Click += new System.EventHandler(this.cboxPLC485_Click);
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label22.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(81, 81);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(121, 22);
            this.label22.TabIndex = 5;
            this.label22.Text = "串行通讯：RS232";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(19, 87);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 12);
            this.label20.TabIndex = 4;
            this.label20.Text = "通讯接口：";
            // 
            // cboPLC_Type
            // 
            this.cboPLC_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPLC_Type.FormattingEnabled = true;
            this.cboPLC_Type.Location = new System.Drawing.Point(81, 50);
            this.cboPLC_Type.MaxDropDownItems = 20;
            this.cboPLC_Type.Name = "cboPLC_Type";
            this.cboPLC_Type.Size = new System.Drawing.Size(121, 20);
            this.cboPLC_Type.TabIndex = 3;
            this.cboPLC_Type.SelectedIndexChanged += new System.EventHandler(this.cboPLC_Type_SelectedIndexChanged);
            this.cboPLC_Type.SelectionChangeCommitted += new System.EventHandler(this.cboPlc_SelectionChangeCommitted);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(25, 54);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 2;
            this.label23.Text = "PLC型号：";
            // 
            // cboDeviceModel
            // 
            this.cboDeviceModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDeviceModel.FormattingEnabled = true;
            this.cboDeviceModel.Location = new System.Drawing.Point(81, 19);
            this.cboDeviceModel.Name = "cboDeviceModel";
            this.cboDeviceModel.Size = new System.Drawing.Size(121, 20);
            this.cboDeviceModel.TabIndex = 2;
            this.cboDeviceModel.SelectedIndexChanged += new System.EventHandler(this.cboDeviceModel_SelectedIndexChanged);
            this.cboDeviceModel.SelectionChangeCommitted += new System.EventHandler(this.cboDeviceModel_SelectionChangeCommitted);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "GD型号：";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.numGD_Station);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.cboStopBits);
            this.groupBox6.Controls.Add(this.cboParity);
            this.groupBox6.Controls.Add(this.cboDataBits);
            this.groupBox6.Controls.Add(this.cboBaudrate);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Location = new System.Drawing.Point(257, 15);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(209, 177);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "② 选择 串行通讯设置";
            // 
            // cboStopBits
            // 
            this.cboStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStopBits.FormattingEnabled = true;
            this.cboStopBits.Location = new System.Drawing.Point(73, 143);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Size = new System.Drawing.Size(121, 20);
            this.cboStopBits.TabIndex = 7;
            this.cboStopBits.SelectionChangeCommitted += new System.EventHandler(this.cboStopBits_SelectionChangeCommitted);
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Location = new System.Drawing.Point(73, 112);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(121, 20);
            this.cboParity.TabIndex = 6;
            this.cboParity.SelectionChangeCommitted += new System.EventHandler(this.cboParity_SelectionChangeCommitted);
            // 
            // cboDataBits
            // 
            this.cboDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDataBits.FormattingEnabled = true;
            this.cboDataBits.Location = new System.Drawing.Point(73, 81);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Size = new System.Drawing.Size(121, 20);
            this.cboDataBits.TabIndex = 5;
            this.cboDataBits.SelectionChangeCommitted += new System.EventHandler(this.cboDataBits_SelectionChangeCommitted);
            // 
            // cboBaudrate
            // 
            this.cboBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudrate.FormattingEnabled = true;
            this.cboBaudrate.Location = new System.Drawing.Point(73, 50);
            this.cboBaudrate.Name = "cboBaudrate";
            this.cboBaudrate.Size = new System.Drawing.Size(121, 20);
            this.cboBaudrate.TabIndex = 4;
            this.cboBaudrate.SelectionChangeCommitted += new System.EventHandler(this.cboBaudrate_SelectionChangeCommitted);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(25, 150);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 12);
            this.label19.TabIndex = 3;
            this.label19.Text = "停止位";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(25, 119);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "奇偶校验";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(25, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "数据位";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(25, 55);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "波特率";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(105, 198);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(298, 198);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(87, 28);
            this.button2.TabIndex = 8;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "站号：";
            // 
            // numGD_Station
            // 
            this.numGD_Station.Location = new System.Drawing.Point(73, 20);
            this.numGD_Station.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numGD_Station.Name = "numGD_Station";
            this.numGD_Station.Size = new System.Drawing.Size(120, 21);
            this.numGD_Station.TabIndex = 9;
            this.numGD_Station.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FormSelectDevice
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(478, 238);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectDevice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GDPro 设置设备信息";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormSelectDevice_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGD_Station)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Seeds the static state before Load runs: the model enum is shifted down by one to a
        /// combo position, the PLC enum value is used directly as the PLC combo position, and the
        /// four serial indices are the integer values of GDHead's current enums, which Load then
        /// uses as combo positions.
        /// </summary>
        public FormSelectDevice(GDModelEnum _iGD, PLCTypeEnum _iPLC)
        {
            // Must come first so the controls exist; no combo holds items at this point.
            InitializeComponent();

            indexModel = (int)_iGD - 1;
            indexPlc = (int)_iPLC;

            indexBaut = (int)GDHead.Baudrate;
            indexData = (int)GDHead.DataBits;
            indexParity = (int)GDHead.Parity;
            indexStop = (int)GDHead.StopBits;
        }

        #region --- 窗体相关 ---
        /// <summary>
        /// The combos are filled in this order because selecting a device model can change indexPlc
        /// before the PLC combo is filled and selected.
        /// </summary>
        private void FormSelectDevice_Load(object sender, EventArgs e)
        {
            // The station box accepts 0 to 255; a value outside that range is rejected with
            // ArgumentOutOfRangeException.
            this.numGD_Station.Value = GDHead.GDStation;
            #region ---GD型号下拉框初始化---
            this.cboDeviceModel.Items.Clear();
            this.cboDeviceModel.Items.Add("GD412");
            this.cboDeviceModel.Items.Add("Gutor触摸屏");
            // A model the list does not hold (GD815, GD815V from a project file) shows no selection.
            this.cboDeviceModel.SelectedIndex = indexModel < this.cboDeviceModel.Items.Count ? indexModel : -1;
            #endregion
            #region ---PLC_ModeShow型号下拉框初始化---
            this.cboPLC_Type.Items.Clear();
            this.cboPLC_Type.Items.Add(PLC_ModeShow);
            this.cboPLC_Type.Items.Add(PLC_ModeShow_CZ);
            this.cboPLC_Type.Items.Add("ModbusRTU");
            this.cboPLC_Type.Items.Add("ModbusSlave");
            this.cboPLC_Type.Items.Add("Mitsubishi");
            this.cboPLC_Type.Items.Add("Siemens");
            this.cboPLC_Type.Items.Add("Delta");
            this.cboPLC_Type.Items.Add("Scheider TWDI");
            this.cboPLC_Type.Items.Add("Xinje XC");
            this.cboPLC_Type.Items.Add("Xinje XD");
            // Selecting here raises cboPLC_Type_SelectedIndexChanged, which positions the station
            // row; indexPlc must be below the ten items, since SelectedIndex only accepts -1 up to
            // Items.Count - 1.
            this.cboPLC_Type.SelectedIndex = indexPlc;
            #endregion
            #region ---Baudrate下拉框初始化---
            this.cboBaudrate.Items.Clear();
            this.cboBaudrate.Items.Add("4800 b/s");
            this.cboBaudrate.Items.Add("9600 b/s");            
            this.cboBaudrate.Items.Add("19200 b/s");
            this.cboBaudrate.Items.Add("38400 b/s");
            this.cboBaudrate.Items.Add("57600 b/s");
            this.cboBaudrate.Items.Add("115200 b/s");
            // Positions 0 to 5 match the cases of the OK handler's baud switch; for example,
            // position 1 becomes Baud9600.
            this.cboBaudrate.SelectedIndex = indexBaut;
            #endregion
            #region ---DataBits和Parity下拉框初始化---
            this.cboDataBits.Items.Clear();
            this.cboParity.Items.Clear();
            // These lists follow GDHead.PLCType, the PLC stored before this dialog opened, not
            // indexPlc. The first group has no '无' parity entry, so parity index 2 fits only the
            // other two groups. A PLC type in none of the groups leaves both lists empty.
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Mitsubishi:
                case PLCTypeEnum.PLC_Delta:
                case PLCTypeEnum.PLC_YongHong:
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                case PLCTypeEnum.Sanch_SMC:
                    this.cboDataBits.Items.Add("8 Bit");
                    this.cboDataBits.Items.Add("7 Bit");
                    this.cboParity.Items.Add("奇检验");
                    this.cboParity.Items.Add("偶检验");
                    break;
                case PLCTypeEnum.PLC_CZ_HX:
                case PLCTypeEnum.PLC_CZ_CRAUZ:
                    this.cboDataBits.Items.Add("8 Bit");
                    this.cboDataBits.Items.Add("7 Bit");
                    this.cboParity.Items.Add("奇检验");
                    this.cboParity.Items.Add("偶检验");
                    this.cboParity.Items.Add("无");
                    break;
                case PLCTypeEnum.PLC_ModbusRTU:
                case PLCTypeEnum.PLC_ModbusSlave:
                case PLCTypeEnum.PLC_Siemens:
                case PLCTypeEnum.PLC_Schneider:
                case PLCTypeEnum.PLC_Xinje_XC:
                case PLCTypeEnum.PLC_Xinje_XD:
                case PLCTypeEnum.PLC_National:
                case PLCTypeEnum.PLC_LGProgram:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                case PLCTypeEnum.Sanch_S2800:
                case PLCTypeEnum.Sanch_S3800:
                case PLCTypeEnum.Sanch_SDA2:
                    this.cboDataBits.Items.Add("8 Bit");
                    this.cboDataBits.Items.Add("7 Bit");
                    this.cboParity.Items.Add("奇检验");
                    this.cboParity.Items.Add("偶检验");
                    this.cboParity.Items.Add("无");
                    break;
            }
            // Both positions must exist in the lists just filled, or WinForms throws
            // ArgumentOutOfRangeException.
            this.cboDataBits.SelectedIndex = indexData;
            this.cboParity.SelectedIndex = indexParity;
            #endregion
            #region ---StopBits下拉框初始化---
            this.cboStopBits.Items.Clear();
            this.cboStopBits.Items.Add("1 Bit");
            this.cboStopBits.Items.Add("2 Bit");
            this.cboStopBits.SelectedIndex = indexStop;
            #endregion
            //设置当前模式
            SetCurrentMode();
        }
        /// <summary>
        /// Writes into label22 a description of the protocol function code or work mode for
        /// indexPlc, which is cast straight to PLCTypeEnum, so the combo position is read as the
        /// enum value. The device model handler also calls this because model position 1 changes
        /// the text.
        /// </summary>
        private void SetCurrentMode()
        {
            switch ((PLCTypeEnum)indexPlc)
            {
                case PLCTypeEnum.PLC_CZ_HX:
                case PLCTypeEnum.PLC_CZ_CRAUZ:
                case PLCTypeEnum.PLC_ModbusRTU:
                case PLCTypeEnum.PLC_ModbusSlave:
                case PLCTypeEnum.PLC_Siemens:
                case PLCTypeEnum.PLC_Schneider:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    sch_cz = "PLC当前功能码：0x03";
                    break;
                case PLCTypeEnum.PLC_National:
                    sch_cz = "PLC当前功能码：0x03H(Hold)/0x03X(Input)";
                    break;
                case PLCTypeEnum.Sanch_S2800:
                    sch_cz = "PLC当前功能码：0x03W(Hold)/0x02W(Input)";
                    break;
                case PLCTypeEnum.Sanch_S3800:
                    sch_cz = "PLC当前功能码：0x03W(Hold)";
                    break;
				case PLCTypeEnum.PLC_Mitsubishi:
				case PLCTypeEnum.PLC_Delta:
				case PLCTypeEnum.PLC_YongHong:
				case PLCTypeEnum.Sanch_SMC:
					sch_cz = "PLC工作模式：RS-232式编程口";
					break;
				case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
				case PLCTypeEnum.PLC_Omron_CPM_CQ:
                    sch_cz = "PLC工作模式：FINS后两字节";
					break;
                case PLCTypeEnum.PLC_Xinje_XC:
				case PLCTypeEnum.PLC_Xinje_XD:
					sch_cz = "PLC当前功能码：0x03/0x04";
					break;
                case PLCTypeEnum.PLC_LGProgram:
                    sch_cz = "PLC当前功能码：1230H";
                    break;
                case PLCTypeEnum.Sanch_SDA2:
                    sch_cz = "PLC当前功能码：0x43";
                    break;
            }
            // This check runs after the switch, so model position 1 shows the 1230H code whatever
            // PLC is chosen.
            if (indexModel == 1)
            {
                sch_cz = "PLC当前功能码：1230H";
            }
            label22.Text = sch_cz;
        }
        /// <summary>
        /// Rebuilds the data-bit and parity lists for indexPlc, then forces all four serial indices
        /// to that PLC's defaults and discards earlier picks. Types in the default branch get only
        /// '8 Bit', which agrees with every default below that sets indexData to 0 for them.
        /// </summary>
        private void SetShowMode()
        {
            cboDataBits.Items.Clear();
            cboParity.Items.Clear();
            switch ((PLCTypeEnum)indexPlc)
            {
                case PLCTypeEnum.PLC_CZ_HX:
                case PLCTypeEnum.PLC_CZ_CRAUZ:
                    cboDataBits.Items.Add("8 Bit");
                    cboDataBits.Items.Add("7 Bit");
                    cboParity.Items.Add("奇检验");
                    cboParity.Items.Add("偶检验");
                    cboParity.Items.Add("无");
                    break;
                case PLCTypeEnum.PLC_Mitsubishi:
                case PLCTypeEnum.PLC_Delta:
                case PLCTypeEnum.PLC_YongHong:
				case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
				case PLCTypeEnum.PLC_Omron_CPM_CQ:
				case PLCTypeEnum.Sanch_SMC:
					cboDataBits.Items.Add("8 Bit");
                    cboDataBits.Items.Add("7 Bit");
                    cboParity.Items.Add("奇检验");
                    cboParity.Items.Add("偶检验");
					break;
				default:
                    cboDataBits.Items.Add("8 Bit");
                    cboParity.Items.Add("奇检验");
                    cboParity.Items.Add("偶检验");
                    cboParity.Items.Add("无");
                    break;
            }
            #region ---默认通讯设置---
            //多次操作之后 重置通讯设置
            switch ((PLCTypeEnum)indexPlc)
            {
                case PLCTypeEnum.PLC_CZ_HX:
                case PLCTypeEnum.PLC_CZ_CRAUZ:
                case PLCTypeEnum.PLC_ModbusRTU:
                case PLCTypeEnum.PLC_ModbusSlave:
                case PLCTypeEnum.PLC_Siemens:
                case PLCTypeEnum.PLC_Schneider:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    //默认 9600 8 偶检验 1
                    indexBaut = 1;
                    indexData = 0;
                    indexParity = 1;
                    indexStop = 0;
                    break;
                case PLCTypeEnum.PLC_National:
                    //默认 9600 8 奇检验 1
                    indexBaut = 1;
                    indexData = 0;
                    indexParity = 0;
                    indexStop = 0;
                    break;
				case PLCTypeEnum.PLC_Mitsubishi:
				case PLCTypeEnum.PLC_Delta:
				case PLCTypeEnum.PLC_YongHong:
                case PLCTypeEnum.Sanch_SMC:
                    //默认 9600 7 偶检验 1
					indexBaut = 1;
					indexData = 1;
					indexParity = 1;
					indexStop = 0;
					break;
				case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
				case PLCTypeEnum.PLC_Omron_CPM_CQ:
                    //默认 9600 7 偶检验 2
					indexBaut = 1;
					indexData = 1;
					indexParity = 1;
					indexStop = 1;
					break;
				// Xinje defaults: baud index 2 (19200 b/s), 8 data bits, even parity, 1 stop bit.
				case PLCTypeEnum.PLC_Xinje_XC:
				case PLCTypeEnum.PLC_Xinje_XD:
					indexBaut = 2;
					indexData = 0;
					indexParity = 1;
					indexStop = 0;
					break;
				// LG programming port: 38400 b/s, 8 bits, parity index 2 ('无'), 1 stop bit; the
				// default branch above provides the three parity items this needs.
				case PLCTypeEnum.PLC_LGProgram:
					indexBaut = 3;
					indexData = 0;
					indexParity = 2;
					indexStop = 0;
					break;
				// S2800: 9600 b/s, 8 bits, no parity, 1 stop bit; S3800 below differs only in
				// using 2 stop bits.
				case PLCTypeEnum.Sanch_S2800:
					indexBaut = 1;
					indexData = 0;
					indexParity = 2;
					indexStop = 0;
					break;
				case PLCTypeEnum.Sanch_S3800:
					indexBaut = 1;
					indexData = 0;
					indexParity = 2;
					indexStop = 1;
					break;
                // SDA2: 38400 b/s, 8 bits, even parity, 1 stop bit.
                case PLCTypeEnum.Sanch_SDA2:
                    indexBaut = 3;
                    indexData = 0;
                    indexParity = 1;
                    indexStop = 0;
                    break;
            }
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the commit
            // handlers do not run again; the fields were already set above. A PLC type that
            // matches no case keeps the earlier indices.
            cboBaudrate.SelectedIndex = indexBaut;
            cboDataBits.SelectedIndex = indexData;
            cboParity.SelectedIndex = indexParity;
            cboStopBits.SelectedIndex = indexStop;
            #endregion
        }
        #region --- 选择选项（控件）等值改变产生的影响 ---
        /// <summary>
        /// Only user choices reach here; the label is refreshed because model position 1 replaces
        /// the PLC mode text.
        /// </summary>
        private void cboDeviceModel_SelectionChangeCommitted(object sender, EventArgs e)//型号改变事件
        {
            indexModel = cboDeviceModel.SelectedIndex;
            SetCurrentMode();
        }
        /// <summary>
        /// Updates the mode label, then SetShowMode refills the data-bit and parity lists and
        /// resets the serial settings to this PLC's defaults, so choosing a PLC drops any serial
        /// values picked before.
        /// </summary>
        private void cboPlc_SelectionChangeCommitted(object sender, EventArgs e)//PLC型号改变事件
        {
            indexPlc = cboPLC_Type.SelectedIndex;
            SetCurrentMode();
            SetShowMode();

        }
        /// <summary>
        /// Each serial handler only stores the combo position; the OK handler turns it into a
        /// GDHead enum and a display string.
        /// </summary>
        private void cboBaudrate_SelectionChangeCommitted(object sender, EventArgs e)//通讯速率改变事件
        {
            indexBaut = cboBaudrate.SelectedIndex;
        }
        private void cboDataBits_SelectionChangeCommitted(object sender, EventArgs e)//数据位改变事件
        {
            indexData = cboDataBits.SelectedIndex;
        }
        private void cboParity_SelectionChangeCommitted(object sender, EventArgs e)//较验位数据改变事件
        {
            indexParity = cboParity.SelectedIndex;
        }
        private void cboStopBits_SelectionChangeCommitted(object sender, EventArgs e)//停止位改变事件
        {
            
            indexStop = cboStopBits.SelectedIndex;
        }
        /// <summary>
        /// Stores the check state in bChkPLC485; the designer creates this box hidden and disabled.
        /// </summary>
        private void cboxPLC485_Click(object sender, EventArgs e)//PLC485改变事件
        {
            cboxPLC485.Checked = cboxPLC485.Checked;
            bChkPLC485 = cboxPLC485.Checked;
        }
        #endregion
        #region --- 确定和取消操作---       
        /// <summary>
        /// Converts the static indices into GDHead settings and display names, pushes them to the
        /// status bar and editor panel, marks the project as changed and saves the indices as user
        /// settings. This button is the AcceptButton with DialogResult OK, so Enter also runs it,
        /// and a form shown with ShowDialog closes afterwards.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)//确定按键控制
        {
            // The station box is limited to 0 to 255, so the cast to byte cannot wrap.
            GDHead.GDStation = (byte)this.numGD_Station.Value;
            #region 获取设备名称

            #region 设备名称
            switch (indexModel)
            {
                // Only the last assignment to sCHN_GD counts, so position 0 shows GD412 and
                // position 1 shows the touch-screen name.
                case 0:
                    GDHead.GDModel = GDModelEnum.ModelGD412;
                    sCHN_GD = "Gutor触摸屏";
                    sCHN_GD = "GD412";
                    iDeviceWidth = 576;
                    iDeviceHeight = 192;
                    iFormStartX = 150;
                    iFormStartY = 60;
                    break;
                case 1:
                // Position 2 is not in the model list. It can still arrive here when the
                // constructor gives it, Load leaves the combo unselected, and the user does not
                // commit a model.
                case 2:
                    if (indexModel == 1)
                    {
                        GDHead.GDModel = GDModelEnum.ModelHD7201;
                        sCHN_GD = "HD7201";
                        sCHN_GD = "Gutor触摸屏";
                    }
                    else
                    {
                        GDHead.GDModel = GDModelEnum.ModelGD815V;
                        sCHN_GD = "Gutor触摸屏";
                    }
                    iDeviceWidth = 576;
                    iDeviceHeight = 192;
                    iFormStartX = 150;
                    iFormStartY = 60;
                    break;
            }
            #endregion
            #region PLC名称
            // Positions above 18 leave GDHead.PLCType unchanged, but the name switch below still
            // runs.
            if (indexPlc <= 18)
            {
                GDHead.PLCType = (PLCTypeEnum)indexPlc;
            }
            switch ((PLCTypeEnum)indexPlc)
            {
                case PLCTypeEnum.PLC_CZ_HX:
                    sCHN_PLC = PLC_ModeShow;
                    break;
                case PLCTypeEnum.PLC_CZ_CRAUZ:
                    sCHN_PLC = PLC_ModeShow_CZ;
                    break;
                case PLCTypeEnum.Sanch_SMC:
                    sCHN_PLC = "Sanch SMC";
                    break;
                case PLCTypeEnum.Sanch_S2800:
                    sCHN_PLC = "Sanch S2800";
                    break;
                case PLCTypeEnum.Sanch_S3800:
                    sCHN_PLC = "Sanch S3800";
                    break;
                case PLCTypeEnum.Sanch_SDA2:
                    sCHN_PLC = "Sanch SDA2";
                    break;
                case PLCTypeEnum.PLC_ModbusRTU:
                    sCHN_PLC = "ModbusRTU";
                    break;
                case PLCTypeEnum.PLC_ModbusSlave:
                    sCHN_PLC = "ModbusSlave";
                    break;
                case PLCTypeEnum.PLC_Mitsubishi:
                    sCHN_PLC = "Mitsubishi";
                    break;
                case PLCTypeEnum.PLC_Siemens:
                    sCHN_PLC = "Siemens";
                    break;
                case PLCTypeEnum.PLC_Delta:
                    sCHN_PLC = "Delta";
                    break;
                case PLCTypeEnum.PLC_Xinje_XC:
                    sCHN_PLC = "Xinje XC";
                    break;
                case PLCTypeEnum.PLC_Xinje_XD:
                    sCHN_PLC = "Xinje XD";
                    break;
                case PLCTypeEnum.PLC_YongHong:
                    sCHN_PLC = "YongHong FBs";
                    break;
                case PLCTypeEnum.PLC_National:
                    sCHN_PLC = "National FP1";
                    break;
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                    sCHN_PLC = "Omron CP1-CJ1-CJ2-CS1";
                    break;
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                    sCHN_PLC = "Omron CPM-CQ";
                    break;
                case PLCTypeEnum.PLC_Schneider:
                    sCHN_PLC = "Scheider TWDI";
                    break;
                case PLCTypeEnum.PLC_LGProgram:
                    sCHN_PLC = "LG MasterK";
                    break;
                case PLCTypeEnum.PLC_LGModbus:
                    sCHN_PLC = "LG Cnet";
                    break;
                case PLCTypeEnum.PLC_Free:
                    sCHN_PLC = "Free Protocol";
                    break;

            }
            #endregion
            #region 波特率名称
            // An index that matches no case, such as -1, leaves both the GDHead value and the
            // static string unchanged; the data-bit, parity and stop-bit switches below behave the
            // same way.
            switch (indexBaut)
            {
                case 0:
                    GDHead.Baudrate = BaudrateEnum.Baud4800;
                    sCHN_Baj = "4800 b/s";
                    break;

                case 1:
                    GDHead.Baudrate = BaudrateEnum.Baud9600;
                    sCHN_Baj = "9600 b/s";
                    break;

                case 2:
                    GDHead.Baudrate = BaudrateEnum.Baud19200;
                    sCHN_Baj = "19200 b/s";
                    break;

                case 3:
                    GDHead.Baudrate = BaudrateEnum.Baud38400;
                    sCHN_Baj = "38400 b/s";
                    break;

                case 4:
                    GDHead.Baudrate = BaudrateEnum.Baud57600;
                    sCHN_Baj = "57600 b/s";
                    break;

                case 5:
                    GDHead.Baudrate = BaudrateEnum.Baud115200;
                    sCHN_Baj = "115200 b/s";
                    break;
            }
            #endregion
            #region 数据位名称
            switch (indexData)
            {
                case 0:
                    GDHead.DataBits = DataBitsEnum.DataBits_8;
                    sCHN_Dat = "8 Bit";
                    break;

                case 1:
                    GDHead.DataBits = DataBitsEnum.DataBits_7;
                    sCHN_Dat = "7 Bit";
                    break;
            }
            #endregion
            #region 较验
            switch (indexParity)
            {
                case 0:
                    GDHead.Parity = ParityEnum.Odd;
                    sCHN_Par = "奇检验";
                    break;

                case 1:
                    GDHead.Parity = ParityEnum.Even;
                    sCHN_Par = "偶检验";
                    break;

                case 2:
                    GDHead.Parity = ParityEnum.None;
                    sCHN_Par = "无";
                    break;
            }
            #endregion
            #region 停止位名称
            switch (indexStop)
            {
                case 0:
                    GDHead.StopBits = StopBitsEnum.StopBits_1;
                    sCHN_Stp = "1 Bit";
                    break;

                case 1:
                    GDHead.StopBits = StopBitsEnum.StopBits_2;
                    sCHN_Stp = "2 Bit";
                    break;
            }
            #endregion
            #endregion
            // With indices 1, 0, 1, 0 the third part reads '9600 b/s,8 Bit,偶检验,1 Bit'.
            GDAppMain.MainFrmForChildAccess.UpdateStatusBar(sCHN_GD, sCHN_PLC, sCHN_Baj + "," + sCHN_Dat + "," + sCHN_Par + "," + sCHN_Stp);
            //加载触摸屏初始化默认设置
            UserData.InitGDHead();
            #region 动态控制GD界面设置
            GDAppMain.FrmEdit.GDTypeSelected = true;

            GDAppMain.FrmEdit.PanelForImage.Location = new System.Drawing.Point(iFormStartX, iFormStartY);
            // The 6 extra pixels make room for the Fixed3D border; for example, 576x192 gives a
            // panel of 582x198.
            GDAppMain.FrmEdit.PanelForImage.Size = new System.Drawing.Size(iDeviceWidth + 6, iDeviceHeight + 6);
            GDAppMain.FrmEdit.PanelForImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            GDAppMain.FrmEdit.PanelForImage.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            #endregion
            // Refreshes the project tree's function node, then flags the project as needing a
            // save.
            GDAppMain.FrmPrj.UpdatePrjTree_FunctionNode();
            GDVar.bNeedSaveProject = true;
            #region 保存默认模式
            // GDType stores indexModel + 1, the inverse of the constructor's - 1, so position 0 is
            // saved as '1'; the other five are saved as raw combo positions.
            Properties.Settings.Default.GDType = (indexModel + 1).ToString();
            Properties.Settings.Default.PLCType = indexPlc.ToString();
            Properties.Settings.Default.Baudrate = indexBaut.ToString();
            Properties.Settings.Default.DataBits = indexData.ToString();
            Properties.Settings.Default.Parity = indexParity.ToString();
            Properties.Settings.Default.StopBits = indexStop.ToString();
            Properties.Settings.Default.Save();
            #endregion
        }

        /// <summary>
        /// Esc also reaches here because this is the CancelButton. GDHead and the settings stay as
        /// they were, but static indices changed by the commit handlers keep their values until the
        /// next constructor call.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)//取消按键控制
        {
            Close();
        }
        #endregion
        #endregion

        #region --- 选项联动控制 ---
        private void cboDeviceModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the second model forces indexPlc to 2 and locks the PLC combo, which shows
            // that PLC. While Load has not filled the combo yet, Load selects indexPlc itself.
            if (cboDeviceModel.SelectedIndex == 1)
            {
                indexPlc = 2;
                if (cboPLC_Type.Items.Count > indexPlc) cboPLC_Type.SelectedIndex = indexPlc;
                cboPLC_Type.Enabled = false;
            }
            else
            {
                // Any other model, including -1, enables the PLC combo again without changing
                // indexPlc.
                cboPLC_Type.Enabled = true;
            }
        }
        /// <summary>
        /// Lays out the four serial rows in 32-pixel steps, starting from the station row's
        /// position. Only PLC position 3 shows the station box, which pushes the rows down one
        /// step. With label2 at y 22, the labels land at 54, 86, 118 and 150 when the station is
        /// shown, and at 22, 54, 86 and 118 when it is not.
        /// </summary>
        private void cboPLC_Type_SelectedIndexChanged(object sender, EventArgs e)//站号显示及串口设置排列
        {
            bool showStation;
            // Point is a struct, so these are copies; moving them does not move label2 or the
            // station box.
            Point labelLocation = label2.Location;
            Point boxLocation = numGD_Station.Location;
            if (cboPLC_Type.SelectedIndex == 3)
            {
                showStation = true;
                labelLocation.Y += 32;
                boxLocation.Y += 32;
            }
            else
            {
                // The hidden station is reset to 1, so the OK handler stores station 1 for every
                // other PLC.
                numGD_Station.Value = 1;
                showStation = false;
            }
            label2.Visible = showStation;
            numGD_Station.Visible = showStation;
            label16.Location = labelLocation;
            labelLocation.Y += 32;
            label17.Location = labelLocation;
            labelLocation.Y += 32;
            label18.Location = labelLocation;
            labelLocation.Y += 32;
            label19.Location = labelLocation;
            cboBaudrate.Location = boxLocation;
            boxLocation.Y += 32;
            cboDataBits.Location = boxLocation;
            boxLocation.Y += 32;
            cboParity.Location = boxLocation;
            boxLocation.Y += 32;
            cboStopBits.Location = boxLocation;
        }
        #endregion
    }
}
