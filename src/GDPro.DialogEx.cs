/*
 * Two fixed-size, top-most dialogs edit project header settings held in GDHead and set
 * GDVar.bNeedSaveProject after edits. FormPassword shows the stored password as six digits, checks
 * the entry on Enter or OK and writes the parsed number back, with an empty box meaning 0.
 * FormInteractCtrl loads a station, register type, register number and two start/stop flag bits
 * from GDHead, and the choices it offers depend on GDHead.PLCType. Each of its control handlers
 * writes its value straight back to GDHead, so OK only closes the dialog. Register type choices
 * are copied from GDAppMain._RegTypeComboBox, which needs at least two entries when the PLC type
 * is Siemens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Fenmeria.GDPro.Source;

namespace Fenmeria.GDPro
{
    public class FormPassword : Form
    {
        private IContainer components;
        private Label labelAuthPassword;
        private Label labelSystemPassword;
        private TextBox textBoxSystemPassword;
        private TextBox textBoxAuthPassword;
        private Label labelAuthHint;
        private GroupBox groupBoxNewPassword;
        private Label labelRangeHint;
        private Button button1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelAuthPassword = new Label();
            this.labelSystemPassword = new Label();
            this.textBoxSystemPassword = new TextBox();
            this.textBoxAuthPassword = new TextBox();
            this.labelAuthHint = new Label();
            this.groupBoxNewPassword = new GroupBox();
            this.labelRangeHint = new Label();
            this.button1 = new Button();
            groupBoxNewPassword.SuspendLayout();
            SuspendLayout();
            labelAuthPassword.AutoSize = true;
            labelAuthPassword.Location = new Point(76, 56);
            labelAuthPassword.Name = "labelAuthPassword";
            labelAuthPassword.Size = new Size(53, 12);
            labelAuthPassword.TabIndex = 4;
            labelAuthPassword.Text = "权限密码";
            labelSystemPassword.AutoSize = true;
            labelSystemPassword.Location = new Point(74, 25);
            labelSystemPassword.Name = "labelSystemPassword";
            labelSystemPassword.Size = new Size(53, 12);
            labelSystemPassword.TabIndex = 3;
            labelSystemPassword.Text = "系统密码";
            textBoxSystemPassword.Location = new Point(133, 20);
            textBoxSystemPassword.MaxLength = 6;
            textBoxSystemPassword.Name = "textBoxSystemPassword";
            textBoxSystemPassword.PasswordChar = '*';
            textBoxSystemPassword.Size = new Size(100, 21);
            textBoxSystemPassword.TabIndex = 1;
            textBoxSystemPassword.KeyDown += new KeyEventHandler(this.textBoxSystemPassword_KeyDown);
            textBoxAuthPassword.Enabled = false;
            textBoxAuthPassword.Location = new Point(133, 51);
            textBoxAuthPassword.MaxLength = 6;
            textBoxAuthPassword.Name = "textBoxAuthPassword";
            textBoxAuthPassword.PasswordChar = '*';
            textBoxAuthPassword.Size = new Size(100, 21);
            textBoxAuthPassword.TabIndex = 2;
            labelAuthHint.AutoSize = true;
            labelAuthHint.Location = new Point(31, 81);
            labelAuthHint.Name = "labelAuthHint";
            labelAuthHint.Size = new Size(263, 12);
            labelAuthHint.TabIndex = 4;
            labelAuthHint.Text = "权限密码优先级更高，通过它可以修改系统密码。";
            groupBoxNewPassword.Controls.Add(this.labelRangeHint);
            groupBoxNewPassword.Controls.Add(this.textBoxSystemPassword);
            groupBoxNewPassword.Controls.Add(this.labelAuthPassword);
            groupBoxNewPassword.Controls.Add(this.labelAuthHint);
            groupBoxNewPassword.Controls.Add(this.labelSystemPassword);
            groupBoxNewPassword.Controls.Add(this.textBoxAuthPassword);
            groupBoxNewPassword.Location = new Point(23, 22);
            groupBoxNewPassword.Name = "groupBoxNewPassword";
            groupBoxNewPassword.Size = new Size(306, 125);
            groupBoxNewPassword.TabIndex = 6;
            groupBoxNewPassword.TabStop = false;
            groupBoxNewPassword.Text = "设置新密码";
            labelRangeHint.AutoSize = true;
            labelRangeHint.Location = new Point(31, 100);
            labelRangeHint.Name = "labelRangeHint";
            labelRangeHint.Size = new Size(257, 12);
            labelRangeHint.TabIndex = 7;
            labelRangeHint.Text = "密码范围：000000 ~ 999999，0表示删除密码。";
            button1.Location = new Point(139, 165);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 0;
            button1.Text = "确定";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(this.button1_Click_1);
            AcceptButton = button1;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(352, 206);
            Controls.Add(button1);
            Controls.Add(groupBoxNewPassword);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPassword";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "密码";
            TopMost = true;
            Load += new EventHandler(this.FormPassword_Load);
            groupBoxNewPassword.ResumeLayout(false);
            groupBoxNewPassword.PerformLayout();
            ResumeLayout(false);
        }

        public FormPassword()
        {
            this.components = null;
            this.InitializeComponent();
            // With no control box, the dialog can only close through SavePassword. That happens
            // only after an accepted entry.
            ControlBox = false;
        }

        private void FormPassword_Load(object sender, EventArgs e)
        {
            // A password of 0 means no password, so the box is left empty. Other values are shown
            // as six digits, so 123 appears as "000123" and passes the six-digit check.
            if (GDHead.Password != 0)
            {
                textBoxSystemPassword.Text = GDHead.Password.ToString("D6");
            }
        }

        private void textBoxSystemPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter marks the project as changed even if validation rejected the entry. An
                // accepted entry is marked by SavePassword itself.
                SavePassword();
                GDVar.bNeedSaveProject = true;
            }
        }

        /// <summary>
        /// An empty box stores 0. Otherwise the text must be exactly six digits; if it is not, a
        /// message is shown and the method returns with GDHead.Password unchanged. The entry
        /// "000000" passes the check and parses to 0, which has the same effect as clearing the
        /// box.
        /// </summary>
        private void SavePassword()
        {
            if (string.IsNullOrEmpty(textBoxSystemPassword.Text))
            {
                GDHead.Password = 0;
            }
            else
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(textBoxSystemPassword.Text, "^\\d{6}$"))
                {
                    MessageBox.Show("请输入一个6位密码。");
                    return;
                }
                // TryParse writes the number straight into GDHead.Password through the out
                // argument, so "000123" becomes 123. Its bool result is not checked.
                int.TryParse(textBoxSystemPassword.Text, out GDHead.Password);
            }
            GDVar.bNeedSaveProject = true;
            Close();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            SavePassword();
        }
    }

    public class FormInteractCtrl : Form
    {
        private IContainer components;
        private GroupBox groupBoxInteract;
        private CheckBox checkBoxStop;
        private CheckBox checkBoxStart;
        private Label labelRegister;
        private NumericUpDown numericUpDownRegNo;
        private ComboBox comboBoxRegType;
        private Label labelStopHint;
        private Label labelStartHint;
        private NumericUpDown numericUpDownStation;
        private Label labelStation;
        private Button buttonOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxInteract = new GroupBox();
            this.labelStopHint = new Label();
            this.labelStartHint = new Label();
            this.checkBoxStop = new CheckBox();
            this.checkBoxStart = new CheckBox();
            this.labelRegister = new Label();
            this.numericUpDownRegNo = new NumericUpDown();
            this.comboBoxRegType = new ComboBox();
            this.numericUpDownStation = new NumericUpDown();
            this.labelStation = new Label();
            this.buttonOK = new Button();
            this.groupBoxInteract.SuspendLayout();
            this.numericUpDownRegNo.BeginInit();
            this.numericUpDownStation.BeginInit();
            this.SuspendLayout();
            this.groupBoxInteract.Controls.Add(this.labelStopHint);
            this.groupBoxInteract.Controls.Add(this.labelStartHint);
            this.groupBoxInteract.Controls.Add(this.checkBoxStop);
            this.groupBoxInteract.Controls.Add(this.checkBoxStart);
            this.groupBoxInteract.Location = new Point(41, 55);
            this.groupBoxInteract.Name = "groupBoxInteract";
            this.groupBoxInteract.Size = new Size(250, 100);
            this.groupBoxInteract.TabIndex = 0;
            this.groupBoxInteract.TabStop = false;
            this.groupBoxInteract.Text = "交互控制";
            this.labelStopHint.AutoSize = true;
            this.labelStopHint.Location = new Point(140, 61);
            this.labelStopHint.Name = "labelStopHint";
            this.labelStopHint.Size = new Size(89, 12);
            this.labelStopHint.TabIndex = 3;
            this.labelStopHint.Text = "通过PLC停止";
            this.labelStartHint.AutoSize = true;
            this.labelStartHint.Location = new Point(140, 27);
            this.labelStartHint.Name = "labelStartHint";
            this.labelStartHint.Size = new Size(89, 12);
            this.labelStartHint.TabIndex = 2;
            this.labelStartHint.Text = "通过PLC启动";
            this.checkBoxStop.AutoSize = true;
            this.checkBoxStop.Location = new Point(24, 59);
            this.checkBoxStop.Name = "checkBoxStop";
            this.checkBoxStop.Size = new Size(108, 16);
            this.checkBoxStop.TabIndex = 2;
            this.checkBoxStop.Text = "通过PLC停止";
            this.checkBoxStop.UseVisualStyleBackColor = true;
            this.checkBoxStop.Click += new EventHandler(this.checkBoxStartStop_Click);
            this.checkBoxStart.AutoSize = true;
            this.checkBoxStart.Location = new Point(24, 25);
            this.checkBoxStart.Name = "checkBoxStart";
            this.checkBoxStart.Size = new Size(96, 16);
            this.checkBoxStart.TabIndex = 1;
            this.checkBoxStart.Text = "通过PLC启动";
            this.checkBoxStart.UseVisualStyleBackColor = true;
            this.checkBoxStart.Click += new EventHandler(this.checkBoxStartStop_Click);
            this.labelRegister.AutoSize = true;
            this.labelRegister.Location = new Point(44, 23);
            this.labelRegister.Name = "labelRegister";
            this.labelRegister.Size = new Size(47, 12);
            this.labelRegister.TabIndex = 1;
            this.labelRegister.Text = "寄存器";
            this.numericUpDownRegNo.Location = new Point(235, 19);
            this.numericUpDownRegNo.Maximum = new Decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownRegNo.Name = "numericUpDownRegNo";
            this.numericUpDownRegNo.Size = new Size(53, 21);
            this.numericUpDownRegNo.TabIndex = 5;
            this.numericUpDownRegNo.ValueChanged += new EventHandler(this.numericUpDownRegNo_ValueChanged);
            this.comboBoxRegType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxRegType.FormattingEnabled = true;
            this.comboBoxRegType.Location = new Point(183, 20);
            this.comboBoxRegType.Name = "comboBoxRegType";
            this.comboBoxRegType.Size = new Size(46, 20);
            this.comboBoxRegType.TabIndex = 4;
            this.comboBoxRegType.SelectionChangeCommitted += new EventHandler(this.comboBoxRegType_SelectionChangeCommitted);
            this.numericUpDownStation.Location = new Point(92, 19);
            this.numericUpDownStation.Maximum = new Decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownStation.Name = "numericUpDownStation";
            this.numericUpDownStation.Size = new Size(39, 21);
            this.numericUpDownStation.TabIndex = 3;
            this.numericUpDownStation.ValueChanged += new EventHandler(this.numericUpDownStation_ValueChanged);
            this.labelStation.AutoSize = true;
            this.labelStation.Location = new Point(140, 23);
            this.labelStation.Name = "labelStation";
            this.labelStation.Size = new Size(41, 12);
            this.labelStation.TabIndex = 5;
            this.labelStation.Text = "站号";
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(129, 169);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(328, 202);
            ControlBox = false;
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.labelStation);
            this.Controls.Add(this.numericUpDownStation);
            this.Controls.Add(this.comboBoxRegType);
            this.Controls.Add(this.numericUpDownRegNo);
            this.Controls.Add(this.labelRegister);
            this.Controls.Add(this.groupBoxInteract);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            this.Name = "FormInteractCtrl";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "通过PLC控制系统启停";
            TopMost = true;
            this.Load += new EventHandler(this.FormInteractCtrl_Load);
            this.groupBoxInteract.ResumeLayout(false);
            this.groupBoxInteract.PerformLayout();
            this.numericUpDownRegNo.EndInit();
            this.numericUpDownStation.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FormInteractCtrl()
        {
            this.components = null;
            this.InitializeComponent();
        }

        private void FormInteractCtrl_Load(object sender, EventArgs e)
        {
            // Assigning Value raises ValueChanged when it differs from the control's current
            // value, so the handler writes the same station back to GDHead.
            this.numericUpDownStation.Value = GDHead.InteractCtrlReg.Station;
            this.labelRegister.Enabled = (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) || (GDHead.PLCType == PLCTypeEnum.PLC_ModbusSlave);
            this.numericUpDownStation.Enabled = (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) || (GDHead.PLCType == PLCTypeEnum.PLC_ModbusSlave);
            this.comboBoxRegType.Items.Clear();
            // For Siemens only the second entry of the main register-type list is offered, and
            // here it sits at index 0, so only a stored RegType of 0 selects it. Other PLC types
            // get the full list.
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                this.comboBoxRegType.Items.Add(GDAppMain._RegTypeComboBox.Items[1]);
            }
            else
            {
                for (int i = 0; i < GDAppMain._RegTypeComboBox.Items.Count; i++)
                {
                    this.comboBoxRegType.Items.Add(GDAppMain._RegTypeComboBox.Items[i]);
                }
            }
            // A stored type past the end of the list leaves nothing selected.
            // SelectionChangeCommitted fires only on a user choice, so this assignment does not
            // write back.
            this.comboBoxRegType.SelectedIndex = (GDHead.InteractCtrlReg.RegType <= (this.comboBoxRegType.Items.Count - 1)) ? GDHead.InteractCtrlReg.RegType : -1;
            // For Siemens, RegNo is stored as the shown value times 8, so a stored 80 shows as 10.
            // The assignment fires the ValueChanged handler, which snaps the value to an even
            // number and rewrites RegNo. For example, a stored 24 shows as 3, snaps to 2 and is
            // saved as 16.
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                this.numericUpDownRegNo.Value = GDHead.InteractCtrlReg.RegNo / 8;
            }
            else
            {
                this.numericUpDownRegNo.Value = GDHead.InteractCtrlReg.RegNo;
            }
            // Bit 0 of InteractCtrlData is the start flag and bit 1 is the stop flag. The register
            // fields are editable only while at least one of them is set.
            this.checkBoxStart.Checked = (GDHead.InteractCtrlData & 1) != 0;
            this.checkBoxStop.Checked = (GDHead.InteractCtrlData & 2) != 0;
            if (this.checkBoxStart.Checked || this.checkBoxStop.Checked)
            {
                this.numericUpDownStation.Enabled = (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) || (GDHead.PLCType == PLCTypeEnum.PLC_ModbusSlave);
                this.comboBoxRegType.Enabled = true;
                this.numericUpDownRegNo.Enabled = true;
            }
            else
            {
                this.numericUpDownStation.Enabled = false;
                this.comboBoxRegType.Enabled = false;
                this.numericUpDownRegNo.Enabled = false;
            }
            // For Sanch_SDA2 the flags cannot be changed, but the register fields keep the enabled
            // state chosen above.
            if (GDHead.PLCType == PLCTypeEnum.Sanch_SDA2)
            {
                this.checkBoxStart.Enabled = false;
                this.checkBoxStop.Enabled = false;
            }
        }

        /// <summary>
        /// The byte cast stays in range because the control's Maximum is 255.
        /// </summary>
        private void numericUpDownStation_ValueChanged(object sender, EventArgs e)
        {
            GDHead.InteractCtrlReg.Station = (byte)this.numericUpDownStation.Value;
            GDVar.bNeedSaveProject = true;
        }

        /// <summary>
        /// The index counts within this dialog's own list, so for Siemens the single entry is
        /// stored as 0.
        /// </summary>
        private void comboBoxRegType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GDHead.InteractCtrlReg.RegType = (byte)this.comboBoxRegType.SelectedIndex;
            GDVar.bNeedSaveProject = true;
        }

        /// <summary>
        /// For Siemens the step is 2 and the value is truncated to an even number. Typing 7 gives 7
        /// / 2 = 3.5, which is cast to 3, so Value becomes 6 and RegNo becomes 48. Setting Value to
        /// 6 raises this handler once more; there 6 stays 6, so no further event follows.
        /// </summary>
        private void numericUpDownRegNo_ValueChanged(object sender, EventArgs e)
        {
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                this.numericUpDownRegNo.Increment = 2M;
                ushort num = (ushort)(this.numericUpDownRegNo.Value / this.numericUpDownRegNo.Increment);
                this.numericUpDownRegNo.Value = (ushort)(num * this.numericUpDownRegNo.Increment);
                GDHead.InteractCtrlReg.RegNo = (ushort)(this.numericUpDownRegNo.Value * 8M);
            }
            else
            {
                this.numericUpDownRegNo.Increment = 1M;
                GDHead.InteractCtrlReg.RegNo = (ushort)this.numericUpDownRegNo.Value;
            }
            GDVar.bNeedSaveProject = true;
        }

        /// <summary>
        /// This runs after the check box has toggled, so Checked already holds the new state.
        /// </summary>
        private void checkBoxStartStop_Click(object sender, EventArgs e)
        {
            if (this.checkBoxStart.Checked || this.checkBoxStop.Checked)
            {
                this.numericUpDownStation.Enabled = (GDHead.PLCType == PLCTypeEnum.PLC_Siemens) || (GDHead.PLCType == PLCTypeEnum.PLC_ModbusSlave);
                this.comboBoxRegType.Enabled = true;
                this.numericUpDownRegNo.Enabled = true;
            }
            else
            {
                this.numericUpDownStation.Enabled = false;
                this.comboBoxRegType.Enabled = false;
                this.numericUpDownRegNo.Enabled = false;
            }
            // Each flag is set with OR or cleared by masking off its bit, and the other bits are
            // kept. For example, with data 3, unchecking start gives 3 & 0xfe = 2.
            GDHead.InteractCtrlData = this.checkBoxStart.Checked ? ((byte) (GDHead.InteractCtrlData | 1)) : ((byte) (GDHead.InteractCtrlData & 0xfe));
            GDHead.InteractCtrlData = this.checkBoxStop.Checked ? ((byte) (GDHead.InteractCtrlData | 2)) : ((byte) (GDHead.InteractCtrlData & 0xfd));
            GDVar.bNeedSaveProject = true;
        }

        /// <summary>
        /// Every setting was already written to GDHead by its own handler, so closing is all that
        /// is left to do.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
