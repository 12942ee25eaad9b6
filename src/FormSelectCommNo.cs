/*
 * Lets the user pick a serial port from the sorted names SerialPort reports, preselecting the
 * saved setting or the first port. The choice is tracked in a static index shared by all
 * instances. OK shows the chosen name in the main window's status bar, stores it in GDAppMain and
 * saves it to the application settings.
 */
namespace Fenmeria.GDPro
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO.Ports;
	using System.Windows.Forms;

	public class FormSelectCommNo : Form
	{
        /// <summary>
        /// Static, so it keeps its value between dialogs; -1 means nothing chosen.
        /// </summary>
        static int selectedIndex = -1;
		private IContainer components = null;
		private Button btnYes;
		private ComboBox cbxComName;
		private GroupBox gbxComNo;
		private Label label1;
		string[] names;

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
			this.gbxComNo = new GroupBox();
			this.cbxComName = new ComboBox();
			this.label1 = new Label();
			this.btnYes = new Button();
			this.gbxComNo.SuspendLayout();
			base.SuspendLayout();
			this.gbxComNo.Controls.Add(this.cbxComName);
			this.gbxComNo.Controls.Add(this.label1);
			this.gbxComNo.Location = new Point(12, 14);
			this.gbxComNo.Name = "gbxComName";
			this.gbxComNo.Size = new Size(180, 60);
			this.gbxComNo.TabIndex = 0;
			this.gbxComNo.TabStop = false;
			this.gbxComNo.Text = "串口号";
			this.cbxComName.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxComName.FormattingEnabled = true;
			this.cbxComName.Location = new Point(0x54, 20);
			this.cbxComName.Name = "cbxSelectName";
			this.cbxComName.Size = new Size(0x4b, 20);
			this.cbxComName.TabIndex = 1;
			this.cbxComName.SelectionChangeCommitted += new EventHandler(this.cbxComName_SelectionChangeCommitted);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(0x15, 0x18);
			this.label1.Name = "label1";
			this.label1.Size = new Size(0x35, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "串口号：";
			this.btnYes.DialogResult = DialogResult.OK;
			this.btnYes.Location = new Point(0x41, 0x55);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new Size(0x4b, 0x17);
			this.btnYes.TabIndex = 0;
			this.btnYes.Text = "确定";
			this.btnYes.UseVisualStyleBackColor = true;
			this.btnYes.Click += new EventHandler(this.btnYes_Click);
			base.AcceptButton = this.btnYes;
			base.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(0xd4, 0x79);
			base.ControlBox = false;
			base.Controls.Add(this.btnYes);
			base.Controls.Add(this.gbxComNo);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormSelectCommNo";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "请选择通讯串口";
			base.TopMost = true;
			base.Load += new EventHandler(this.FormSelectCommNo_Load);
			this.gbxComNo.ResumeLayout(false);
			this.gbxComNo.PerformLayout();
			base.ResumeLayout(false);
		}

        public FormSelectCommNo()
        {
            this.components = null;
            this.names = null;
            this.InitializeComponent();
        }

        private void FormSelectCommNo_Load(object sender, EventArgs e)
        {
            try
            {
                this.names = SerialPort.GetPortNames();

                if (this.names != null && this.names.Length != 0)
                {
                    // Sorting before filling the combo keeps combo positions equal to indices into
                    // names, which btnYes_Click relies on.
                    Array.Sort<string>(this.names);
                    this.cbxComName.Items.AddRange(this.names);
                    
                    //set default select it
                    selectedIndex = 0;

                    // With ports {COM3, COM1}, sorting gives {COM1, COM3}, and a saved "COM3"
                    // selects index 1. If there is no match, index 0 is kept.
                    for (int i = 0; i < this.names.Length; i++)
                    {
                        if(Properties.Settings.Default.ComPortName.Equals(this.names[i]))
                        {
                            selectedIndex = i;
                            break;
                        }
                    }
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                    // selectedIndex is set directly above.
                    this.cbxComName.SelectedIndex = selectedIndex;

                }
                else
                {
                    this.cbxComName.SelectedIndex = -1;
                    MessageBox.Show(GDAppMain._dictStrings["NoComPort"]);
                }
            }
            catch (Exception)
            {
                // Any exception while listing ports shows this fixed message and leaves the combo
                // empty.
                MessageBox.Show("GD30协议软件可能没有安装，请先安装GD30协议软件！");
            }
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // With no selection nothing is saved; the button's DialogResult still closes a modal
            // dialog.
            if (this.cbxComName.SelectedIndex == -1) return;
            GDAppMain.MainFrmForChildAccess.UpdateStatusBar(this.names[selectedIndex]);
            GDAppMain.UserSelectedComPortName = this.names[selectedIndex];
            Properties.Settings.Default.ComPortName = this.names[selectedIndex];
            Properties.Settings.Default.Save();
        }

		private void cbxComName_SelectionChangeCommitted(object sender, EventArgs e)
		{
			selectedIndex = this.cbxComName.SelectedIndex;            
		}
	}
}
