/*
 * Edits the alarm table held in GDHead and GDVar. On load it shows the station, the coil type and
 * the start address in controls suited to the PLC family, then fills the grid with one address and
 * one text per alarm. The start is one number, GDHead.AlarmCoil.CoilNo. For bit-addressed families
 * the form splits it into a word or byte part in NUDCoilNo and a bit in CBCoilNo, and rebuilds it
 * whenever either control changes. Each address in column 0 is the start plus the row index, so
 * any change to the type, the start or the rows recomputes every address. Grid edits are
 * validated, capped in number and copied back through UpdateAlarm, and the handlers that store a
 * change set GDVar.bNeedSaveProject.
 */
using System;
using System.Windows.Forms;
using Fenmeria.GDPro.Source;
namespace Fenmeria.GDPro
{
	//This class is used to edit the alarm table.
    public class FormAlarmList: System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Owns CMSDelete, which InitializeComponent creates with this container, so Dispose
	    /// releases it through this field.
	    /// </summary>
	    System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView DGVAlarm;
	    private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
	    private System.Windows.Forms.NumericUpDown NUDStation;
	    private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CBAlarmType;
        /// <summary>
        /// Bit part of the start for bit-addressed families; its SelectedIndex is the bit number.
        /// It is empty and disabled otherwise.
        /// </summary>
        private System.Windows.Forms.ComboBox CBCoilNo;
        /// <summary>
        /// Word or byte part of the start for bit-addressed families, or the whole start for the
        /// rest.
        /// </summary>
        private System.Windows.Forms.NumericUpDown NUDCoilNo;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.ContextMenuStrip CMSDelete;
        private System.Windows.Forms.ToolStripMenuItem Delete;
        private System.Windows.Forms.GroupBox groupBox2;
	    private System.Windows.Forms.GroupBox groupVoice;
	    private System.Windows.Forms.RadioButton rbVoicerWoman;
	    private System.Windows.Forms.RadioButton rbVoicerMan;
	    private System.Windows.Forms.CheckBox cbAlarmVoice;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        // Set while a row typed into the new row waits for the grid to commit it (Mono).
        private bool newRowTyped;
        public FormAlarmList()
		{
			this.components = null;
            this.InitializeComponent();
		}

