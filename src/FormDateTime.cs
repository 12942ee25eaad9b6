/*
 * Dialog for choosing how data-change times are kept and where time is written, backed by static
 * fields shared with the rest of the program. Load copies GDAppMain.UpdateGDTimeFromPC,
 * UpdateGDTimeToPLC and UpdateTimeCtrlReg into the controls. For PLC_Siemens it offers only entry
 * 1 of the shared register-type list, shows the register number divided by 8 and disables the
 * station box. The two checkboxes write their static setting as soon as they change. The OK button
 * writes station, type and register number back into UpdateTimeCtrlReg, multiplying by 8 again for
 * Siemens.
 */
namespace Fenmeria.GDPro
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Fenmeria.GDPro.Source;

	public class FormDateTime : Form
	{
		/// <summary>
		/// Flag read and written as 1 for on and 0 for off; Load treats any nonzero value as on.
		/// </summary>
		public static byte UpdateGDTimeToPLC;
		public static byte Station;
        public static ushort Address;
        /// <summary>
        /// Must be assigned before the form loads, since Load reads its fields directly.
        /// </summary>
        public static RegObject UpdateTimeCtrlReg;
		private IContainer components = null;
		private Button btnYes;
		private GroupBox gbxInfo;
		private Label label1;
		private GroupBox gbxTimeUpdate;
		private CheckBox chkUpdatePCTime;
		private Label label2;
		private NumericUpDown numRegNo;
		private Label label3;
		private NumericUpDown numStation;
		private Label label4;
		private CheckBox chkUpdateGDTime;
		private ComboBox cbxRegType;

		public FormDateTime()
		{
			this.components = null;
			this.InitializeComponent();
            // With the title-bar buttons hidden, the OK button is the way to leave the dialog.
            this.ControlBox = false;
		}

		private void FormDateTime_Load(object sender, EventArgs e)
		{
            // chkUpdatePCTime is wired to Click, so this programmatic set does not write back to
            // GDAppMain.
            chkUpdatePCTime.Checked = GDAppMain.UpdateGDTimeFromPC;
			// chkUpdateGDTime is wired to CheckedChanged, so a change here runs
			// chkUpdateGDTime_Click, which also enables or disables gbxTimeUpdate.
			this.chkUpdateGDTime.Checked = UpdateGDTimeToPLC != 0;
			this.numStation.Value = UpdateTimeCtrlReg.Station;
			this.gbxTimeUpdate.Enabled = this.chkUpdateGDTime.Checked;

            this.cbxRegType.Items.Clear();
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                cbxRegType.Items.Add(GDAppMain._RegTypeComboBox.Items[1]);
            }
            else
            {
                for (int i = 0; i < GDAppMain._RegTypeComboBox.Items.Count; i++)
                {
                    cbxRegType.Items.Add(GDAppMain._RegTypeComboBox.Items[i]);
                }
            }

			// A stored type beyond the listed items leaves the combo with no selection (-1).
			this.cbxRegType.SelectedIndex = (UpdateTimeCtrlReg.RegType <= (this.cbxRegType.Items.Count - 1)) ? UpdateTimeCtrlReg.RegType : -1;
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                this.numStation.Enabled = false;
                this.numRegNo.Increment = 2;
                // Integer division: a stored RegNo of 80 shows 10 and is saved back as 80, while
                // 83 also shows 10 and comes back as 80.
                this.numRegNo.Value = UpdateTimeCtrlReg.RegNo / 8;
            }
            else
            {
                this.numStation.Enabled = true;
                this.numRegNo.Increment = 1;
                this.numRegNo.Value = UpdateTimeCtrlReg.RegNo;
            }
            // Overrides the enable set above and also disables the station box for
            // PLC_ModbusSlave.
            this.numStation.Enabled = (GDHead.PLCType == PLCTypeEnum.PLC_Siemens || GDHead.PLCType == PLCTypeEnum.PLC_ModbusSlave) ? false : true;
		}

		private void chkUpdatePCTime_Click(object sender, EventArgs e)
		{
			GDAppMain.UpdateGDTimeFromPC = this.chkUpdatePCTime.Checked;
		}

		private void btnYes_Click(object sender, EventArgs e)
		{
            if (GDHead.PLCType == PLCTypeEnum.PLC_Siemens)
            {
                ushort realRegNo = (ushort)this.numRegNo.Value;
                UpdateTimeCtrlReg.Station = (byte)this.numStation.Value;
                UpdateTimeCtrlReg.RegType = (byte)this.cbxRegType.SelectedIndex;
                // Reverses the division in Load: 10 in the box is stored as 80.
                UpdateTimeCtrlReg.RegNo = (ushort)(realRegNo * 8);
            }
            else
            {
                UpdateTimeCtrlReg.Station = (byte)this.numStation.Value;
                UpdateTimeCtrlReg.RegType = (byte)this.cbxRegType.SelectedIndex;
                UpdateTimeCtrlReg.RegNo = (ushort)this.numRegNo.Value;
            }

            // Close runs after UpdateTimeCtrlReg has been updated.
            this.Close();
		}

		private void chkUpdateGDTime_Click(object sender, EventArgs e)
		{
			UpdateGDTimeToPLC = this.chkUpdateGDTime.Checked ? ((byte)1) : ((byte)0);
			this.gbxTimeUpdate.Enabled = this.chkUpdateGDTime.Checked;
		}

		private void numRegNo_ValueChanged(object sender, EventArgs e)
		{
			ushort realAddr = (ushort)this.numRegNo.Value;
            
            // The lines count upward from the entered number, so 10 lists 10 through 16. The
            // ushort wraps, so 65535 is followed by 0.
            this.label2.Text = "每个地址对应一个字节\r\n\r\n" +
            "X：第 " + (realAddr++) + "字节" + "\r\n" +
            "X4：第 " + (realAddr++) + "字节" + "\r\n" +
            "X8：第 " + (realAddr++) + "字节" + "\r\n" +
            "X12：第 " + (realAddr++) + "字节" + "\r\n" +
            "X16：第 " + (realAddr++) + "字节" + "\r\n" +
            "X20：第 " + (realAddr++) + "字节" + "\r\n" +
            "X24：第 " + (realAddr++) + "字节";

		}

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
            this.gbxInfo = new GroupBox();
            this.gbxTimeUpdate = new GroupBox();
            this.cbxRegType = new ComboBox();
            this.label2 = new Label();
            this.numRegNo = new NumericUpDown();
            this.label3 = new Label();
            this.numStation = new NumericUpDown();
            this.label4 = new Label();
            this.label1 = new Label();
            this.chkUpdatePCTime = new CheckBox();
            this.chkUpdateGDTime = new CheckBox();
            this.btnYes = new Button();
            this.gbxInfo.SuspendLayout();
            this.gbxTimeUpdate.SuspendLayout();
            ((ISupportInitialize)(this.numRegNo)).BeginInit();
            ((ISupportInitialize)(this.numStation)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxInfo
            // 
            this.gbxInfo.Controls.Add(this.gbxTimeUpdate);
            this.gbxInfo.Controls.Add(this.label1);
            this.gbxInfo.Controls.Add(this.chkUpdatePCTime);
            this.gbxInfo.Controls.Add(this.chkUpdateGDTime);
            this.gbxInfo.Location = new Point(12, 12);
            this.gbxInfo.Name = "gbxInfo";
            this.gbxInfo.Size = new Size(334, 218);
            this.gbxInfo.TabIndex = 0;
            this.gbxInfo.TabStop = false;
            this.gbxInfo.Text = "注意事项";
            // 
            // gbxTimeUpdate
            // 
            this.gbxTimeUpdate.Controls.Add(this.cbxRegType);
            this.gbxTimeUpdate.Controls.Add(this.label2);
            this.gbxTimeUpdate.Controls.Add(this.numRegNo);
            this.gbxTimeUpdate.Controls.Add(this.label3);
            this.gbxTimeUpdate.Controls.Add(this.numStation);
            this.gbxTimeUpdate.Controls.Add(this.label4);
            this.gbxTimeUpdate.Location = new Point(14, 122);
            this.gbxTimeUpdate.Name = "gbxTimeUpdate";
            this.gbxTimeUpdate.Size = new Size(314, 88);
            this.gbxTimeUpdate.TabIndex = 1;
            this.gbxTimeUpdate.TabStop = false;
            // 
            // cbxRegType
            // 
            this.cbxRegType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxRegType.FormattingEnabled = true;
            this.cbxRegType.Location = new Point(170, 14);
            this.cbxRegType.Name = "cbxRegType";
            this.cbxRegType.Size = new Size(60, 20);
            this.cbxRegType.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(173, 24);
            this.label2.TabIndex = 6;
            this.label2.Text = "每个地址对应一个字节\r\n\r\n";
            // 
            // numRegNo
            // 
            this.numRegNo.Location = new Point(236, 15);
            this.numRegNo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numRegNo.Name = "numRegNo";
            this.numRegNo.Size = new Size(60, 21);
            this.numRegNo.TabIndex = 5;
            this.numRegNo.ValueChanged += new EventHandler(this.numRegNo_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(121, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "起始地址";
            // 
            // num485Station
            // 
            this.numStation.Location = new Point(53, 15);
            this.numStation.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numStation.Name = "num485Station";
            this.numStation.Size = new Size(60, 21);
            this.numStation.TabIndex = 3;
            this.numStation.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 17);
            this.label4.Name = "label4";
            this.label4.Size = new Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "站号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(15, 60);
            this.label1.Name = "label1";
            this.label1.Size = new Size(191, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "由于更改时间操作会引起PLC重起";
            // 
            // chkUpdatePCTime
            // 
            this.chkUpdatePCTime.AutoSize = true;
            this.chkUpdatePCTime.Location = new Point(14, 30);
            this.chkUpdatePCTime.Name = "chkUpdatePCTime";
            this.chkUpdatePCTime.Size = new Size(192, 16);
            this.chkUpdatePCTime.TabIndex = 0;
            this.chkUpdatePCTime.Text = "保持 数据更改时间 与PC一致";
            this.chkUpdatePCTime.UseVisualStyleBackColor = true;
            this.chkUpdatePCTime.Click += new EventHandler(this.chkUpdatePCTime_Click);
            // 
            // chkUpdateGDTime
            // 
            this.chkUpdateGDTime.AutoSize = true;
            this.chkUpdateGDTime.Location = new Point(14, 100);
            this.chkUpdateGDTime.Name = "chkUpdateGDTime";
            this.chkUpdateGDTime.Size = new Size(126, 16);
            this.chkUpdateGDTime.TabIndex = 1;
            this.chkUpdateGDTime.Text = "PLC 数据变更时间";
            this.chkUpdateGDTime.UseVisualStyleBackColor = true;
            this.chkUpdateGDTime.CheckedChanged += new EventHandler(this.chkUpdateGDTime_Click);
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = DialogResult.OK;
            this.btnYes.Location = new Point(143, 246);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 23);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "确定";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // FormDateTime
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(352, 281);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.gbxInfo);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDateTime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择数据时间更改地址";
            this.TopMost = true;
            this.Load += new EventHandler(this.FormDateTime_Load);
            this.gbxInfo.ResumeLayout(false);
            this.gbxInfo.PerformLayout();
            this.gbxTimeUpdate.ResumeLayout(false);
            this.gbxTimeUpdate.PerformLayout();
            ((ISupportInitialize)(this.numRegNo)).EndInit();
            ((ISupportInitialize)(this.numStation)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
