/*
 * Edits the screen-saver settings held in the static GDHead: the start page, the idle time, what
 * to show when the saver ends, the page to call and the control register's station, type and
 * number. FormScreenProtection_Load copies GDHead into the controls and fills both drop-down lists
 * from lists on GDAppMain. Each value-change, selection and radio-click handler then writes
 * straight back to GDHead, so edits take effect as they are made, not on close. The idle time
 * decides which of the display controls are enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
    public class FormScreenProtection : Form
    {
        #region Designer generated code

        /// <summary>
        /// Stays null unless components are added to it; Dispose checks for that before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox6;
        private NumericUpDown nudHomePage;
        private Label label17;
        private GroupBox groupBox7;
        private Label label32;
        private NumericUpDown nudOpenPage;
        private RadioButton rbShowHomePage;
        private RadioButton rbShowOpenPage;
        private RadioButton rbShowSoftReg;
        private ComboBox cbScreenSaveTime;
        private ComboBox cbSoftRegType;
        private NumericUpDown nudSoftRegNO;
        private Label label26;
        private NumericUpDown nudSoftRegStation;
        private Button butClose;
        private GroupBox groupBox8;
        private Label label25;

        

        public FormScreenProtection()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.nudHomePage = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.nudSoftRegStation = new System.Windows.Forms.NumericUpDown();
            this.cbSoftRegType = new System.Windows.Forms.ComboBox();
            this.nudSoftRegNO = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.nudOpenPage = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.rbShowHomePage = new System.Windows.Forms.RadioButton();
            this.rbShowOpenPage = new System.Windows.Forms.RadioButton();
            this.rbShowSoftReg = new System.Windows.Forms.RadioButton();
            this.cbScreenSaveTime = new System.Windows.Forms.ComboBox();
            this.butClose = new System.Windows.Forms.Button();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHomePage)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoftRegStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoftRegNO)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenPage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.nudHomePage);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Location = new System.Drawing.Point(19, 22);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(260, 60);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "选择自启动页面";
            // 
            // nudHomePage
            // 
            this.nudHomePage.Location = new System.Drawing.Point(137, 24);
            this.nudHomePage.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudHomePage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHomePage.Name = "nudHomePage";
            this.nudHomePage.Size = new System.Drawing.Size(77, 21);
            this.nudHomePage.TabIndex = 1;
            this.nudHomePage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHomePage.ValueChanged += new System.EventHandler(this.nudHomePage_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(41, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "启动时自动显示";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox7);
            this.groupBox8.Controls.Add(this.nudOpenPage);
            this.groupBox8.Controls.Add(this.rbShowHomePage);
            this.groupBox8.Controls.Add(this.rbShowOpenPage);
            this.groupBox8.Controls.Add(this.rbShowSoftReg);
            this.groupBox8.Controls.Add(this.cbScreenSaveTime);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Location = new System.Drawing.Point(19, 103);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(260, 240);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "退出屏保时显示";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(37, 28);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 0;
            this.label25.Text = "切换页面时：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(16, 27);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 12);
            this.label26.TabIndex = 11;
            this.label26.Text = "站地址:";
            // 
            // nudSoftRegStation
            // 
            this.nudSoftRegStation.Location = new System.Drawing.Point(64, 23);
            this.nudSoftRegStation.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSoftRegStation.Name = "nudSoftRegStation";
            this.nudSoftRegStation.Size = new System.Drawing.Size(48, 21);
            this.nudSoftRegStation.TabIndex = 7;
            this.nudSoftRegStation.ValueChanged += new System.EventHandler(this.nudSoftRegStation_ValueChanged);
            // 
            // cbSoftRegType
            // 
            this.cbSoftRegType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSoftRegType.FormattingEnabled = true;
            this.cbSoftRegType.Location = new System.Drawing.Point(64, 55);
            this.cbSoftRegType.Name = "cbSoftRegType";
            this.cbSoftRegType.Size = new System.Drawing.Size(48, 20);
            this.cbSoftRegType.TabIndex = 8;
            this.cbSoftRegType.SelectionChangeCommitted += new System.EventHandler(this.cbSoftRegType_SelectionChangeCommitted);
            // 
            // nudSoftRegNO
            // 
            this.nudSoftRegNO.Location = new System.Drawing.Point(118, 54);
            this.nudSoftRegNO.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudSoftRegNO.Name = "nudSoftRegNO";
            this.nudSoftRegNO.Size = new System.Drawing.Size(48, 21);
            this.nudSoftRegNO.TabIndex = 9;
            this.nudSoftRegNO.ValueChanged += new System.EventHandler(this.nudSoftRegNO_ValueChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.nudSoftRegStation);
            this.groupBox7.Controls.Add(this.cbSoftRegType);
            this.groupBox7.Controls.Add(this.nudSoftRegNO);
            this.groupBox7.Location = new System.Drawing.Point(30, 135);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 89);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "读软寄存器";
            // 
            // nudOpenPage
            // 
            this.nudOpenPage.Location = new System.Drawing.Point(148, 79);
            this.nudOpenPage.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudOpenPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOpenPage.Name = "nudOpenPage";
            this.nudOpenPage.Size = new System.Drawing.Size(67, 21);
            this.nudOpenPage.TabIndex = 5;
            this.nudOpenPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudOpenPage.ValueChanged += new System.EventHandler(this.nudOpenPage_ValueChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(17, 59);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 12);
            this.label32.TabIndex = 8;
            this.label32.Text = "调用页面：";
            // 
            // rbShowHomePage
            // 
            this.rbShowHomePage.AutoSize = true;
            this.rbShowHomePage.Location = new System.Drawing.Point(45, 111);
            this.rbShowHomePage.Name = "rbShowHomePage";
            this.rbShowHomePage.Size = new System.Drawing.Size(161, 16);
            this.rbShowHomePage.TabIndex = 6;
            this.rbShowHomePage.Text = "显示自启动页面（索引页）";
            this.rbShowHomePage.UseVisualStyleBackColor = true;
            this.rbShowHomePage.Click += new System.EventHandler(this.rbShowHomePage_Click);
            // 
            // rbShowOpenPage
            // 
            this.rbShowOpenPage.AutoSize = true;
            this.rbShowOpenPage.Location = new System.Drawing.Point(45, 82);
            this.rbShowOpenPage.Name = "rbShowOpenPage";
            this.rbShowOpenPage.Size = new System.Drawing.Size(95, 16);
            this.rbShowOpenPage.TabIndex = 4;
            this.rbShowOpenPage.Text = "调用指定页面";
            this.rbShowOpenPage.UseVisualStyleBackColor = true;
            this.rbShowOpenPage.Click += new System.EventHandler(this.rbShowOpenPage_Click);
            // 
            // rbShowSoftReg
            // 
            this.rbShowSoftReg.AutoSize = true;
            this.rbShowSoftReg.Checked = true;
            this.rbShowSoftReg.Location = new System.Drawing.Point(45, 55);
            this.rbShowSoftReg.Name = "rbShowSoftReg";
            this.rbShowSoftReg.Size = new System.Drawing.Size(83, 16);
            this.rbShowSoftReg.TabIndex = 3;
            this.rbShowSoftReg.TabStop = true;
            this.rbShowSoftReg.Text = "读软寄存器";
            this.rbShowSoftReg.UseVisualStyleBackColor = true;
            this.rbShowSoftReg.Click += new System.EventHandler(this.rbShowSoftReg_Click);
            // 
            // cbScreenSaveTime
            // 
            this.cbScreenSaveTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScreenSaveTime.FormattingEnabled = true;
            this.cbScreenSaveTime.Location = new System.Drawing.Point(120, 24);
            this.cbScreenSaveTime.Name = "cbScreenSaveTime";
            this.cbScreenSaveTime.Size = new System.Drawing.Size(95, 20);
            this.cbScreenSaveTime.TabIndex = 2;
            this.cbScreenSaveTime.SelectionChangeCommitted += new System.EventHandler(this.cbScreenSaveTime_SelectionChangeCommitted);
            // 
            // butClose
            // 
            this.butClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butClose.Location = new System.Drawing.Point(103, 349);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 0;
            this.butClose.Text = "关闭(&C)";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // FormScreenProtection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(294, 384);
            this.ControlBox = false;
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScreenProtection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "屏幕保护";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormScreenProtection_Load);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHomePage)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoftRegStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoftRegNO)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpenPage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Setting a NumericUpDown Value raises its ValueChanged handler when the value differs, so
        /// loading can itself write back to GDHead. A stored page or register value outside a
        /// control's Minimum to Maximum range makes the Value setter throw.
        /// </summary>
        private void FormScreenProtection_Load(object sender, System.EventArgs e)
        {
            //设置启动页面序号
            nudHomePage.Value = GDHead.HomePageNo;

            int ia = 0;

            cbScreenSaveTime.Items.Clear();
            // The eight entries are taken from fixed positions of the shared list; their order
            // must match the index cases in both time switches below.
            cbScreenSaveTime.Items.Add(GDAppMain._HomePageComboBox.Items[0]);
            cbScreenSaveTime.Items.Add(GDAppMain._HomePageComboBox.Items[10]);
            cbScreenSaveTime.Items.Add(GDAppMain._HomePageComboBox.Items[22]);
            cbScreenSaveTime.Items.Add(GDAppMain._HomePageComboBox.Items[34]);
            cbScreenSaveTime.Items.Add(GDAppMain._HomePageComboBox.Items[46]);
            cbScreenSaveTime.Items.Add(GDAppMain._HomePageComboBox.Items[58]);
            cbScreenSaveTime.Items.Add(GDAppMain._HomePageComboBox.Items[72]);
            cbScreenSaveTime.Items.Add(GDAppMain._HomePageComboBox.Items[86]);

            // Maps the stored idle time to a list position: 0,1,2,3,5,15,30,60 become index 0 to
            // 7. This must stay the inverse of the switch in
            // cbScreenSaveTime_SelectionChangeCommitted. An unlisted value shows index 0, but GDHead
            // keeps that value until the user commits a choice.
            switch (GDHead.ScreenSaveTime)
            {
                case 0:
                    ia = 0;
                    break;
                case 1:
                    ia = 1;
                    break;
                case 2:
                    ia = 2;
                    break;
                case 3:
                    ia = 3;
                    break;
                case 5:
                    ia = 4;
                    break;
                case 15:
                    ia = 5;
                    break;
                case 30:
                    ia = 6;
                    break;
                case 60:
                    ia = 7;
                    break;
                default:
                    ia = 0;
                    break;
            }

            //设置多长时间不操作自动屏保;
            cbScreenSaveTime.SelectedIndex = ia;

            //设置屏保时显示方式;
            rbShowSoftReg.Checked = ((GDHead.ScreenCtrlData & 0x01) == 0) ? false : true;
            // All three buttons sit in groupBox8, so setting one Checked to true unchecks the
            // others; if several bits are set, the last set bit wins, and with no bit set none is
            // checked.
            rbShowOpenPage.Checked = ((GDHead.ScreenCtrlData & 0x02) == 0) ? false : true;
            rbShowHomePage.Checked = ((GDHead.ScreenCtrlData & 0x04) == 0) ? false : true;

            //设置调用页面
            nudOpenPage.Value = GDHead.ScreenSavePageNo;

            //设置控制寄存器站号
            nudSoftRegStation.Value = GDHead.ScreenCtrlReg.Station;
            // Station number is not editable for Siemens or Modbus slave; disabling the label
            // greys it to match.
            label26.Enabled = (GDHead.PLCType == PLCTypeEnum.PLC_Siemens || GDHead.PLCType == PLCTypeEnum.PLC_ModbusSlave) ? false : true;
            nudSoftRegStation.Enabled = (GDHead.PLCType == PLCTypeEnum.PLC_Siemens || GDHead.PLCType == PLCTypeEnum.PLC_ModbusSlave) ? false : true;

            //设置控制寄存器类型
            cbSoftRegType.Items.Clear();
            // Siemens gets a one-entry list holding only entry 1 of the shared list, so for
            // Siemens the stored RegType is 0 when that entry is chosen.
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                cbSoftRegType.Items.Add(GDAppMain._RegTypeComboBox.Items[1]);
            }
            else
            {
                for (int ib = 0; ib < GDAppMain._RegTypeComboBox.Items.Count; ib++)
                {
                    cbSoftRegType.Items.Add(GDAppMain._RegTypeComboBox.Items[ib]);
                }
            }

            // A stored type past the end of this list shows no selection (-1) instead of throwing;
            // GDHead keeps the old value until the user picks one.
            cbSoftRegType.SelectedIndex = ((GDHead.ScreenCtrlReg.RegType <= cbSoftRegType.Items.Count - 1)) ? GDHead.ScreenCtrlReg.RegType : -1;

            //设置控制寄存器起始地址
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                // The stored Siemens register number is shown divided by 8, e.g. 48 shows as 6.
                // The edit handler multiplies by 8 again when saving, so 8191 is the last it holds.
                nudSoftRegNO.Maximum = 8191;
                // With the value shown here, nudSoftRegNO_ValueChanged runs and rounds it down to
                // an even number before storing it times 8; e.g. a stored 24 shows as 3 and is
                // rewritten as 16.
                nudSoftRegNO.Value = GDHead.ScreenCtrlReg.RegNo / 8;
            }
            else
            {
                nudSoftRegNO.Value = GDHead.ScreenCtrlReg.RegNo;
            }

            //设置是否需要自动屏保
            if (GDHead.ScreenSaveTime == 0)
            {
                // Idle time 0 means no screen saver, so every choice of what to show is disabled;
                // groupBox7 holds the register controls, so they are disabled with it.
                rbShowSoftReg.Enabled = false;
                rbShowOpenPage.Enabled = false;
                rbShowHomePage.Enabled = false;
                nudOpenPage.Enabled = false;
                groupBox7.Enabled = false;
            }
            else
            {
                rbShowSoftReg.Enabled = true;
                rbShowOpenPage.Enabled = true;
                rbShowHomePage.Enabled = true;
                // Only the controls that belong to the checked choice are enabled.
                nudOpenPage.Enabled = rbShowOpenPage.Checked;
                groupBox7.Enabled = rbShowSoftReg.Checked;
            }
        }

        private void nudHomePage_ValueChanged(object sender, EventArgs e)
        {
            // Range 1 to 200 always fits in a byte.
            GDHead.HomePageNo = (byte)nudHomePage.Value;
        }

        private void cbScreenSaveTime_SelectionChangeCommitted(object sender, EventArgs e)
        {
            byte ic = 0;
            // Inverse of the mapping in FormScreenProtection_Load; e.g. index 5 stores 15.
            switch (cbScreenSaveTime.SelectedIndex)
            {
                case 0:
                    ic = 0;
                    break;
                case 1:
                    ic = 1;
                    break;
                case 2:
                    ic = 2;
                    break;
                case 3:
                    ic = 3;
                    break;
                case 4:
                    ic = 5;
                    break;
                case 5:
                    ic = 15;
                    break;
                case 6:
                    ic = 30;
                    break;
                case 7:
                    ic = 60;
                    break;
                default:
                    ic = 0;
                    break;
            }
            // 设置自动屏保时间;
            GDHead.ScreenSaveTime = ic;

            //设置是否需要自动屏保
            if (GDHead.ScreenSaveTime == 0)
            {
                // Same enabling rules as at load, repeated so they follow the new time at once.
                rbShowSoftReg.Enabled = false;
                rbShowOpenPage.Enabled = false;
                rbShowHomePage.Enabled = false;
                nudOpenPage.Enabled = false;
                groupBox7.Enabled = false;
            }
            else
            {
                rbShowSoftReg.Enabled = true;
                rbShowOpenPage.Enabled = true;
                rbShowHomePage.Enabled = true;
                nudOpenPage.Enabled = rbShowOpenPage.Checked;
                groupBox7.Enabled = rbShowSoftReg.Checked;
            }
        }

        private void rbShowSoftReg_Click(object sender, EventArgs e)
        {
            // Setting all three states by hand keeps exactly one choice and its matching input
            // enabled.
            rbShowSoftReg.Checked = true;
            rbShowOpenPage.Checked = false;
            rbShowHomePage.Checked = false;
            nudOpenPage.Enabled = false;
            groupBox7.Enabled = true;
            // Stores a single bit (0x01), the one FormScreenProtection_Load tests to check this
            // button.
            GDHead.ScreenCtrlData = 1;
        }

        private void rbShowOpenPage_Click(object sender, EventArgs e)
        {
            rbShowSoftReg.Checked = false;
            rbShowOpenPage.Checked = true;
            nudOpenPage.Enabled = true;
            rbShowHomePage.Checked = false;
            groupBox7.Enabled = false;
            // Bit 0x02: show the page chosen in nudOpenPage.
            GDHead.ScreenCtrlData = 2;
        }

        private void rbShowHomePage_Click(object sender, EventArgs e)
        {
            rbShowSoftReg.Checked = false;
            rbShowOpenPage.Checked = false;
            nudOpenPage.Enabled = false;
            rbShowHomePage.Checked = true;
            groupBox7.Enabled = false;
            // Bit 0x04: show the start page.
            GDHead.ScreenCtrlData = 4;
        }

        private void nudOpenPage_ValueChanged(object sender, EventArgs e)
        {
            GDHead.ScreenSavePageNo = (byte)nudOpenPage.Value;
        }

        private void nudSoftRegStation_ValueChanged(object sender, EventArgs e)
        {
            // Range 0 to 255 always fits in a byte.
            GDHead.ScreenCtrlReg.Station = (byte)nudSoftRegStation.Value;
        }

        private void cbSoftRegType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stores the position in this form's list, not in the shared list; for Siemens these
            // differ.
            GDHead.ScreenCtrlReg.RegType = (byte)cbSoftRegType.SelectedIndex;
            
        }

        private void nudSoftRegNO_ValueChanged(object sender, EventArgs e)
        {
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                // For Siemens the shown number steps by 2 and is kept even.
                nudSoftRegNO.Increment = 2;
                // Integer cast drops the fraction, rounding down; e.g. 7 gives 3 and the value
                // becomes 6. Setting Value raises this handler again, which finds 6 already even
                // and stores it.
                ushort us = (ushort)((nudSoftRegNO.Value / nudSoftRegNO.Increment));
                nudSoftRegNO.Value = (ushort)(us * nudSoftRegNO.Increment);
                // Stored as the shown number times 8; e.g. 6 becomes 48, and the largest even
                // value 8190 becomes 65520, which fits in a ushort.
                GDHead.ScreenCtrlReg.RegNo = (ushort)(nudSoftRegNO.Value * 8);
            }
            else
            {
                nudSoftRegNO.Increment = 1;
                // Other PLC types store the shown number unchanged.
                GDHead.ScreenCtrlReg.RegNo = (ushort)nudSoftRegNO.Value;
            }
            
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            // Marks the project as changed every time, since edits are already in GDHead and
            // nothing here tracks whether any were made.
            GDVar.bNeedSaveProject = true;

            // The form has no control box, so this button is the visible way to close it.
            this.Close();
        }
    }
}