		private void FormAlarmList_Load(Object sender, EventArgs e)
		{
			switch (GDHead.PLCType)
			{
				case PLCTypeEnum.PLC_ModbusSlave:
				case PLCTypeEnum.PLC_Mitsubishi:
                case PLCTypeEnum.PLC_Siemens:
                case PLCTypeEnum.PLC_LGProgram:
                case PLCTypeEnum.PLC_Free:
					label1.Enabled = false;
					NUDStation.Enabled = false;
					break;
				default:
					label1.Enabled = true;
					NUDStation.Enabled = true;
					NUDStation.Value = GDHead.AlarmCoil.Station;
					break;
			}

		    CBAlarmType.Items.Clear();
            for (int i = 0; i < GDAppMain._CoilTypeComboBox.Items.Count; i++)
            {
                CBAlarmType.Items.Add( GDAppMain._CoilTypeComboBox.Items[i]);
            }
            // A stored CoilType past the end of the copied list leaves no type selected (-1).
            CBAlarmType.SelectedIndex = (GDHead.AlarmCoil.CoilType <= CBAlarmType.Items.Count - 1) ? GDHead.AlarmCoil.CoilType : -1;

		    switch (GDHead.PLCType)
		    {
		        case PLCTypeEnum.PLC_Siemens:
		            CBCoilNo.Enabled = true;
		            CBCoilNo.Items.Clear();
		            for (int i = 0; i < 8; i++)
		            {
		                // Only the first 8 entries of the shared list serve as bit labels here,
		                // and index n stands for bit n.
		                CBCoilNo.Items.Add(GDAppMain._CoilNoComboBox.Items[i]);
		            }
		            // Siemens stores the start as one bit count with 8 bits per byte. For example,
		            // CoilNo 21 shows as byte 2 in NUDCoilNo and bit 5 in CBCoilNo. Byte 8191 bit 7
		            // is the last start that CoilNo holds.
		            CBCoilNo.SelectedIndex = GDHead.AlarmCoil.CoilNo%8;
		            // Maximum is set before Value because a Value above Maximum throws.
		            // SelectedIndex is set first so that the ValueChanged handler, which runs if
		            // Value changes, rebuilds the same CoilNo.
		            NUDCoilNo.Maximum = 8191;
		            NUDCoilNo.Value = GDHead.AlarmCoil.CoilNo/8;
		            break;
		        case PLCTypeEnum.PLC_National:
		        case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
		        case PLCTypeEnum.PLC_Omron_CPM_CQ:
	            case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
		            CBCoilNo.Enabled = true;
		            CBCoilNo.Items.Clear();
		            for (int i = 0; i < 16; i++)
		            {
		                CBCoilNo.Items.Add(GDAppMain._CoilNoComboBox.Items[i]);
		            }
		            // These families use 16 bits per word. For example, CoilNo 37 shows as word 2
		            // in NUDCoilNo and bit 5 in CBCoilNo. Word 4095 bit 15 is the last start that
		            // CoilNo holds.
		            CBCoilNo.SelectedIndex = GDHead.AlarmCoil.CoilNo%16;
		            NUDCoilNo.Maximum = 4095;
		            NUDCoilNo.Value = GDHead.AlarmCoil.CoilNo/16;
		            break;
		        default:
		            // Maximum stays at the designer's 65535, so any ushort CoilNo fits.
		            NUDCoilNo.Value = GDHead.AlarmCoil.CoilNo;
		            CBCoilNo.Items.Clear();
		            CBCoilNo.Enabled = false;
		            break;
		    }

		    this.cbAlarmVoice.Checked = GDHead.UseAlarmVoice;

            this.rbVoicerMan.Checked = GDHead.AlarmVoicer == VoicerEnum.VoicerMan;
            // The voice choice can only be changed while alarm voice is on.
            this.rbVoicerMan.Enabled = GDHead.UseAlarmVoice;
            this.rbVoicerWoman.Checked = GDHead.AlarmVoicer == VoicerEnum.VoicerWoman;
            this.rbVoicerWoman.Enabled = GDHead.UseAlarmVoice;

            // Voice settings are shown only on ModelGD815V. The voice choice still loads for
            // other models.
            this.groupVoice.Visible = GDHead.GDModel == GDModelEnum.ModelGD815V;

		    // Runs last so the type prefix and the start controls are already set.
		    FillAlarmList();
		}

	    private void FillAlarmList()
	    {
            // The extra row is the grid's empty new row. For example, AlarmNum 3 gives 4 rows.
            this.DGVAlarm.RowCount = GDHead.AlarmNum + 1;
	        for (int i = 0; i < GDHead.AlarmNum; i++)
	        {
	            // The first empty entry ends the list, and the rows below it stay blank.
	            if (string.IsNullOrEmpty(GDVar.AlarmList[i])) break;
	            switch (GDHead.PLCType)
	            {
	                case PLCTypeEnum.PLC_Siemens:
                        // Example: start byte 2, bit 5, row 4 gives (5+4)/8 = 1 and (5+4)%8 = 1,
                        // so the address reads as the type, then 3.1.
                        DGVAlarm.Rows[i].Cells[0].Value = (CBAlarmType.SelectedItem.ToString() + (NUDCoilNo.Value + (CBCoilNo.SelectedIndex + i)/8).ToString()
                            + '.' + ((CBCoilNo.SelectedIndex + i) % 8).ToString());
	                    break;
                    case PLCTypeEnum.PLC_National:
                    case PLCTypeEnum.PLC_LGModbus:
                        // The bit prints as one hex digit. For example, bit index 5 at row 5 gives
                        // bit 10, shown as "A".
                        DGVAlarm.Rows[i].Cells[0].Value = (CBAlarmType.SelectedItem.ToString() + (NUDCoilNo.Value + (CBCoilNo.SelectedIndex + i)/16).ToString()
                            + '.' + ((CBCoilNo.SelectedIndex + i) % 16).ToString("X"));
                        break;
                    case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                    case PLCTypeEnum.PLC_Omron_CPM_CQ:
                    case PLCTypeEnum.PLC_Free:
                        // Same as above but with two hex digits, so bit 10 shows as "0A" and bit 1
                        // as "01".
                        DGVAlarm.Rows[i].Cells[0].Value = (CBAlarmType.SelectedItem.ToString() + (NUDCoilNo.Value + (CBCoilNo.SelectedIndex + i)/16).ToString()
                            + '.' + ((CBCoilNo.SelectedIndex + i) % 16).ToString("X2"));
                        break;
                    default:
                        // Word-addressed families: start 100 gives rows 100, 101, 102 and so on.
                        DGVAlarm.Rows[i].Cells[0].Value = CBAlarmType.SelectedItem.ToString() + (NUDCoilNo.Value + i).ToString();
	                    break;
	            }
                 DGVAlarm.Rows[i].Cells[1].Value = GDVar.AlarmList[i];
	        }
	    }

