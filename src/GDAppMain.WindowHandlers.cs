/*
 * Handles the main window's menu and toolbar events: new document, help, about box, showing and
 * hiding panes, the edit grid, exit, element tools, forced download, the update check, and
 * disposal. Toggle handlers flip state on the FrmPrj, FrmAttr and FrmEdit panes, then set the
 * matching View menu item's check state from the new value. NewDocument and ForceDownload_Click
 * set fields and then call another handler (SaveProject, DownloadMenu_Click), so the fields must
 * be set first for that call to see them.
 */
using AboutDialog;
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Newtonsoft.Json;
using AppUpdater;
using Fenmeria.GDPro.Properties;
using Fenmeria.GDPro.Source;
namespace Fenmeria.GDPro
{
	public partial class GDAppMain : Form
	{
		private void NewDocument(object c, EventArgs e)
		{
			// Both fields are set before SaveProject runs, so that call sees an empty file name
			// and LoadFailed true.
			this.CurrentFileName = string.Empty;
			this.LoadFailed = true;
			this.SaveProject(this, null);
		}

		private void OpenHelp(object c, EventArgs e)
		{
			// The help file path is built from the executable's own folder, not the working
			// directory.
			Help.ShowHelp(this, Application.StartupPath + "\\Doc\\GD50.chm");
		}

		private void ShowAboutDialog(object c, EventArgs e)
		{
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog();
			// A form shown modally is only hidden when it closes.
			aboutForm.Dispose();
		}

		private void PlaceholderClick(object c, EventArgs e)
		{
		}

		private void ToggleProjectView(object c, EventArgs e)
		{
			// Flips the pane's visibility; the menu's check state is then read from the new value,
			// so checked means the pane is showing.
			if (FrmPrj.IsHidden)
			{
				FrmPrj.IsHidden = false;
			}
			else
			{
				FrmPrj.IsHidden = true;
			}
			this.ViewProjectMenu.CheckState = (FrmPrj.IsHidden ? CheckState.Unchecked : CheckState.Checked);
		}

		private void ToggleAttributeView(object c, EventArgs e)
		{
			if (FrmAttr.IsHidden)
			{
				FrmAttr.IsHidden = false;
			}
			else
			{
				FrmAttr.IsHidden = true;
			}
			this.ViewAttributeMenu.CheckState = (FrmAttr.IsHidden ? CheckState.Unchecked : CheckState.Checked);
		}

		private void ToggleGrid(object c, EventArgs e)
		{
			// The grid flag is flipped and the editor repainted at once with null event args, so
			// the change shows without waiting for the next paint.
			FrmEdit.bGrid = (!FrmEdit.bGrid);
			FrmEdit.PanelForImage_Paint(this, null);
			this.ViewGridMenu.CheckState = (FrmEdit.bGrid ? CheckState.Checked : CheckState.Unchecked);
		}

		private void ExitApplication(object c, EventArgs e)
		{
			base.Close();
		}

		private void ToolButton_Click(object c, EventArgs e)
		{
			// The element type is chosen by the button's Name (the CtrlBtn* names the designer gives);
			// a name with no case here only repaints.
			string text = ((ToolStripButton)c).Name.ToString();
			if (text != null)
			{
				switch (text)
				{
				case "CtrlBtnText":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitText);
					break;
				case "CtrlBtnVarText":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitVarText);
					break;
				case "CtrlBtnFontText":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitFontText);
					break;
				case "CtrlBtnVarFontText":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitVarFontText);
					break;
				case "CtrlBtnASCIIText":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitASCIIText);
					break;
				case "CtrlBtnLamp":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitLamp);
					break;
				case "CtrlBtnRegister":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitReg);
					break;
				case "CtrlBtnTrend":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitTrend);
					break;
				case "CtrlBtnBar":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitBar);
					break;
				case "CtrlBtnFuncKey":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitFuncKey);
					break;
				case "CtrlBtnPicture":
					GDAppMain.FrmEdit.UnitProcess(UnitTypeEnum.UnitPic);
					break;
				}
			}
			// Repaints whether or not a case matched.
			GDAppMain.FrmEdit.PanelForImage_Paint(this, null);
		}

		private void ForceDownload_Click(object c, EventArgs e)
		{
			// The flag is set before the download handler runs so that handler sees a forced
			// download.
			UserForceDownload = true;
			this.DownloadMenu_Click(this, null);
		}

		private void CheckForUpdate(object c, EventArgs e)
		{
			UpdateChecker updateChecker = new UpdateChecker();
			// Only results 1 and 2 show a message; any other value shows nothing.
			switch (updateChecker.Authenticate())
			{
			case 1:
				MessageBox.Show("正常连接。");
				break;
			case 2:
				MessageBox.Show("连接端口失败。");
				break;
			default:
				break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components; base.Dispose runs in every case.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
