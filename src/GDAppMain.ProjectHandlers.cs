/*
 * Handles the main window's device, option, download and project menu commands, and loads a
 * project file into the editor. Starting a new project and opening a file both begin with
 * ResetProjectState, which clears shared state: header fields, alarm texts, voice settings, the 50
 * pages in PageArray and the page nodes of the project tree. Opening then calls OpenPrjFile, and
 * its result code decides the path. On 0 the menus, status bar, drawing panel and page tree are
 * rebuilt from GDHead and PageNodeTag; on 1 or 2 an error is shown and LoadFailed is set. A new
 * project runs the device dialog, and the comm-port dialog only if the device choice was
 * confirmed.
 */
namespace Fenmeria.GDPro
{
    using Fenmeria.GDPro.Properties;
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using Fenmeria.GDPro.Source;

    public partial class GDAppMain : Form
    {
        public void DeviceCommNo_Click(object sender, EventArgs e)
        {
            new FormSelectCommNo().ShowDialog();
        }

        /// <summary>
        /// Passes the current model and PLC type to the dialog. On OK it refreshes every menu and
        /// combo box that depends on the device, then sets SelectDevice_BtnOKFlag for
        /// NewProject_Click to read and clear. Cancel leaves the flag as it was.
        /// </summary>
        public void DeviceDisplayerPLC_Click(object sender, EventArgs e)
        {
            FormSelectDevice device = new FormSelectDevice(GDHead.GDModel, GDHead.PLCType);
            if (device.ShowDialog() == DialogResult.OK)
            {
                UpdateFunctionMenu();
                UpdateFuncKeyTypeComboBoxItems();
                EnableRegCoilStationLabel_NumUpDown();
                UpdateRegisterCoilTypeComboBoxItems();
                SelectDevice_BtnOKFlag = true;
            }
        }

        /// <summary>
        /// Each Option handler shows its dialog modally and reads nothing back from it here.
        /// </summary>
        public void OptionAlarmList_Click(object sender, EventArgs e)
        {
            new FormAlarmList().ShowDialog();
        }

        public void OptionDateTime_Click(object sender, EventArgs e)
        {
            new FormDateTime().ShowDialog();
        }

        public void OptionHFunctionKeySet_Click(object sender, EventArgs e)
        {
            new FormHFKey().ShowDialog();
        }

        public void OptionInteractCtrl_Click(object sender, EventArgs e)
        {
            new FormInteractCtrl().ShowDialog();
        }

        public void OptionPassword_Click(object sender, EventArgs e)
        {
            new FormPassword().ShowDialog();
        }

        public void OptionScreenProtection_Click(object sender, EventArgs e)
        {
            new FormScreenProtection().ShowDialog();
        }

        public void OptionVoiceFunctionSet_Click(object sender, EventArgs e)
        {
            new FormVoice().ShowDialog();
        }

