/*
 * Edits the ten function-key entries held in GDVar.HFKey through a grid of keys and three panels
 * for coil, register and jump settings. On load, the grid rows and the controls are filled, and
 * the number ranges and combo lists are chosen by GDHead.PLCType. Clicking a row stores its index
 * in the static OldRowIndex and reloads the panels through SoftKeyMyData. Every control handler
 * writes straight into GDVar.HFKey[OldRowIndex], so there is no separate apply step and closing
 * keeps every change. OldRowIndex must be set before SoftKeyMyData runs, because setting the
 * numeric boxes there raises their ValueChanged handlers, which write back into that entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
    /// <summary>
    /// Edits go into GDVar.HFKey as they happen, and the grid handlers set GDVar.bNeedSaveProject;
    /// the close button only returns DialogResult.OK and there is no cancel path.
    /// </summary>
    public class FormHFKey : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbSoftKey;
        private System.Windows.Forms.GroupBox gbCoil;
        private System.Windows.Forms.RadioButton rbCoilPress;
        public System.Windows.Forms.Label HFKeyCoilStationLabel;
        private System.Windows.Forms.Label lblCoilNo;
        private System.Windows.Forms.RadioButton rbCoilReverse;
        private System.Windows.Forms.NumericUpDown numCoilNo;
        public System.Windows.Forms.NumericUpDown HFKeyCoilStationNumUpDown;
        private System.Windows.Forms.RadioButton rbCoilSetOff;
        public System.Windows.Forms.ComboBox HFKeyCoilTypeComboBox;
        public System.Windows.Forms.ComboBox HFKeyCoilNoComboBox;
        private System.Windows.Forms.RadioButton rbCoilSet;
        private System.Windows.Forms.GroupBox gbReg;
        private System.Windows.Forms.NumericUpDown numRegValue;
        private System.Windows.Forms.Label lblRegValue;
        private System.Windows.Forms.NumericUpDown numRegNumber;
        private System.Windows.Forms.Label lblRegNumber;
        private System.Windows.Forms.NumericUpDown numRegNo;
        public System.Windows.Forms.ComboBox HFKeyRegTypeComboBox;
        private System.Windows.Forms.Label lblRegTypeAndNo;
        public System.Windows.Forms.NumericUpDown HFKeyRegStationNumUpDown;
        public System.Windows.Forms.Label HFKeyRegStationLabel;
        private System.Windows.Forms.GroupBox gbJump;
        private System.Windows.Forms.NumericUpDown numPageNo;
        private System.Windows.Forms.RadioButton rbJumpAlarmPage;
        private System.Windows.Forms.RadioButton rbJumpPasswordPage;
        private System.Windows.Forms.RadioButton rbJumpDateTimePage;
        private System.Windows.Forms.RadioButton rbJumpPage;
        private System.Windows.Forms.Label lblJump;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.DataGridView DGVHFKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn CKeyNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn CKeyFunc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CKeyEncrypt;

        /// <summary>
        /// Static, so it survives closing and reopening the form; every value handler below indexes
        /// GDVar.HFKey with it, so it must name the row whose data the panels show.
        /// </summary>
        static int OldRowIndex = 0;               // 上次點選的列
        static int OldColumnIndex = 0;

        // 各欄位的說明文字
        static string sModEnabled = "啟用";
        static string sModDisabled = "停用";
        /// <summary>
        /// Column 2 texts, chosen by HFKey.Encrypt.
        /// </summary>
        static string sModEncrypt = "加密";
        static string sModUnencrypt = "不加密";
        /// <summary>
        /// Column 1 texts, one for each of SetCoil, SetReg and JumpObj; the double-click handler
        /// also uses them to show the next function in its cycle.
        /// </summary>
        static string sModFunc0 = "設定目標線圈";
        static string sModFunc1 = "設定目標暫存器";
        static string sModFunc2 = "跳出";
        /// <summary>
        /// Scratch value reused for each row written: the enabled or disabled text that follows the
        /// key name, e.g. "F3:" plus this text for row index 2.
        /// </summary>
        string sModEnabAndEncrypt = string.Empty;     // 顯示在SOFT KEY 鍵名後的狀態文字

        /// <summary>
        /// 重写dispose方法
        /// </summary>
        /// <param name="disposing">方法被调用的原因</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbSoftKey = new System.Windows.Forms.GroupBox();
            this.DGVHFKey = new System.Windows.Forms.DataGridView();
            this.CKeyNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CKeyFunc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CKeyEncrypt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbCoil = new System.Windows.Forms.GroupBox();
            this.rbCoilPress = new System.Windows.Forms.RadioButton();
            this.HFKeyCoilStationLabel = new System.Windows.Forms.Label();
            this.lblCoilNo = new System.Windows.Forms.Label();
            this.rbCoilReverse = new System.Windows.Forms.RadioButton();
            this.numCoilNo = new System.Windows.Forms.NumericUpDown();
            this.HFKeyCoilStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.rbCoilSetOff = new System.Windows.Forms.RadioButton();
            this.HFKeyCoilTypeComboBox = new System.Windows.Forms.ComboBox();
            this.HFKeyCoilNoComboBox = new System.Windows.Forms.ComboBox();
            this.rbCoilSet = new System.Windows.Forms.RadioButton();
            this.gbReg = new System.Windows.Forms.GroupBox();
            this.numRegValue = new System.Windows.Forms.NumericUpDown();
            this.lblRegValue = new System.Windows.Forms.Label();
            this.numRegNumber = new System.Windows.Forms.NumericUpDown();
            this.lblRegNumber = new System.Windows.Forms.Label();
            this.numRegNo = new System.Windows.Forms.NumericUpDown();
            this.HFKeyRegTypeComboBox = new System.Windows.Forms.ComboBox();
            this.lblRegTypeAndNo = new System.Windows.Forms.Label();
            this.HFKeyRegStationNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.HFKeyRegStationLabel = new System.Windows.Forms.Label();
            this.gbJump = new System.Windows.Forms.GroupBox();
            this.numPageNo = new System.Windows.Forms.NumericUpDown();
            this.rbJumpAlarmPage = new System.Windows.Forms.RadioButton();
            this.rbJumpPasswordPage = new System.Windows.Forms.RadioButton();
            this.rbJumpDateTimePage = new System.Windows.Forms.RadioButton();
            this.rbJumpPage = new System.Windows.Forms.RadioButton();
            this.lblJump = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbSoftKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVHFKey)).BeginInit();
            this.gbCoil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCoilNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HFKeyCoilStationNumUpDown)).BeginInit();
            this.gbReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRegValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HFKeyRegStationNumUpDown)).BeginInit();
            this.gbJump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageNo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSoftKey
            // 
            this.gbSoftKey.Controls.Add(this.DGVHFKey);
            this.gbSoftKey.Location = new System.Drawing.Point(13, 8);
            this.gbSoftKey.Name = "gbSoftKey";
            this.gbSoftKey.Size = new System.Drawing.Size(320, 300);
            this.gbSoftKey.TabIndex = 0;
            this.gbSoftKey.TabStop = false;
            this.gbSoftKey.Text = "軟鍵設定";
            // 
            // DGVHFKey
            // 
            this.DGVHFKey.AllowUserToAddRows = false;
            this.DGVHFKey.AllowUserToDeleteRows = false;
            this.DGVHFKey.AllowUserToResizeColumns = false;
            this.DGVHFKey.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("細明體", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGVHFKey.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGVHFKey.ColumnHeadersHeight = 28;
            this.DGVHFKey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVHFKey.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CKeyNo,
            this.CKeyFunc,
            this.CKeyEncrypt});
            this.DGVHFKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVHFKey.Location = new System.Drawing.Point(3, 17);
            this.DGVHFKey.MultiSelect = false;
            this.DGVHFKey.Name = "DGVHFKey";
            this.DGVHFKey.RowHeadersWidth = 42;
            this.DGVHFKey.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGVHFKey.RowTemplate.Height = 23;
            this.DGVHFKey.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGVHFKey.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVHFKey.ShowCellErrors = false;
            this.DGVHFKey.ShowCellToolTips = false;
            this.DGVHFKey.Size = new System.Drawing.Size(314, 280);
            this.DGVHFKey.TabIndex = 0;
            this.DGVHFKey.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVHFKeyModeCellClick);
            this.DGVHFKey.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVHFKeyModeCellMouseDoubleClick);
            // 
            // CKeyNo
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CKeyNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.CKeyNo.FillWeight = 40F;
            this.CKeyNo.HeaderText = "鍵名";
            this.CKeyNo.Name = "CKeyNo";
            this.CKeyNo.ReadOnly = true;
            this.CKeyNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CKeyNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CKeyNo.Width = 110;
            // 
            // CKeyFunc
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CKeyFunc.DefaultCellStyle = dataGridViewCellStyle3;
            this.CKeyFunc.FillWeight = 40F;
            this.CKeyFunc.HeaderText = "功能";
            this.CKeyFunc.Name = "CKeyFunc";
            this.CKeyFunc.ReadOnly = true;
            this.CKeyFunc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CKeyFunc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CKeyFunc.Width = 90;
            // 
            // CKeyEncrypt
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CKeyEncrypt.DefaultCellStyle = dataGridViewCellStyle4;
            this.CKeyEncrypt.FillWeight = 20F;
            this.CKeyEncrypt.HeaderText = "加密";
            this.CKeyEncrypt.Name = "CKeyEncrypt";
            this.CKeyEncrypt.ReadOnly = true;
            this.CKeyEncrypt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CKeyEncrypt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CKeyEncrypt.Width = 70;
            // 
            // gbCoil
            // 
            this.gbCoil.Controls.Add(this.rbCoilPress);
            this.gbCoil.Controls.Add(this.HFKeyCoilStationLabel);
            this.gbCoil.Controls.Add(this.lblCoilNo);
            this.gbCoil.Controls.Add(this.rbCoilReverse);
            this.gbCoil.Controls.Add(this.numCoilNo);
            this.gbCoil.Controls.Add(this.HFKeyCoilStationNumUpDown);
            this.gbCoil.Controls.Add(this.rbCoilSetOff);
            this.gbCoil.Controls.Add(this.HFKeyCoilTypeComboBox);
            this.gbCoil.Controls.Add(this.HFKeyCoilNoComboBox);
            this.gbCoil.Controls.Add(this.rbCoilSet);
            this.gbCoil.Location = new System.Drawing.Point(345, 12);
            this.gbCoil.Name = "gbCoil";
            this.gbCoil.Size = new System.Drawing.Size(320, 90);
            this.gbCoil.TabIndex = 1;
            this.gbCoil.TabStop = false;
            this.gbCoil.Text = "設定目標線圈";
            // 
            // rbCoilPress
            // 
            this.rbCoilPress.AutoSize = true;
            this.rbCoilPress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbCoilPress.Location = new System.Drawing.Point(187, 58);
            this.rbCoilPress.Name = "rbCoilPress";
            this.rbCoilPress.Size = new System.Drawing.Size(107, 16);
            this.rbCoilPress.TabIndex = 9;
            this.rbCoilPress.Text = "按下開/放開關";
            this.rbCoilPress.UseVisualStyleBackColor = true;
            this.rbCoilPress.Click += new System.EventHandler(this.rbCoilSetModeCheckedChanged);
            // 
            // HFKeyCoilStationLabel
            // 
            this.HFKeyCoilStationLabel.AutoSize = true;
            this.HFKeyCoilStationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.HFKeyCoilStationLabel.Location = new System.Drawing.Point(12, 30);
            this.HFKeyCoilStationLabel.Name = "lblCoilStationNo";
            this.HFKeyCoilStationLabel.Size = new System.Drawing.Size(47, 12);
            this.HFKeyCoilStationLabel.TabIndex = 0;
            this.HFKeyCoilStationLabel.Text = "站地址:";
            // 
            // lblCoilNo
            // 
            this.lblCoilNo.AutoSize = true;
            this.lblCoilNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCoilNo.Location = new System.Drawing.Point(119, 29);
            this.lblCoilNo.Name = "lblCoilNo";
            this.lblCoilNo.Size = new System.Drawing.Size(41, 12);
            this.lblCoilNo.TabIndex = 2;
            this.lblCoilNo.Text = "位址 :";
            // 
            // rbCoilReverse
            // 
            this.rbCoilReverse.AutoSize = true;
            this.rbCoilReverse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbCoilReverse.Location = new System.Drawing.Point(132, 58);
            this.rbCoilReverse.Name = "rbCoilReverse";
            this.rbCoilReverse.Size = new System.Drawing.Size(47, 16);
            this.rbCoilReverse.TabIndex = 8;
            this.rbCoilReverse.Text = "反向";
            this.rbCoilReverse.UseVisualStyleBackColor = true;
            this.rbCoilReverse.Click += new System.EventHandler(this.rbCoilSetModeCheckedChanged);
            // 
            // numCoilNo
            // 
            this.numCoilNo.Location = new System.Drawing.Point(206, 25);
            this.numCoilNo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numCoilNo.Name = "numCoilNo";
            this.numCoilNo.Size = new System.Drawing.Size(45, 21);
            this.numCoilNo.TabIndex = 3;
            this.numCoilNo.ValueChanged += new System.EventHandler(this.numCoilNoValueChanged);
            // 
            // HFKeyCoilStationNumUpDown
            // 
            this.HFKeyCoilStationNumUpDown.Location = new System.Drawing.Point(61, 26);
            this.HFKeyCoilStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HFKeyCoilStationNumUpDown.Name = "numCoilStationNo";
            this.HFKeyCoilStationNumUpDown.Size = new System.Drawing.Size(42, 21);
            this.HFKeyCoilStationNumUpDown.TabIndex = 1;
            this.HFKeyCoilStationNumUpDown.ValueChanged += new System.EventHandler(this.numCoilStationNoValueChanged);
            // 
            // rbCoilSetOff
            // 
            this.rbCoilSetOff.AutoSize = true;
            this.rbCoilSetOff.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbCoilSetOff.Location = new System.Drawing.Point(83, 58);
            this.rbCoilSetOff.Name = "rbCoilSetOff";
            this.rbCoilSetOff.Size = new System.Drawing.Size(41, 16);
            this.rbCoilSetOff.TabIndex = 7;
            this.rbCoilSetOff.Text = "開關";
            this.rbCoilSetOff.UseVisualStyleBackColor = true;
            this.rbCoilSetOff.Click += new System.EventHandler(this.rbCoilSetModeCheckedChanged);
            // 
            // HFKeyCoilTypeComboBox
            // 
            this.HFKeyCoilTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HFKeyCoilTypeComboBox.FormattingEnabled = true;
            this.HFKeyCoilTypeComboBox.Location = new System.Drawing.Point(161, 25);
            this.HFKeyCoilTypeComboBox.Name = "cbCoilType";
            this.HFKeyCoilTypeComboBox.Size = new System.Drawing.Size(41, 20);
            this.HFKeyCoilTypeComboBox.TabIndex = 4;
            this.HFKeyCoilTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.cbCoilTypeSelectedIndexChanged);
            // 
            // HFKeyCoilNoComboBox
            // 
            this.HFKeyCoilNoComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HFKeyCoilNoComboBox.FormattingEnabled = true;
            this.HFKeyCoilNoComboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "A"});
            this.HFKeyCoilNoComboBox.Location = new System.Drawing.Point(255, 25);
            this.HFKeyCoilNoComboBox.MaxDropDownItems = 16;
            this.HFKeyCoilNoComboBox.Name = "cbCoilNo";
            this.HFKeyCoilNoComboBox.Size = new System.Drawing.Size(40, 20);
            this.HFKeyCoilNoComboBox.TabIndex = 5;
            this.HFKeyCoilNoComboBox.SelectionChangeCommitted += new System.EventHandler(this.cbCoilNoSelectedIndexChanged);
            // 
            // rbCoilSet
            // 
            this.rbCoilSet.AutoSize = true;
            this.rbCoilSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbCoilSet.Location = new System.Drawing.Point(40, 58);
            this.rbCoilSet.Name = "rbCoilSet";
            this.rbCoilSet.Size = new System.Drawing.Size(35, 16);
            this.rbCoilSet.TabIndex = 6;
            this.rbCoilSet.Text = "設定";
            this.rbCoilSet.UseVisualStyleBackColor = true;
            this.rbCoilSet.Click += new System.EventHandler(this.rbCoilSetModeCheckedChanged);
            // 
            // gbReg
            // 
            this.gbReg.Controls.Add(this.numRegValue);
            this.gbReg.Controls.Add(this.lblRegValue);
            this.gbReg.Controls.Add(this.numRegNumber);
            this.gbReg.Controls.Add(this.lblRegNumber);
            this.gbReg.Controls.Add(this.numRegNo);
            this.gbReg.Controls.Add(this.HFKeyRegTypeComboBox);
            this.gbReg.Controls.Add(this.lblRegTypeAndNo);
            this.gbReg.Controls.Add(this.HFKeyRegStationNumUpDown);
            this.gbReg.Controls.Add(this.HFKeyRegStationLabel);
            this.gbReg.Location = new System.Drawing.Point(345, 112);
            this.gbReg.Name = "gbReg";
            this.gbReg.Size = new System.Drawing.Size(320, 90);
            this.gbReg.TabIndex = 4;
            this.gbReg.TabStop = false;
            this.gbReg.Text = "設定目標暫存器";
            // 
            // numRegValue
            // 
            this.numRegValue.Location = new System.Drawing.Point(213, 52);
            this.numRegValue.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.numRegValue.Minimum = new decimal(new int[] {
            2147483647,
            0,
            0,
            -2147483648});
            this.numRegValue.Name = "numRegValue";
            this.numRegValue.Size = new System.Drawing.Size(78, 21);
            this.numRegValue.TabIndex = 8;
            this.numRegValue.ValueChanged += new System.EventHandler(this.numRegValueValueChanged);
            // 
            // lblRegValue
            // 
            this.lblRegValue.AutoSize = true;
            this.lblRegValue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRegValue.Location = new System.Drawing.Point(181, 56);
            this.lblRegValue.Name = "lblRegValue";
            this.lblRegValue.Size = new System.Drawing.Size(29, 12);
            this.lblRegValue.TabIndex = 7;
            this.lblRegValue.Text = "數值";
            // 
            // numRegNumber
            // 
            this.numRegNumber.Location = new System.Drawing.Point(78, 52);
            this.numRegNumber.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numRegNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRegNumber.Name = "numRegNumber";
            this.numRegNumber.Size = new System.Drawing.Size(40, 21);
            this.numRegNumber.TabIndex = 6;
            this.numRegNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRegNumber.ValueChanged += new System.EventHandler(this.numRegNumberValueChanged);
            // 
            // lblRegNumber
            // 
            this.lblRegNumber.AutoSize = true;
            this.lblRegNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRegNumber.Location = new System.Drawing.Point(27, 56);
            this.lblRegNumber.Name = "lblRegNumber";
            this.lblRegNumber.Size = new System.Drawing.Size(53, 12);
            this.lblRegNumber.TabIndex = 5;
            this.lblRegNumber.Text = "暫存器數";
            // 
            // numRegNo
            // 
            this.numRegNo.Location = new System.Drawing.Point(236, 25);
            this.numRegNo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numRegNo.Name = "numRegNo";
            this.numRegNo.Size = new System.Drawing.Size(55, 21);
            this.numRegNo.TabIndex = 4;
            this.numRegNo.ValueChanged += new System.EventHandler(this.numRegNoValueChanged);
            // 
            // HFKeyRegTypeComboBox
            // 
            this.HFKeyRegTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HFKeyRegTypeComboBox.FormattingEnabled = true;
            this.HFKeyRegTypeComboBox.Location = new System.Drawing.Point(173, 25);
            this.HFKeyRegTypeComboBox.Name = "cbRegType";
            this.HFKeyRegTypeComboBox.Size = new System.Drawing.Size(56, 20);
            this.HFKeyRegTypeComboBox.TabIndex = 3;
            this.HFKeyRegTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.cbRegTypeCheckedChanged);
            // 
            // lblRegTypeAndNo
            // 
            this.lblRegTypeAndNo.AutoSize = true;
            this.lblRegTypeAndNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRegTypeAndNo.Location = new System.Drawing.Point(129, 29);
            this.lblRegTypeAndNo.Name = "lblRegTypeAndNo";
            this.lblRegTypeAndNo.Size = new System.Drawing.Size(41, 12);
            this.lblRegTypeAndNo.TabIndex = 2;
            this.lblRegTypeAndNo.Text = "類型 :";
            // 
            // HFKeyRegStationNumUpDown
            // 
            this.HFKeyRegStationNumUpDown.Location = new System.Drawing.Point(77, 25);
            this.HFKeyRegStationNumUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.HFKeyRegStationNumUpDown.Name = "numRegStationNo";
            this.HFKeyRegStationNumUpDown.Size = new System.Drawing.Size(41, 21);
            this.HFKeyRegStationNumUpDown.TabIndex = 1;
            this.HFKeyRegStationNumUpDown.ValueChanged += new System.EventHandler(this.numRegStationNoValueChanged);
            // 
            // HFKeyRegStationLabel
            // 
            this.HFKeyRegStationLabel.AutoSize = true;
            this.HFKeyRegStationLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.HFKeyRegStationLabel.Location = new System.Drawing.Point(28, 29);
            this.HFKeyRegStationLabel.Name = "lblRegStationNo";
            this.HFKeyRegStationLabel.Size = new System.Drawing.Size(47, 12);
            this.HFKeyRegStationLabel.TabIndex = 0;
            this.HFKeyRegStationLabel.Text = "站地址:";
            // 
            // gbJump
            // 
            this.gbJump.Controls.Add(this.numPageNo);
            this.gbJump.Controls.Add(this.rbJumpAlarmPage);
            this.gbJump.Controls.Add(this.rbJumpPasswordPage);
            this.gbJump.Controls.Add(this.rbJumpDateTimePage);
            this.gbJump.Controls.Add(this.rbJumpPage);
            this.gbJump.Controls.Add(this.lblJump);
            this.gbJump.Location = new System.Drawing.Point(345, 212);
            this.gbJump.Name = "gbJump";
            this.gbJump.Size = new System.Drawing.Size(320, 90);
            this.gbJump.TabIndex = 3;
            this.gbJump.TabStop = false;
            this.gbJump.Text = "跳出";
            // 
            // numPageNo
            // 
            this.numPageNo.Location = new System.Drawing.Point(126, 24);
            this.numPageNo.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPageNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPageNo.Name = "numPageNo";
            this.numPageNo.Size = new System.Drawing.Size(47, 21);
            this.numPageNo.TabIndex = 5;
            this.numPageNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPageNo.Click += new System.EventHandler(this.numPageNoValueChanged);
            this.numPageNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumPageNoChanged);
            // 
            // rbJumpAlarmPage
            // 
            this.rbJumpAlarmPage.AutoSize = true;
            this.rbJumpAlarmPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbJumpAlarmPage.Location = new System.Drawing.Point(204, 57);
            this.rbJumpAlarmPage.Name = "rbJumpAlarmPage";
            this.rbJumpAlarmPage.Size = new System.Drawing.Size(71, 16);
            this.rbJumpAlarmPage.TabIndex = 4;
            this.rbJumpAlarmPage.TabStop = true;
            this.rbJumpAlarmPage.Text = "警報清單";
            this.rbJumpAlarmPage.UseVisualStyleBackColor = true;
            this.rbJumpAlarmPage.Click += new System.EventHandler(this.rbJumpPageCheckedChanged);
            // 
            // rbJumpPasswordPage
            // 
            this.rbJumpPasswordPage.AutoSize = true;
            this.rbJumpPasswordPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbJumpPasswordPage.Location = new System.Drawing.Point(79, 57);
            this.rbJumpPasswordPage.Name = "rbJumpPasswordPage";
            this.rbJumpPasswordPage.Size = new System.Drawing.Size(71, 16);
            this.rbJumpPasswordPage.TabIndex = 3;
            this.rbJumpPasswordPage.TabStop = true;
            this.rbJumpPasswordPage.Text = "密碼畫面";
            this.rbJumpPasswordPage.UseVisualStyleBackColor = true;
            this.rbJumpPasswordPage.Click += new System.EventHandler(this.rbJumpPageCheckedChanged);
            // 
            // rbJumpDateTimePage
            // 
            this.rbJumpDateTimePage.AutoSize = true;
            this.rbJumpDateTimePage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbJumpDateTimePage.Location = new System.Drawing.Point(204, 26);
            this.rbJumpDateTimePage.Name = "rbJumpDateTimePage";
            this.rbJumpDateTimePage.Size = new System.Drawing.Size(47, 16);
            this.rbJumpDateTimePage.TabIndex = 2;
            this.rbJumpDateTimePage.TabStop = true;
            this.rbJumpDateTimePage.Text = "時間";
            this.rbJumpDateTimePage.UseVisualStyleBackColor = true;
            this.rbJumpDateTimePage.Click += new System.EventHandler(this.rbJumpPageCheckedChanged);
            // 
            // rbJumpPage
            // 
            this.rbJumpPage.AutoSize = true;
            this.rbJumpPage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbJumpPage.Location = new System.Drawing.Point(79, 26);
            this.rbJumpPage.Name = "rbJumpPage";
            this.rbJumpPage.Size = new System.Drawing.Size(47, 16);
            this.rbJumpPage.TabIndex = 1;
            this.rbJumpPage.TabStop = true;
            this.rbJumpPage.Text = "頁面";
            this.rbJumpPage.UseVisualStyleBackColor = true;
            this.rbJumpPage.Click += new System.EventHandler(this.rbJumpPageCheckedChanged);
            // 
            // lblJump
            // 
            this.lblJump.AutoSize = true;
            this.lblJump.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblJump.Location = new System.Drawing.Point(27, 28);
            this.lblJump.Name = "lblJump";
            this.lblJump.Size = new System.Drawing.Size(47, 12);
            this.lblJump.TabIndex = 0;
            this.lblJump.Text = "跳出至:";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(300, 325);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "關閉";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // SoftKeyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(677, 354);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbReg);
            this.Controls.Add(this.gbJump);
            this.Controls.Add(this.gbCoil);
            this.Controls.Add(this.gbSoftKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftKeyForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "軟鍵設定";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SoftKeyFormLoad);
            this.gbSoftKey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVHFKey)).EndInit();
            this.gbCoil.ResumeLayout(false);
            this.gbCoil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCoilNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HFKeyCoilStationNumUpDown)).EndInit();
            this.gbReg.ResumeLayout(false);
            this.gbReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRegValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HFKeyRegStationNumUpDown)).EndInit();
            this.gbJump.ResumeLayout(false);
            this.gbJump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageNo)).EndInit();
            this.ResumeLayout(false);

        }

        public FormHFKey()
        {
            // Only instance fields are reset here; OldRowIndex is static and keeps the last key
            // picked across openings.
            components = null;
            sModEnabAndEncrypt = string.Empty;

            InitializeComponent();
        }

        /// <summary>
        /// Builds the ten rows from GDVar.HFKey, fits the station and coil controls to the PLC
        /// type, copies the type lists from the main form, then fills the right-hand panels with
        /// the key last picked and selects its row.
        /// </summary>
        void SoftKeyFormLoad(object sender, EventArgs e)
        {
            int i = 0;

            // Ten rows, one per HFKey entry 0 to 9; the click handlers ignore row indices outside
            // this range.
            DGVHFKey.RowCount = 10;

            i = 0;
            while (i < DGVHFKey.RowCount)
            {
                DGVHFKey.Rows[i].Height = 25;
                sModEnabAndEncrypt = GDVar.HFKey[i].KeyEnabled ? sModEnabled : sModDisabled;
                // Key names count from 1, so row index 0 reads "F1:" followed by the enabled or
                // disabled text.
                DGVHFKey.Rows[i].Cells[0].Value = "F" + (i + 1).ToString() + ":" + sModEnabAndEncrypt;
                switch (GDVar.HFKey[i].Func)
                {
                    case KeyFunctionEnum.SetCoil:
                        DGVHFKey.Rows[i].Cells[1].Value = sModFunc0;
                        break;
                    case KeyFunctionEnum.SetReg:
                        DGVHFKey.Rows[i].Cells[1].Value = sModFunc1;
                        break;
                    case KeyFunctionEnum.JumpObj:
                        DGVHFKey.Rows[i].Cells[1].Value = sModFunc2;
                        break;
                    // A Func value outside the three known ones leaves the function cell blank.
                    default:
                        DGVHFKey.Rows[i].Cells[1].Value = string.Empty;
                        break;
                }
                DGVHFKey.Rows[i].Cells[2].Value = GDVar.HFKey[i].Encrypt ? sModEncrypt : sModUnencrypt;
                // Enabled keys are drawn gray and disabled ones white smoke; the double-click
                // toggle repaints with the same rule.
                DGVHFKey.Rows[i].DefaultCellStyle.BackColor = GDVar.HFKey[i].KeyEnabled ? Color.Gray : Color.WhiteSmoke;
                i++;
            }

            // For these PLC types the station number can't be edited in either panel; all other
            // types enable it. PLC_Free is in this group and also in the 16-bit coil group below.
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_ModbusSlave:
                case PLCTypeEnum.PLC_Mitsubishi:
                case PLCTypeEnum.PLC_Siemens:
                case PLCTypeEnum.PLC_LGProgram:
                case PLCTypeEnum.PLC_Free:
                    HFKeyCoilStationLabel.Enabled = false;
                    HFKeyCoilStationNumUpDown.Enabled = false;
                    HFKeyRegStationLabel.Enabled = false;
                    HFKeyRegStationNumUpDown.Enabled = false;
                    break;
                default:
                    HFKeyCoilStationLabel.Enabled = true;
                    HFKeyCoilStationNumUpDown.Enabled = true;
                    HFKeyRegStationLabel.Enabled = true;
                    HFKeyRegStationNumUpDown.Enabled = true;
                    break;
            }

            // The type lists are copied item by item from the main form's combos, so an index
            // stored as CoilType or RegType refers to the same entry in both lists.
            HFKeyCoilTypeComboBox.Items.Clear();
            i = 0;
            while (i < GDAppMain._CoilTypeComboBox.Items.Count)
            {
                HFKeyCoilTypeComboBox.Items.Add(GDAppMain._CoilTypeComboBox.Items[i]);
                i++;
            }

            // Chooses how a coil number is split: Siemens uses a byte number plus bit 0 to 7, the
            // next group uses a word number plus bit 0 to 15 (16 items copied from the main form
            // combo, which must hold at least that many), and other types use one plain number.
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    // Byte 8191 is the last that CoilNo, and RegNo at 8 per shown number, hold.
                    numCoilNo.Maximum = 8191;
                    numRegNo.Maximum = 8191;
                    HFKeyCoilNoComboBox.Enabled = true;
                    HFKeyCoilNoComboBox.Items.Clear();
                    i = 0;
                    while (i < 8)
                    {
                        HFKeyCoilNoComboBox.Items.Add(GDAppMain._CoilNoComboBox.Items[i]);
                        i++;
                    }
                    break;
                case PLCTypeEnum.PLC_National:
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    // 4095 * 16 + 15 = 65535, the largest ushort, so the write-back in
                    // numCoilNoValueChanged stays in range.
                    numCoilNo.Maximum = 4095;
                    HFKeyCoilNoComboBox.Enabled = true;
                    HFKeyCoilNoComboBox.Items.Clear();
                    i = 0;
                    while (i < 16)
                    {
                        HFKeyCoilNoComboBox.Items.Add(GDAppMain._CoilNoComboBox.Items[i]);
                        i++;
                    }
                    break;
                // Other types use numCoilNo alone, which keeps its initial maximum of 65535; the
                // bit combo holds the single item "0", is disabled, and
                // cbCoilNoSelectedIndexChanged does nothing for these types.
                default:
                    HFKeyCoilNoComboBox.Items.Clear();
                    HFKeyCoilNoComboBox.Items.Add("0");
                    HFKeyCoilNoComboBox.SelectedIndex = 0;
                    HFKeyCoilNoComboBox.Enabled = false;
                    break;
            }                      

            HFKeyRegTypeComboBox.Items.Clear();
            i = 0;
            while (i < GDAppMain._RegTypeComboBox.Items.Count)
            {
                HFKeyRegTypeComboBox.Items.Add(GDAppMain._RegTypeComboBox.Items[i]);
                i++;
            }

            // SoftKeyMyData is called directly, because setting CurrentCell only moves the
            // selection to the last picked row.
            SoftKeyMyData(OldRowIndex);
            DGVHFKey.CurrentCell = DGVHFKey.Rows[OldRowIndex].Cells[0];
        }

        /// <summary>
        /// Shows HFKey[KeyNo] in the three panels and enables only the panel for the key's
        /// function, and none of them when the key is disabled. KeyNo must equal OldRowIndex,
        /// because the numeric boxes raise ValueChanged as they are set and write back into
        /// HFKey[OldRowIndex]. The combos and radio buttons react to SelectionChangeCommitted and
        /// Click, which setting them in code doesn't raise. A stored value outside a box's range
        /// makes the NumericUpDown setter throw, e.g. PageNo 0 against the page box's minimum of 1.
        /// </summary>
        void SoftKeyMyData(int KeyNo)
        {
            int nNo = 0;

            gbCoil.Enabled = GDVar.HFKey[KeyNo].KeyEnabled && (GDVar.HFKey[KeyNo].Func == KeyFunctionEnum.SetCoil);

            HFKeyCoilStationNumUpDown.Value = GDVar.HFKey[KeyNo].Coil.Station;
            // A stored type index past the end of the list clears the selection (-1) rather than
            // throwing.
            HFKeyCoilTypeComboBox.SelectedIndex = GDVar.HFKey[KeyNo].Coil.CoilType <= HFKeyCoilTypeComboBox.Items.Count - 1 ? GDVar.HFKey[KeyNo].Coil.CoilType : -1;

            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    // Example: CoilNo 21 gives byte 21 / 8 = 2 and bit 21 - 16 = 5; the write-back
                    // recombines 2 * 8 + 21 % 8 = 21, so loading leaves the entry unchanged.
                    nNo = GDVar.HFKey[KeyNo].Coil.CoilNo / 8;
                    numCoilNo.Value = nNo;
                    HFKeyCoilNoComboBox.SelectedIndex = GDVar.HFKey[KeyNo].Coil.CoilNo - nNo * 8;
                    break;
                case PLCTypeEnum.PLC_National:
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    // Same split in 16s: CoilNo 37 shows word 2 and bit 37 - 32 = 5.
                    nNo = GDVar.HFKey[KeyNo].Coil.CoilNo / 16;
                    numCoilNo.Value = nNo;
                    HFKeyCoilNoComboBox.SelectedIndex = GDVar.HFKey[KeyNo].Coil.CoilNo - nNo * 16;
                    break;
                default:
                    numCoilNo.Value = GDVar.HFKey[KeyNo].Coil.CoilNo;
                    break;
            }

            // For a known SetMode exactly one button ends up checked; any other value leaves all
            // four unchecked.
            rbCoilSet.Checked = GDVar.HFKey[KeyNo].SetMode == SetCoilModeEnum.SetOn;
            rbCoilSetOff.Checked = GDVar.HFKey[KeyNo].SetMode == SetCoilModeEnum.ResetOff;
            rbCoilReverse.Checked = GDVar.HFKey[KeyNo].SetMode == SetCoilModeEnum.Reverse;
            rbCoilPress.Checked = GDVar.HFKey[KeyNo].SetMode == SetCoilModeEnum.PressOnReleaseOff;

            gbReg.Enabled = GDVar.HFKey[KeyNo].KeyEnabled && (GDVar.HFKey[KeyNo].Func == KeyFunctionEnum.SetReg);
            HFKeyRegStationNumUpDown.Value = GDVar.HFKey[KeyNo].Reg.Station;
            HFKeyRegTypeComboBox.SelectedIndex = GDVar.HFKey[KeyNo].Reg.RegType <= HFKeyRegTypeComboBox.Items.Count - 1 ? GDVar.HFKey[KeyNo].Reg.RegType : -1;

            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                // Siemens shows the register as a byte number, RegNo / 8; numRegNoValueChanged
                // multiplies by 8 when it stores.
                numRegNo.Value = GDVar.HFKey[KeyNo].Reg.RegNo / 8;
            }
            else
            {
                numRegNo.Value = GDVar.HFKey[KeyNo].Reg.RegNo;
            }

            numRegValue.Value = GDVar.HFKey[KeyNo].SetValue;
            numRegNumber.Value = GDVar.HFKey[KeyNo].RegNum;
            // For Siemens the register count is shown but its box and label are disabled.
            lblRegNumber.Enabled = GDHead.PLCType != PLCTypeEnum.PLC_Siemens;
            numRegNumber.Enabled = GDHead.PLCType != PLCTypeEnum.PLC_Siemens;

            gbJump.Enabled = GDVar.HFKey[KeyNo].KeyEnabled && (GDVar.HFKey[KeyNo].Func == KeyFunctionEnum.JumpObj);
            // The page number can be edited only for a page jump. Each radio test here uses the
            // same JumpTargetEnum mapping that rbJumpPageCheckedChanged stores, so the two must
            // change together.
            rbJumpPage.Checked = GDVar.HFKey[KeyNo].JumpTarget == JumpTargetEnum.JumpPage;
            numPageNo.Value = GDVar.HFKey[KeyNo].PageNo;
            numPageNo.Enabled = rbJumpPage.Checked;
            rbJumpAlarmPage.Checked = GDVar.HFKey[KeyNo].JumpTarget == JumpTargetEnum.JumpDateTime;
            rbJumpPasswordPage.Checked = GDVar.HFKey[KeyNo].JumpTarget == JumpTargetEnum.JumpAlarmList;
            rbJumpDateTimePage.Checked = GDVar.HFKey[KeyNo].JumpTarget == JumpTargetEnum.JumpPassword;
        }

        void DGVHFKeyModeCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give row -1 and don't change the selection, but the save flag below is
            // still set.
            if ((e.RowIndex >= 0) & (e.RowIndex <= 9))
            {
                // OldRowIndex is set before SoftKeyMyData so the ValueChanged write-backs land on
                // the row being shown.
                OldRowIndex = e.RowIndex;
                SoftKeyMyData(OldRowIndex);
            }
            GDVar.bNeedSaveProject = true;
        }

        void DGVHFKeyModeCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Outside rows 0 to 9 the handler returns without marking the project as changed.
            if ((e.RowIndex >= 0) & (e.RowIndex <= 9))
            {
                OldRowIndex = e.RowIndex;
            }
            else
            {
                return;
            }
            if (e.ColumnIndex == 0)
            {
                // Column 0 toggles KeyEnabled, rewrites the key name and row colour, and reloads
                // the panels so their enabled state follows.
                GDVar.HFKey[e.RowIndex].KeyEnabled = !GDVar.HFKey[e.RowIndex].KeyEnabled;
                sModEnabAndEncrypt = GDVar.HFKey[e.RowIndex].KeyEnabled ? sModEnabled : sModDisabled;
                DGVHFKey.Rows[e.RowIndex].Cells[0].Value = "F" + (e.RowIndex + 1).ToString() + ":" + sModEnabAndEncrypt;
                DGVHFKey.Rows[e.RowIndex].DefaultCellStyle.BackColor = GDVar.HFKey[e.RowIndex].KeyEnabled ? Color.Gray : Color.WhiteSmoke;
                SoftKeyMyData(e.RowIndex);
            }

            if (e.ColumnIndex == 1)
            {
                // Function and encryption can be changed only on an enabled key; the early return
                // also skips the save flag.
                if (!GDVar.HFKey[e.RowIndex].KeyEnabled)
                    return;
                
                // The cell gets the text of the next function (coil to register, register to jump,
                // jump to coil), then Func advances by one modulo 3, so 2 wraps to 0; a Func
                // outside the three cases keeps its old text.
                switch (GDVar.HFKey[e.RowIndex].Func)
                {
                    case KeyFunctionEnum.SetCoil:
                        DGVHFKey.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = sModFunc1;
                        break;
                    case KeyFunctionEnum.SetReg:
                        DGVHFKey.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = sModFunc2;
                        break;
                    case KeyFunctionEnum.JumpObj:
                        DGVHFKey.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = sModFunc0;
                        break;
                }
                GDVar.HFKey[e.RowIndex].Func = (KeyFunctionEnum)(((int)GDVar.HFKey[e.RowIndex].Func + 1) % 3);
                SoftKeyMyData(e.RowIndex);
            }

            if (e.ColumnIndex == 2)
            {
                if (!GDVar.HFKey[e.RowIndex].KeyEnabled)
                    return;
                
                // Toggles Encrypt and shows the matching text; the panels don't depend on it, so
                // they aren't reloaded.
                GDVar.HFKey[e.RowIndex].Encrypt = !GDVar.HFKey[e.RowIndex].Encrypt;
                DGVHFKey.Rows[e.RowIndex].Cells[2].Value = GDVar.HFKey[e.RowIndex].Encrypt ? sModEncrypt : sModUnencrypt;
            }
            GDVar.bNeedSaveProject = true;
        }

        void numCoilStationNoValueChanged(object sender, EventArgs e)
        {
            // The station box ranges from 0 to 255, so the byte cast holds.
            GDVar.HFKey[OldRowIndex].Coil.Station = (byte)HFKeyCoilStationNumUpDown.Value;
        }

        void cbCoilTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when the user picks an entry; its index in the copied type list is stored
            // as the type code.
            GDVar.HFKey[OldRowIndex].Coil.CoilType = (byte)HFKeyCoilTypeComboBox.SelectedIndex;
        }

        void numCoilNoValueChanged(object sender, EventArgs e)
        {
            int nNo = 0;
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    // Keeps the bit and replaces the byte: CoilNo 21 with byte 5 becomes 5 * 8 +
                    // 21 % 8 = 45.
                    nNo = GDVar.HFKey[OldRowIndex].Coil.CoilNo % 8;
                    GDVar.HFKey[OldRowIndex].Coil.CoilNo = (ushort)((numCoilNo.Value * 8) + nNo);
                    break;
                case PLCTypeEnum.PLC_National:
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    nNo = GDVar.HFKey[OldRowIndex].Coil.CoilNo % 16;
                    GDVar.HFKey[OldRowIndex].Coil.CoilNo = (ushort)((numCoilNo.Value * 16) + nNo);
                    break;
                default:
                    // Plain number; numCoilNo's maximum of 65535 fits a ushort.
                    GDVar.HFKey[OldRowIndex].Coil.CoilNo = (ushort)numCoilNo.Value;
                    break;
            }
        }

        void cbCoilNoSelectedIndexChanged(object sender, EventArgs e)
        {
            int nNo = 0;
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    // Keeps the byte and replaces the bit: CoilNo 21 with bit 3 picked becomes 16
                    // + 3 = 19.
                    nNo = (GDVar.HFKey[OldRowIndex].Coil.CoilNo / 8) * 8;
                    GDVar.HFKey[OldRowIndex].Coil.CoilNo = (ushort)(nNo + HFKeyCoilNoComboBox.SelectedIndex);
                    break;
                case PLCTypeEnum.PLC_National:
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    nNo = (GDVar.HFKey[OldRowIndex].Coil.CoilNo / 16) * 16;
                    GDVar.HFKey[OldRowIndex].Coil.CoilNo = (ushort)(nNo + HFKeyCoilNoComboBox.SelectedIndex);
                    break;
                default:
                    break;
            }
        }

        void rbCoilSetModeCheckedChanged(object sender, EventArgs e)
        {
            // Wired to Click on all four buttons and switched on the control Name set in
            // InitializeComponent; each case checks one button, clears the other three and stores
            // the matching SetMode.
            switch (((RadioButton)sender).Name)
            {
                case "rbCoilSet":
                    rbCoilSet.Checked = true;
                    rbCoilSetOff.Checked = false;
                    rbCoilReverse.Checked = false;
                    rbCoilPress.Checked = false;
                    GDVar.HFKey[OldRowIndex].SetMode = SetCoilModeEnum.SetOn;
                    break;
                case "rbCoilSetOff":
                    rbCoilSet.Checked = false;
                    rbCoilSetOff.Checked = true;
                    rbCoilReverse.Checked = false;
                    rbCoilPress.Checked = false;
                    GDVar.HFKey[OldRowIndex].SetMode = SetCoilModeEnum.ResetOff;
                    break;
                case "rbCoilReverse":
                    rbCoilSet.Checked = false;
                    rbCoilSetOff.Checked = false;
                    rbCoilReverse.Checked = true;
                    rbCoilPress.Checked = false;
                    GDVar.HFKey[OldRowIndex].SetMode = SetCoilModeEnum.Reverse;
                    break;
                case "rbCoilPress":
                    rbCoilSet.Checked = false;
                    rbCoilSetOff.Checked = false;
                    rbCoilReverse.Checked = false;
                    rbCoilPress.Checked = true;
                    GDVar.HFKey[OldRowIndex].SetMode = SetCoilModeEnum.PressOnReleaseOff;
                    break;
            }
        }

        void numRegStationNoValueChanged(object sender, EventArgs e)
        {
            // Like the coil station, 0 to 255 fits the byte.
            GDVar.HFKey[OldRowIndex].Reg.Station = (byte)HFKeyRegStationNumUpDown.Value;
        }

        void cbRegTypeCheckedChanged(object sender, EventArgs e)
        {
            GDVar.HFKey[OldRowIndex].Reg.RegType = (byte)HFKeyRegTypeComboBox.SelectedIndex;
        }

        void numRegNoValueChanged(object sender, EventArgs e)
        {
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                // Siemens stores the byte number times 8, so a box value of 10 is kept as RegNo
                // 80; 8191 * 8 = 65528 still fits a ushort.
                GDVar.HFKey[OldRowIndex].Reg.RegNo = (ushort)(numRegNo.Value * 8);
            }
            else
            {
                GDVar.HFKey[OldRowIndex].Reg.RegNo = (ushort)numRegNo.Value;
            }
        }

        void numRegValueValueChanged(object sender, EventArgs e)
        {
            // The box goes up to 4294967295 for two registers. A value above int.MaxValue is kept
            // as the same 32 bits, which the device is sent, and shows again as a negative int.
            GDVar.HFKey[OldRowIndex].SetValue = unchecked((int)(long)numRegValue.Value);
        }

        void numRegNumberValueChanged(object sender, EventArgs e)
        {
            // The box allows only 1 or 2 registers.
            GDVar.HFKey[OldRowIndex].RegNum = (byte)numRegNumber.Value;
        }

        void rbJumpPageCheckedChanged(object sender, EventArgs e)
        {
            // Only the page button enables the page box and copies its current value into PageNo;
            // the other three targets leave PageNo unchanged. Each case stores the JumpTargetEnum
            // value that SoftKeyMyData tests for the same button.
            switch (((RadioButton)sender).Name)
            {
                case "rbJumpPage":
                    rbJumpPage.Checked = true;
                    rbJumpAlarmPage.Checked = false;
                    rbJumpPasswordPage.Checked = false;
                    rbJumpDateTimePage.Checked = false;
                    GDVar.HFKey[OldRowIndex].JumpTarget = JumpTargetEnum.JumpPage;
                    numPageNo.Enabled = true;
                    GDVar.HFKey[OldRowIndex].PageNo = (byte)numPageNo.Value;
                    break;
                case "rbJumpAlarmPage":
                    rbJumpPage.Checked = false;
                    rbJumpAlarmPage.Checked = true;
                    rbJumpPasswordPage.Checked = false;
                    rbJumpDateTimePage.Checked = false;
                    GDVar.HFKey[OldRowIndex].JumpTarget = JumpTargetEnum.JumpDateTime;
                    numPageNo.Enabled = false;
                    break;
                case "rbJumpPasswordPage":
                    rbJumpPage.Checked = false;
                    rbJumpAlarmPage.Checked = false;
                    rbJumpPasswordPage.Checked = true;
                    rbJumpDateTimePage.Checked = false;
                    GDVar.HFKey[OldRowIndex].JumpTarget = JumpTargetEnum.JumpAlarmList;
                    numPageNo.Enabled = false;
                    break;
                case "rbJumpDateTimePage":
                    rbJumpPage.Checked = false;
                    rbJumpAlarmPage.Checked = false;
                    rbJumpPasswordPage.Checked = false;
                    rbJumpDateTimePage.Checked = true;
                    GDVar.HFKey[OldRowIndex].JumpTarget = JumpTargetEnum.JumpPassword;
                    numPageNo.Enabled = false;
                    break;
            }
        }

        void numPageNoValueChanged(object sender, EventArgs e)
        {
            // Runs on the box's Click and, through NumPageNoChanged, on Enter. It isn't tied to
            // ValueChanged, so SoftKeyMyData setting the box doesn't write back. The 1 to 50 range
            // fits the byte.
            GDVar.HFKey[OldRowIndex].PageNo = (byte)numPageNo.Value;
        }

        void NumPageNoChanged(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')    //回车判断
            {
                // The called handler uses neither sender nor arguments, so null is passed.
                numPageNoValueChanged(this, null);
            }
        }
    }
}