        private void NUDStation_ValueChanged(object sender, EventArgs e)
        {
            // NUDStation's Maximum of 255 keeps this cast within a byte.
            GDHead.AlarmCoil.Station = (byte)(NUDStation.Value);
            GDVar.bNeedSaveProject = true;
        }

        private void CBAlarmType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user choice, so setting SelectedIndex in
            // Load does not reach here.
            GDHead.AlarmCoil.CoilType = (byte)CBAlarmType.SelectedIndex;
           //但报警地址类型变化时 每一个报警地址要重新计算。
            FillAlarmList();
            GDVar.bNeedSaveProject = true;
        }

        private void NUDCoilNo_ValueChanged(object sender, EventArgs e)
        {
            switch (GDHead.PLCType)
            {
                case PLCTypeEnum.PLC_Siemens:
                    // Also runs when CBCoilNo changes. Example: byte 2, bit 5 gives 2*8+5 = 21.
                    // The largest value, 8191*8+7 = 65535, still fits a ushort, as does 4095*16+15
                    // below.
                    GDHead.AlarmCoil.CoilNo = (ushort)(NUDCoilNo.Value*8 + CBCoilNo.SelectedIndex);
                    break;
                case PLCTypeEnum.PLC_National:
                case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                case PLCTypeEnum.PLC_Omron_CPM_CQ:
                case PLCTypeEnum.PLC_LGModbus:
                case PLCTypeEnum.PLC_Free:
                    GDHead.AlarmCoil.CoilNo = (ushort)(NUDCoilNo.Value*16 + CBCoilNo.SelectedIndex);
                    break;
                default:
                    GDHead.AlarmCoil.CoilNo = (ushort)NUDCoilNo.Value;
                    break;
            }
           //但报警地址变化时 每一个报警地址要重新计算。
            FillAlarmList();
            GDVar.bNeedSaveProject = true;
        }

        private void dgvAlarm_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The placeholder row is skipped while empty (under Mono a row typed into it is still the
            // placeholder here), so leaving it empty never blocks the edit.
            if (e.ColumnIndex == 1 && (e.RowIndex != DGVAlarm.RowCount - 1 || Convert.ToString(e.FormattedValue) != ""))
            {
                
                // The second test compares s with a string of as many spaces, so only ' ' counts
                // as blank; tabs and other whitespace pass.
                string s = Convert.ToString(e.FormattedValue);
                if (string.IsNullOrEmpty(s))
                {
                    DGVAlarm.Rows[e.RowIndex].ErrorText = "报警内容不能为空";
                    // Cancelling keeps the cell in edit mode with the row's error shown.
                    e.Cancel = true;
                }
                else  if (s == "".PadRight(s.Length, ' '))
                {
                    DGVAlarm.Rows[e.RowIndex].ErrorText = "报警内容不能都是空格";
                    e.Cancel = true;
                }
                
            }
        }

        private void dgvAlarm_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clears any error that validation left on the row once the edit is accepted.
            DGVAlarm.Rows[e.RowIndex].ErrorText = string.Empty;
            // Under Mono a row typed into the new row is still the new row here and reads empty.
            // The grid commits it next and raises UserAddedRow, which ends its edit again.
            newRowTyped = e.RowIndex == DGVAlarm.NewRowIndex;
            if (newRowTyped) return;

            // RowCount includes the new row, so this is true when more than GDConst.GDMaxAlarmNum
            // real rows exist. The row at index GDMaxAlarmNum is removed, and GDHead is left
            // unchanged in this branch.
            if (DGVAlarm.RowCount > GDConst.GDMaxAlarmNum + 1)
            {
                MessageBox.Show("报警数量不能大于256个！");
                DGVAlarm.Rows[GDConst.GDMaxAlarmNum].Cells[1].Value = string.Empty;
                DGVAlarm.Rows.RemoveAt(GDConst.GDMaxAlarmNum);
            }
            else
                UpdateAlarm();
        }

        private void dgvAlarm_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // After the commit e.Row is the fresh new row, so the typed row sits just above it.
            // Replaying CellEndEdit there finds a row index that differs from NewRowIndex, which
            // resets newRowTyped to false.
            if (newRowTyped) dgvAlarm_CellEndEdit(sender, new DataGridViewCellEventArgs(1, e.Row.Index - 1));
        }

        /// <summary>
        /// 同步报警显示地址、报警数量和报警内容
        /// </summary>
	    private void UpdateAlarm()
	    {
	        // Excludes the grid's new row from the count.
	        GDHead.AlarmNum = (byte)(DGVAlarm.RowCount - 1);
            for (byte i = 0; i < GDHead.AlarmNum; i++)
            {
                switch (GDHead.PLCType)
                {
                    case PLCTypeEnum.PLC_Siemens:
                        // Rewriting every address keeps them consecutive after a row is deleted.
                        DGVAlarm.Rows[i].Cells[0].Value = (CBAlarmType.SelectedItem.ToString() + (NUDCoilNo.Value + (CBCoilNo.SelectedIndex + i) / 8).ToString()
                            + '.' + ((CBCoilNo.SelectedIndex + i) % 8).ToString());
                        break;
                    case PLCTypeEnum.PLC_National:
                    case PLCTypeEnum.PLC_LGModbus:
                        DGVAlarm.Rows[i].Cells[0].Value = (CBAlarmType.SelectedItem.ToString() + (NUDCoilNo.Value + (CBCoilNo.SelectedIndex + i) / 16).ToString()
                            + '.' + ((CBCoilNo.SelectedIndex + i) % 16).ToString("X"));
                        break;
                    case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                    case PLCTypeEnum.PLC_Omron_CPM_CQ:
                    case PLCTypeEnum.PLC_Free:
                        DGVAlarm.Rows[i].Cells[0].Value = (CBAlarmType.SelectedItem.ToString() + (NUDCoilNo.Value + (CBCoilNo.SelectedIndex + i) / 16).ToString()
                            + '.' + ((CBCoilNo.SelectedIndex + i) % 16).ToString("X2"));
                        break;
                    default:
                        DGVAlarm.Rows[i].Cells[0].Value = CBAlarmType.SelectedItem.ToString() + (NUDCoilNo.Value + i).ToString();
                        break;
                }
                // A null cell becomes an empty string, which FillAlarmList treats as the end of
                // the list.
                GDVar.AlarmList[i] = Convert.ToString(DGVAlarm.Rows[i].Cells[1].Value);
            }
            GDVar.bNeedSaveProject = true;
	    }
        private void CMSDelete_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu has one item, so a left click anywhere on the strip deletes the current
            // row.
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    // Throws when there is no current row, or when the current row is the
                    // uncommitted new row. The message box shows either error, and nothing is
                    // updated.
                    DGVAlarm.Rows.RemoveAt(DGVAlarm.CurrentRow.Index);
                    UpdateAlarm();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void bt1_Click(object sender, EventArgs e)
        {
            // Button1 is also the form's AcceptButton, so Enter closes the form too.
            this.Close();
        }

        private void cbAlarmVoice_Click(object sender, EventArgs e)
        {
            // The click has already toggled Checked, so this stores the new state.
            GDHead.UseAlarmVoice = this.cbAlarmVoice.Checked;
            this.rbVoicerWoman.Enabled = this.cbAlarmVoice.Checked;
            this.rbVoicerMan.Enabled = this.cbAlarmVoice.Checked;
            GDVar.bNeedSaveProject = true;
        }

        /// <summary>
        /// This handler is wired to rbVoicerMan.Click, the button labelled as the male voice.
        /// </summary>
        private void rbVoicerMan_Click(object sender, EventArgs e)
        {
            GDHead.AlarmVoicer = VoicerEnum.VoicerMan;
            // Clears the other button explicitly so only one voice shows as chosen.
            this.rbVoicerWoman.Checked = false;
            GDVar.bNeedSaveProject = true;
        }

        /// <summary>
        /// This handler is wired to rbVoicerWoman.Click, the button labelled as the female voice.
        /// </summary>
        private void rbVoicerWoman_Click(object sender, EventArgs e)
        {
            GDHead.AlarmVoicer = VoicerEnum.VoicerWoman;
            // Clears the other button explicitly so only one voice shows as chosen.
            this.rbVoicerMan.Checked = false;
            GDVar.bNeedSaveProject = true;
        }

	    protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the controls. CBCoilNo's SelectionChangeCommitted is wired to
        /// NUDCoilNo_ValueChanged so that either part of the start rebuilds CoilNo. The address
        /// column is read-only, the text column accepts 15 characters, and groupVoice starts hidden
        /// until Load decides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.NUDStation = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.CBAlarmType = new System.Windows.Forms.ComboBox();
            this.CBCoilNo = new System.Windows.Forms.ComboBox();
            this.NUDCoilNo = new System.Windows.Forms.NumericUpDown();
            this.Button1 = new System.Windows.Forms.Button();
            this.DGVAlarm = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMSDelete = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupVoice = new System.Windows.Forms.GroupBox();
            this.rbVoicerWoman = new System.Windows.Forms.RadioButton();
            this.rbVoicerMan = new System.Windows.Forms.RadioButton();
            this.cbAlarmVoice = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.NUDStation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDCoilNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVAlarm)).BeginInit();
            this.CMSDelete.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupVoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "站  号:";
            // 
            // NUDStation
            // 
            this.NUDStation.Location = new System.Drawing.Point(61, 16);
            this.NUDStation.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUDStation.Name = "NUDStation";
            this.NUDStation.Size = new System.Drawing.Size(45, 21);
            this.NUDStation.TabIndex = 1;
            this.NUDStation.ValueChanged += new System.EventHandler(this.NUDStation_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(127, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "起  始";
            // 
            // CBAlarmType
            // 
            this.CBAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBAlarmType.FormattingEnabled = true;
            this.CBAlarmType.Location = new System.Drawing.Point(173, 16);
            this.CBAlarmType.Name = "CBAlarmType";
            this.CBAlarmType.Size = new System.Drawing.Size(45, 20);
            this.CBAlarmType.TabIndex = 3;
            this.CBAlarmType.SelectionChangeCommitted += new System.EventHandler(this.CBAlarmType_SelectionChangeCommitted);
            // 
            // CBCoilNo
            // 
            this.CBCoilNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBCoilNo.Enabled = false;
            this.CBCoilNo.FormattingEnabled = true;
            this.CBCoilNo.Location = new System.Drawing.Point(290, 16);
            this.CBCoilNo.Name = "CBCoilNo";
            this.CBCoilNo.Size = new System.Drawing.Size(45, 20);
            this.CBCoilNo.TabIndex = 6;
            this.CBCoilNo.SelectionChangeCommitted += new System.EventHandler(this.NUDCoilNo_ValueChanged);
            // 
            // NUDCoilNo
            // 
            this.NUDCoilNo.Location = new System.Drawing.Point(224, 16);
            this.NUDCoilNo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUDCoilNo.Name = "NUDCoilNo";
            this.NUDCoilNo.Size = new System.Drawing.Size(60, 21);
            this.NUDCoilNo.TabIndex = 5;
            this.NUDCoilNo.ValueChanged += new System.EventHandler(this.NUDCoilNo_ValueChanged);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(155, 447);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "退出(&X)";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.bt1_Click);
            // 
            // DGVAlarm
            // 
            this.DGVAlarm.AllowUserToResizeColumns = false;
            this.DGVAlarm.AllowUserToResizeRows = false;
            this.DGVAlarm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGVAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DGVAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.DGVAlarm.ContextMenuStrip = this.CMSDelete;
            this.DGVAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVAlarm.Location = new System.Drawing.Point(3, 17);
            this.DGVAlarm.MultiSelect = false;
            this.DGVAlarm.Name = "DGVAlarm";
            this.DGVAlarm.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGVAlarm.RowTemplate.Height = 23;
            this.DGVAlarm.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGVAlarm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DGVAlarm.Size = new System.Drawing.Size(344, 303);
            this.DGVAlarm.TabIndex = 7;
            this.DGVAlarm.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAlarm_CellEndEdit);
            this.DGVAlarm.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvAlarm_CellValidating);
            this.DGVAlarm.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvAlarm_UserAddedRow);
            // 
            // Column1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column1.FillWeight = 22F;
            this.Column1.HeaderText = "地址";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column2.FillWeight = 80F;
            this.Column2.HeaderText = "内容";
            this.Column2.MaxInputLength = 15;
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CMSDelete
            // 
            this.CMSDelete.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Delete});
            this.CMSDelete.Name = "CMSDelete";
            this.CMSDelete.Size = new System.Drawing.Size(137, 26);
            this.CMSDelete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CMSDelete_MouseClick);
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(136, 22);
            this.Delete.Text = "删除该行(&D)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DGVAlarm);
            this.groupBox1.Location = new System.Drawing.Point(17, 113);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 323);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "内容";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.NUDStation);
            this.groupBox2.Controls.Add(this.NUDCoilNo);
            this.groupBox2.Controls.Add(this.CBAlarmType);
            this.groupBox2.Controls.Add(this.CBCoilNo);
            this.groupBox2.Location = new System.Drawing.Point(17, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(347, 45);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "地址";
            // 
            // groupVoice
            // 
            this.groupVoice.Controls.Add(this.rbVoicerWoman);
            this.groupVoice.Controls.Add(this.rbVoicerMan);
            this.groupVoice.Controls.Add(this.cbAlarmVoice);
            this.groupVoice.Location = new System.Drawing.Point(19, 60);
            this.groupVoice.Name = "groupVoice";
            this.groupVoice.Size = new System.Drawing.Size(344, 48);
            this.groupVoice.TabIndex = 10;
            this.groupVoice.TabStop = false;
            this.groupVoice.Text = "语音播报";
            this.groupVoice.Visible = false;
            // 
            // rbVoicerWoman
            // 
            this.rbVoicerWoman.AutoSize = true;
            this.rbVoicerWoman.Location = new System.Drawing.Point(249, 20);
            this.rbVoicerWoman.Name = "rbVoicerWoman";
            this.rbVoicerWoman.Size = new System.Drawing.Size(71, 16);
            this.rbVoicerWoman.TabIndex = 2;
            this.rbVoicerWoman.TabStop = true;
            this.rbVoicerWoman.Text = "女   声";
            this.rbVoicerWoman.UseVisualStyleBackColor = true;
            this.rbVoicerWoman.Click += new System.EventHandler(this.rbVoicerWoman_Click);
            // 
            // rbVoicerMan
            // 
            this.rbVoicerMan.AutoSize = true;
            this.rbVoicerMan.Location = new System.Drawing.Point(171, 20);
            this.rbVoicerMan.Name = "rbVoicerMan";
            this.rbVoicerMan.Size = new System.Drawing.Size(71, 16);
            this.rbVoicerMan.TabIndex = 1;
            this.rbVoicerMan.TabStop = true;
            this.rbVoicerMan.Text = "男   声";
            this.rbVoicerMan.UseVisualStyleBackColor = true;
            this.rbVoicerMan.Click += new System.EventHandler(this.rbVoicerMan_Click);
            // 
            // cbAlarmVoice
            // 
            this.cbAlarmVoice.AutoSize = true;
            this.cbAlarmVoice.Location = new System.Drawing.Point(23, 20);
            this.cbAlarmVoice.Name = "cbAlarmVoice";
            this.cbAlarmVoice.Size = new System.Drawing.Size(96, 16);
            this.cbAlarmVoice.TabIndex = 0;
            this.cbAlarmVoice.Text = "启动语音播报";
            this.cbAlarmVoice.UseVisualStyleBackColor = true;
            this.cbAlarmVoice.Click += new System.EventHandler(this.cbAlarmVoice_Click);
            // 
            // FormAlarmListV2
            // 
            this.AcceptButton = this.Button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 481);
            this.ControlBox = false;
            this.Controls.Add(this.groupVoice);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAlarmListV2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报警列表设置";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormAlarmList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.NUDStation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUDCoilNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVAlarm)).EndInit();
            this.CMSDelete.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupVoice.ResumeLayout(false);
            this.groupVoice.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