        private void DownloadMenu_Click(object c, EventArgs e)
        {
            // Downloading needs a chosen device, so the PLC_Free type stops here with a message.
            if (GDHead.PLCType == PLCTypeEnum.PLC_Free)
            {
                MessageBox.Show(Resources.GDApp_SelectDevice_FireMessage);
            }
            else
            {
                FormDownload download = new FormDownload();
                // The same FormDownload instance is shown twice, with Tag marking the stage: 1
                // first, then 2 only if stage 1 ended with OK. A form shown with ShowDialog is
                // hidden, not disposed, when it closes, so it can be shown again.
                download.Tag = 1;
                download.ShowDialog();
                if (download.DialogResult == DialogResult.OK)
                {
                    download.Tag = 2;
                    if (download.ShowDialog() == DialogResult.OK)
                    {
                        // The notice appears only after both stages returned OK.
                        MessageBox.Show(Resources.GDApp_DeviceSetting_Title, Resources._GDPro_Warning, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        private void NewProject_Click(object c, EventArgs e)
        {
            if (GDVar.bNeedSaveProject)
            {
                // Any answer other than Yes cancels the new project and leaves the current one
                // untouched.
                if (MessageBox.Show(Resources.GDApp_NewProject_NotSavedMessage, Resources._GDPro_Warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
            }
            if (this.Text != Resources.GDApp_DefaultTitle)
            {
                this.Text = Resources.GDApp_DefaultTitle;
            }
            // Resets state, points the editor at the first, now empty, page and repaints it before
            // the device is chosen.
            ResetProjectState();
            GDVar.CurrentPage = PageArray[0];
            FrmEdit.PanelForImage.Refresh();
            CurrentFileName = string.Empty;
            // Calls the device handler directly, so SelectDevice_BtnOKFlag is true only if that
            // dialog just returned OK.
            DeviceDisplayerPLC_Click(this, null);
            // If the device dialog was cancelled, the project has already been reset, but the
            // comm-port dialog is skipped and Enable_MenuItem_ToolBtn is not called here.
            if (SelectDevice_BtnOKFlag)
            {
                DeviceCommNo_Click(this, null);
                Enable_MenuItem_ToolBtn(true);
                // Clearing the flag means the next new project goes on only after a fresh OK in
                // the device dialog.
                SelectDevice_BtnOKFlag = false;
            }
        }

        private void ResetProjectState()
        {
            GDHead.Password = 0;
            UserData.InitGDHead();
            GDHead.AlarmNum = 0;
            // Assumes AlarmList holds at least 255 entries; each is emptied.
            for (int i = 0; i < 255; i++)
            {
                GDVar.AlarmList[i] = string.Empty;
            }
            for (int i = 0; i < 2; i++)
            {
                // Both voice settings bytes are set back to the same fixed value.
                GDVar.VoiceConfigBuf[i] = 144;
            }
            // Rebuilds the 50 pages as a numbered chain: page i gets PageNo i+1, PrevPageNo i and
            // NextPageNo i+2, so page 1 points back to 0 and page 50 wraps to 1, as PageRec sets it.
            // NextPage links are dropped and rebuilt on open from PageNodeTag.
            for (int i = 0; i < 50; i++)
            {
                PageArray[i].PrevPageNo = (ushort) i;
                PageArray[i].PageNo = (ushort) (i + 1);
                PageArray[i].NextPageNo = (ushort) ((i == 49) ? 1 : (i + 2));
                PageArray[i].NextPage = null;
                PageArray[i].PageDescription = string.Empty;
                PageArray[i].Clear();
            }
            // Nodes[0].Nodes[2] is the pages branch; TryOpenFile relabels its first child and adds
            // one child per further page.
            TreeNode pagesNode = FrmPrj.PrjTree.Nodes[0].Nodes[2];
            int count = pagesNode.Nodes.Count;
            // Runs once per child and always works on the current last node. The node is removed
            // unless its Tag converts to 1, and Convert.ToByte turns a null Tag into 0, so such a
            // node is removed too. For example, children tagged 1, 3, 2: the first pass removes 2,
            // the second removes 3, and the third keeps 1. Every node visited has its Name
            // cleared.
            for (int i = 0; i < count; i++)
            {
                pagesNode.LastNode.Name = string.Empty;
                if (Convert.ToByte(pagesNode.LastNode.Tag) != 1)
                {
                    pagesNode.LastNode.Remove();
                }
            }
            FrmPrj.PrjTree.Refresh();
        }

        private void OpenProject_Click(object c, EventArgs e)
        {
            try
            {
                // The last directory is used only when the setting is not empty; otherwise the
                // dialog opens in its default folder.
                if (!string.IsNullOrEmpty(Fenmeria.GDPro.Properties.Settings.Default.DirectoryPath))
                {
                    OpenProjectDialog.InitialDirectory = Fenmeria.GDPro.Properties.Settings.Default.DirectoryPath;
                }
                if (OpenProjectDialog.ShowDialog() == DialogResult.OK)
                {
                    TryOpenFile(OpenProjectDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown inside TryOpenFile, is shown as its message
                // instead of propagating.
                MessageBox.Show(ex.Message);
            }
        }

        public void TryOpenFile(string FullFileName)
        {
            // State is cleared before loading. CurrentPage points at a fresh PageRec that is not
            // in PageArray; it moves to PageArray[0] only on success and stays on that separate
            // page after a failure.
            ResetProjectState();
            GDVar.CurrentPage = new PageRec();
            // The code from OpenPrjFile chooses the path: 0 is success, 1 and 2 are distinct
            // errors, and any other value changes nothing further here.
            switch (OpenPrjFile(FullFileName))
            {
                case 0:
                {
                    CurrentFileName = FullFileName;
                    LoadFailed = false;
                    Enable_MenuItem_ToolBtn(true);
                    UpdateFunctionMenu();
                    FrmPrj.UpdatePrjTree_FunctionNode();
                    UpdateFuncKeyTypeComboBoxItems();
                    EnableRegCoilStationLabel_NumUpDown();
                    UpdateRegisterCoilTypeComboBoxItems();

                    string modelName = string.Empty;
                    int width = 0;
                    int height = 0;
                    int left = 0;
                    int top = 0;
                    // The model sets both the status text and the drawing panel's size and
                    // position. ModelGD815V gets 720x384 at (120,0), the other listed models
                    // 576x192 at (150,60), and ModelHD7201 shows the GD815 name. An unlisted model
                    // leaves an empty name and zeros.
                    switch (GDHead.GDModel)
                    {
                        case GDModelEnum.ModelGD412:
                            modelName = Resources.GDApp_Model_GD412;
                            width = 576;
                            height = 192;
                            left = 150;
                            top = 60;
                            break;
                        case GDModelEnum.ModelHD7201:
                            modelName = Resources.GDApp_Model_GD815;
                            width = 576;
                            height = 192;
                            left = 150;
                            top = 60;
                            break;
                        case GDModelEnum.ModelGD815:
                            modelName = Resources.GDApp_Model_GD815;
                            width = 576;
                            height = 192;
                            left = 150;
                            top = 60;
                            break;
                        case GDModelEnum.ModelGD815V:
                            modelName = Resources.GDApp_Model_GD815V;
                            width = 720;
                            height = 384;
                            left = 120;
                            top = 0;
                            break;
                        case GDModelEnum.ModelGD3708:
                            modelName = Resources.GDApp_Model_GD3708;
                            width = 576;
                            height = 192;
                            left = 150;
                            top = 60;
                            break;
                    }

                    // An unlisted PLC type leaves plcName empty. Each of the serial fields below
                    // works the same way.
                    string plcName = string.Empty;
                    switch (GDHead.PLCType)
                    {
                        case PLCTypeEnum.Sanch_SMC:
                            plcName = Resources.GDApp_PLC_Sanch_SMC;
                            break;
                        case PLCTypeEnum.Sanch_S2800:
                            plcName = Resources.GDApp_PLC_Sanch_S2800;
                            break;
                        case PLCTypeEnum.Sanch_S3800:
                            plcName = Resources.GDApp_PLC_Sanch_S3800;
                            break;
                        case PLCTypeEnum.Sanch_SDA2:
                            plcName = Resources.GDApp_PLC_Sanch_SDA2;
                            break;
                        case PLCTypeEnum.PLC_ModbusRTU:
                            plcName = Resources.GDApp_PLC_ModbusRTU;
                            break;
                        case PLCTypeEnum.PLC_ModbusSlave:
                            plcName = Resources.GDApp_PLC_ModbusSlave;
                            break;
                        case PLCTypeEnum.PLC_Mitsubishi:
                            plcName = Resources.GDApp_PLC_Mitsubishi;
                            break;
                        case PLCTypeEnum.PLC_Siemens:
                            plcName = Resources.GDApp_PLC_Siemens;
                            break;
                        case PLCTypeEnum.PLC_Delta:
                            plcName = Resources.GDApp_PLC_Delta;
                            break;
                        case PLCTypeEnum.PLC_Xinje_XC:
                            plcName = Resources.GDApp_PLC_Xinje_XC;
                            break;
                        case PLCTypeEnum.PLC_Xinje_XD:
                            plcName = Resources.GDApp_PLC_Xinje_XD;
                            break;
                        case PLCTypeEnum.PLC_YongHong:
                            plcName = Resources.GDApp_PLC_YongHong;
                            break;
                        case PLCTypeEnum.PLC_National:
                            plcName = Resources.GDApp_PLC_National;
                            break;
                        case PLCTypeEnum.PLC_Omron_CP1_CJ1_CJ2_CS1:
                            plcName = Resources.GDApp_PLC_Omron_CP1_CJ1_CJ2_CS1;
                            break;
                        case PLCTypeEnum.PLC_Omron_CPM_CQ:
                            plcName = Resources.GDApp_PLC_Omron_CPM_CQ;
                            break;
                        case PLCTypeEnum.PLC_Schneider:
                            plcName = Resources.GDApp_PLC_Schneider;
                            break;
                        case PLCTypeEnum.PLC_LGProgram:
                            plcName = Resources.GDApp_PLC_LGProgram;
                            break;
                        case PLCTypeEnum.PLC_LGModbus:
                            plcName = Resources.GDApp_PLC_LGModbus;
                            break;
                        case PLCTypeEnum.PLC_Free:
                            plcName = Resources.GDApp_PLC_Free;
                            break;
                    }

                    string baudText = string.Empty;
                    switch (GDHead.Baudrate)
                    {
                        case BaudrateEnum.Baud4800:
                            baudText = Resources.GDApp_Baudrate_4800;
                            break;
                        case BaudrateEnum.Baud9600:
                            baudText = Resources.GDApp_Baudrate_9600;
                            break;
                        case BaudrateEnum.Baud19200:
                            baudText = Resources.GDApp_Baudrate_19200;
                            break;
                        case BaudrateEnum.Baud38400:
                            baudText = Resources.GDApp_Baudrate_38400;
                            break;
                        case BaudrateEnum.Baud57600:
                            baudText = Resources.GDApp_Baudrate_57600;
                            break;
                        case BaudrateEnum.Baud115200:
                            baudText = Resources.GDApp_Baudrate_115200;
                            break;
                    }

                    string dataBitsText = string.Empty;
                    switch (GDHead.DataBits)
                    {
                        case DataBitsEnum.DataBits_8:
                            dataBitsText = Resources.GDApp_DataBits_8;
                            break;
                        case DataBitsEnum.DataBits_7:
                            dataBitsText = Resources.GDApp_DataBits_7;
                            break;
                    }

                    string parityText = string.Empty;
                    switch (GDHead.Parity)
                    {
                        case ParityEnum.Odd:
                            parityText = Resources.GDApp_Parity_Odd;
                            break;
                        case ParityEnum.Even:
                            parityText = Resources.GDApp_Parity_Even;
                            break;
                        case ParityEnum.None:
                            parityText = Resources.GDApp_Parity_None;
                            break;
                    }

                    string stopBitsText = string.Empty;
                    switch (GDHead.StopBits)
                    {
                        case StopBitsEnum.StopBits_1:
                            stopBitsText = Resources.GDApp_StopBits_1;
                            break;
                        case StopBitsEnum.StopBits_2:
                            stopBitsText = Resources.GDApp_StopBits_2;
                            break;
                    }

                    // Joins the four serial settings with the separator resource. An unmatched
                    // setting leaves an empty slot between two separators.
                    string serialText = string.Concat(new string[]
                    {
                        baudText,
                        Resources.GDApp_StatusBar_Separator,
                        dataBitsText,
                        Resources.GDApp_StatusBar_Separator,
                        parityText,
                        Resources.GDApp_StatusBar_Separator,
                        stopBitsText
                    });
                    // The three-argument overload fills the model, PLC and serial labels; the
                    // one-argument overload fills the comm-port label.
                    UpdateStatusBar(modelName, plcName, serialText);
                    UpdateStatusBar(UserSelectedComPortName);

                    FrmEdit.GDTypeSelected = true;
                    FrmEdit.PanelForImage.Location = new Point(left, top);
                    // Adds 6 pixels to each dimension, so 576x192 becomes 582x198 and 720x384
                    // becomes 726x390. An unlisted model gives a 6x6 panel at (0,0).
                    FrmEdit.PanelForImage.Size = new Size(width + 6, height + 6);
                    FrmEdit.PanelForImage.BorderStyle = BorderStyle.Fixed3D;
                    FrmEdit.PanelForImage.BackColor = SystemColors.GradientInactiveCaption;
                    FrmEdit.PanelForImage.BringToFront();
                    FrmEdit.PanelForImage.Refresh();
                    // The panel is repainted once more after CurrentPage switches to the loaded
                    // first page, so it shows that page.
                    GDVar.CurrentPage = PageArray[0];
                    FrmEdit.PanelForImage.Refresh();

                    FrmAttr.PageNoLabel.Text = Resources.GDApp_StopBits_1;
                    FrmAttr.PageDescriptionTextTextBox.Text = PageArray[0].PageDescription;
                    // NumericUpDown.Value throws ArgumentOutOfRangeException if a loaded link
                    // falls outside the control's Minimum and Maximum. OpenProject_Click would
                    // then catch it and show it.
                    FrmAttr.PrvPageNoNumUpDown.Value = PageArray[0].PrevPageNo;
                    FrmAttr.NxtPageNoNumUpDown.Value = PageArray[0].NextPageNo;

                    // PageNodeTag lists 1-based page numbers in tree order, as the index
                    // pageTags[i] - 1 shows. The copy is read while the list itself is still
                    // counted.
                    byte[] pageTags = PageNodeTag.ToArray();
                    for (int i = 0; i < PageNodeTag.Count; i++)
                    {
                        TreeNode node = new TreeNode();
                        node.Tag = pageTags[i];
                        node.Text = Resources.GDApp_PageNode_Prefix + node.Tag.ToString() + Resources.GDApp_PageNode_Separator + PageArray[pageTags[i] - 1].PageDescription;
                        // The first entry does not add a node. It relabels the existing first page
                        // node, the one ResetProjectState keeps because its Tag is 1.
                        if (i == 0)
                        {
                            FrmPrj.PrjTree.Nodes[0].Nodes[2].Nodes[0].Text = Resources.GDApp_FirstPageNode_Prefix + PageArray[0].PageDescription;
                        }
                        else
                        {
                            FrmPrj.PrjTree.Nodes[0].Nodes[2].Nodes.Add(node);
                        }
                        // Links each listed page to the next one in list order, and the last keeps
                        // the null that ResetProjectState set. For example, tags 1, 4, 2 give page
                        // 1 a NextPage of page 4, and page 4 a NextPage of page 2.
                        if (i < PageNodeTag.Count - 1)
                        {
                            PageArray[pageTags[i] - 1].NextPage = PageArray[pageTags[i + 1] - 1];
                        }
                    }
                    // Emptied so the next load starts with an empty list.
                    PageNodeTag.Clear();
                    FrmPrj.PrjTree.Refresh();
                    FrmPrj.PrjTree.SelectedNode = FrmPrj.PrjTree.Nodes[0].Nodes[2].Nodes[0];
                    // The title is the file name without folder or extension plus the suffix
                    // resource; "line.gdp" gives "line" followed by the suffix.
                    this.Text = Path.GetFileNameWithoutExtension(FullFileName) + Resources.GDApp_Title_Suffix;
                    break;
                }
                // On either error the file name is cleared and LoadFailed is set. The menus are
                // not enabled, and the reset state stays in place.
                case 1:
                    MessageBox.Show(Resources.GDApp_OpenFile_ErrorMessage1);
                    CurrentFileName = string.Empty;
                    LoadFailed = true;
                    break;
                case 2:
                    MessageBox.Show(Resources.GDApp_OpenFile_ErrorMessage2);
                    CurrentFileName = string.Empty;
                    LoadFailed = true;
                    break;
            }
        }

        public void UpdateStatusBar(string str1)
        {
            this.ComPortStatusLabel.Text = Resources.GDApp_UpdateStatusBar_TipMessage + str1;
        }

        public void UpdateStatusBar(string str1, string str2, string str3)
        {
            // PadRight pads to fixed widths (10, 25 and 20 characters) but never truncates, so
            // longer text makes a label wider. A null argument would throw here.
            this.ModelStatusLabel.Text = Resources.GDApp_UpdateStatusBar_Second_CommNoAndPortName + str1.PadRight(10, ' ');
            this.PlcStatusLabel.Text = Resources.GDApp_UpdateStatusBar_Second_PLCTypeAndPortRate + str2.PadRight(0x19, ' ');
            this.SerialStatusLabel.Text = Resources.GDApp_UpdateStatusBar_Second_PLCTypePortRateFormat + str3.PadRight(20, ' ');
        }
    }
}
