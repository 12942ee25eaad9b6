/*
 * Shows a two-row grid that mirrors the first two bytes of GDVar.VoiceConfigBuf and lets the user
 * toggle their flags by double-clicking. Bit 0x80 drives the status column and a gray row
 * background, and bit 0x10 drives the option column. Row 0's middle cell edits GDVar.MakerInfoStr.
 * Changes go straight into that shared state, and OK flags the project for saving and closes the
 * form.
 */
namespace Fenmeria.GDPro
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Fenmeria.GDPro.Source;

	public class FormVoice : Form
	{
		/// <summary>
		/// Display texts for the cleared and set states of the two flag bits.
		/// </summary>
		private static string statusOffText = ResourceStrings.StringTable.GetString(5392);

		private static string statusOnText = ResourceStrings.StringTable.GetString(5402);

		private static string optionOffText = ResourceStrings.StringTable.GetString(5412);

		private static string optionOnText = ResourceStrings.StringTable.GetString(5428);

		private IContainer components = null;

		public GroupBox groupBox1;

		public DataGridView VoiceGrid;

		private Button buttonOk;

		private DataGridViewTextBoxColumn columnStatus;

		private DataGridViewTextBoxColumn columnInfo;

		private DataGridViewTextBoxColumn columnOption;

		public FormVoice()
		{
			this.InitializeComponent();
		}

		private void FormVoice_Load(object c, EventArgs e)
		{
			this.VoiceGrid.RowCount = 2;
			for (int i = 0; i < this.VoiceGrid.RowCount; i++)
			{
				this.VoiceGrid.Rows[i].Height = 26;
				this.VoiceGrid.Rows[i].DefaultCellStyle.BackColor = ((GDVar.VoiceConfigBuf[i] & 128) == 128) ? Color.Gray : Color.WhiteSmoke;
				this.VoiceGrid.Rows[i].Cells[0].Value = (((GDVar.VoiceConfigBuf[i] & 128) == 0) ? statusOffText : statusOnText);
				this.VoiceGrid.Rows[i].Cells[2].Value = (((GDVar.VoiceConfigBuf[i] & 16) == 0) ? optionOffText : optionOnText);
			}
			this.VoiceGrid.Rows[0].Cells[1].Value = GDVar.MakerInfoStr;
			this.VoiceGrid.Rows[1].Cells[1].Value = ResourceStrings.StringTable.GetString(5146);
			// Only row 0's info cell is marked not read-only, while its column stays read-only;
			// CellEndEdit copies this cell back to GDVar.
			this.VoiceGrid.Rows[0].Cells[1].ReadOnly = false;
		}

		private void VoiceGrid_CellDoubleClick(object c, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex < 0)
			{
				return;
			}
			// Column 0 toggles bit 0x80. The text is chosen from the old bit, so 0x00 shows the on
			// text and becomes 0x80 with a gray row. Column 2 toggles bit 0x10 only while 0x80 is
			// set, so 0x90 becomes 0x80. Other columns do nothing.
			switch (e.ColumnIndex)
			{
			case 0:
				this.VoiceGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (((GDVar.VoiceConfigBuf[e.RowIndex] & 128) == 0) ? statusOnText : statusOffText);
				GDVar.VoiceConfigBuf[e.RowIndex] = (byte)(GDVar.VoiceConfigBuf[e.RowIndex] ^ 0x80);
				this.VoiceGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = ((GDVar.VoiceConfigBuf[e.RowIndex] & 128) == 128) ? Color.Gray : Color.WhiteSmoke;
				break;
			case 2:
				if ((GDVar.VoiceConfigBuf[e.RowIndex] & 128) != 0)
				{
					this.VoiceGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (((GDVar.VoiceConfigBuf[e.RowIndex] & 16) == 0) ? optionOnText : optionOffText);
					GDVar.VoiceConfigBuf[e.RowIndex] = (byte)(GDVar.VoiceConfigBuf[e.RowIndex] ^ 0x10);
				}
				break;
			}
		}

		private void VoiceGrid_CellEndEdit(object c, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex == 0 && e.ColumnIndex == 1)
			{
				GDVar.MakerInfoStr = Convert.ToString(this.VoiceGrid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
			}
		}

		/// <summary>
		/// Changes were written to GDVar as they were made, so OK only marks the project as needing
		/// a save before closing.
		/// </summary>
		private void buttonOk_Click(object c, EventArgs e)
		{
			GDVar.bNeedSaveProject = true;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			this.groupBox1 = new GroupBox();
			this.VoiceGrid = new DataGridView();
			this.columnStatus = new DataGridViewTextBoxColumn();
			this.columnInfo = new DataGridViewTextBoxColumn();
			this.columnOption = new DataGridViewTextBoxColumn();
			this.buttonOk = new Button();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.VoiceGrid).BeginInit();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.VoiceGrid);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = ResourceStrings.StringTable.GetString(3034);
			this.groupBox1.Size = new Size(452, 173);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = ResourceStrings.StringTable.GetString(5158);
			this.VoiceGrid.AllowUserToAddRows = false;
			this.VoiceGrid.AllowUserToDeleteRows = false;
			this.VoiceGrid.AllowUserToResizeColumns = false;
			this.VoiceGrid.AllowUserToResizeRows = false;
			this.VoiceGrid.Anchor = ((AnchorStyles.Right | AnchorStyles.Left) | AnchorStyles.Top);
			this.VoiceGrid.CausesValidation = false;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font(ResourceStrings.StringTable.GetString(3298), 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.VoiceGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.VoiceGrid.ColumnHeadersHeight = 27;
			this.VoiceGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.VoiceGrid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.columnStatus,
				this.columnInfo,
				this.columnOption
			});
			this.VoiceGrid.Location = new Point(3, 17);
			this.VoiceGrid.MultiSelect = false;
			this.VoiceGrid.Name = ResourceStrings.StringTable.GetString(5170);
			this.VoiceGrid.RowHeadersWidth = 36;
			this.VoiceGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.VoiceGrid.RowTemplate.Height = 23;
			this.VoiceGrid.ScrollBars = ScrollBars.None;
			this.VoiceGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.VoiceGrid.Size = new Size(443, 150);
			this.VoiceGrid.TabIndex = 0;
			this.VoiceGrid.CellDoubleClick += this.VoiceGrid_CellDoubleClick;
			this.VoiceGrid.CellEndEdit += this.VoiceGrid_CellEndEdit;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.columnStatus.DefaultCellStyle = dataGridViewCellStyle2;
			this.columnStatus.FillWeight = 15f;
			this.columnStatus.HeaderText = ResourceStrings.StringTable.GetString(5190);
			this.columnStatus.Name = ResourceStrings.StringTable.GetString(5198);
			this.columnStatus.ReadOnly = true;
			this.columnStatus.Resizable = DataGridViewTriState.False;
			this.columnStatus.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnStatus.Width = 65;
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			this.columnInfo.DefaultCellStyle = dataGridViewCellStyle3;
			this.columnInfo.FillWeight = 55f;
			this.columnInfo.HeaderText = ResourceStrings.StringTable.GetString(5240);
			this.columnInfo.Name = ResourceStrings.StringTable.GetString(5248);
			this.columnInfo.ReadOnly = true;
			this.columnInfo.Resizable = DataGridViewTriState.False;
			this.columnInfo.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnInfo.Width = 250;
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.columnOption.DefaultCellStyle = dataGridViewCellStyle4;
			this.columnOption.FillWeight = 18f;
			this.columnOption.HeaderText = ResourceStrings.StringTable.GetString(5296);
			this.columnOption.Name = ResourceStrings.StringTable.GetString(5306);
			this.columnOption.ReadOnly = true;
			this.columnOption.Resizable = DataGridViewTriState.False;
			this.columnOption.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.columnOption.Width = 90;
			this.buttonOk.DialogResult = DialogResult.OK;
			this.buttonOk.Location = new Point(200, 195);
			this.buttonOk.Name = ResourceStrings.StringTable.GetString(5330);
			this.buttonOk.Size = new Size(75, 23);
			this.buttonOk.TabIndex = 7;
			this.buttonOk.Text = ResourceStrings.StringTable.GetString(862);
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += this.buttonOk_Click;
			base.AcceptButton = this.buttonOk;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(470, 224);
			base.ControlBox = false;
			base.Controls.Add(this.buttonOk);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = ResourceStrings.StringTable.GetString(5354);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = ResourceStrings.StringTable.GetString(5376);
			base.TopMost = true;
			base.Load += this.FormVoice_Load;
			this.groupBox1.ResumeLayout(false);
			((ISupportInitialize)this.VoiceGrid).EndInit();
			base.ResumeLayout(false);
		}
	}
}
