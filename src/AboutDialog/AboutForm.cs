/*
 * Builds a fixed-size About dialog from the product name, the app title and the installed version,
 * and reads key=value settings from the INI file beside the program. Version and the integer
 * settings all come from the same line-by-line scan.
 */
namespace AboutDialog
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using Fenmeria.GDPro.Source;

	public class AboutForm : Form
	{
		private Button btnOK;
		private Label lblProduct;
		private Label lblVersion;

		public AboutForm()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblProduct = new Label();
			this.lblVersion = new Label();
			this.btnOK = new Button();
			base.SuspendLayout();
			this.lblProduct.AutoSize = true;
			this.lblProduct.Location = new Point(24, 20);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Text = Application.ProductName + "  " + GDConst.AppTitle;
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new Point(24, 48);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Text = "版本：" + IniValue();
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(100, 84);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			base.AcceptButton = this.btnOK;
			base.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(276, 122);
			base.Controls.Add(this.lblProduct);
			base.Controls.Add(this.lblVersion);
			base.Controls.Add(this.btnOK);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AboutForm";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "关于 " + Application.ProductName;
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// 已安装的版本：配置文件中的 Version，没有时取程序的版本
		/// </summary>
		public static string IniValue()
		{
			return ReadIni("Version") ?? Application.ProductVersion;
		}

		/// <summary>
		/// 按名称从配置文件读一个整数，没有时为 0
		/// </summary>
		public static int ReadIniInt(string key)
		{
			int value;
			int.TryParse(ReadIni(key), out value);
			return value;
		}

		private static string ReadIni(string key)
		{
			// The file name is appended to StartupPath as it stands, with no separator added.
			string path = Application.StartupPath + GDConst.GDProINIFileName;
			if (!File.Exists(path))
			{
				return null;
			}
			foreach (string line in File.ReadAllLines(path))
			{
				int i = line.IndexOf('=');
				// Only the first line whose trimmed text before its first '=' equals the key
				// counts. Lines with no '=' or with a leading '=' are skipped.
				if (i > 0 && line.Substring(0, i).Trim() == key)
				{
					return line.Substring(i + 1).Trim();
				}
			}
			return null;
		}
	}
}
