/*
 * Drives the option dialogs of a new project through their controls. Each test opens a dialog from
 * a menu item, then checks what it left in GDHead, GDVar, FormDateTime and the main window's menus
 * and status bar. The main window is disposed in finally so the next test starts from a new one.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Fenmeria.GDPro;
using Fenmeria.GDPro.Source;
using Xunit;

namespace GDPro.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Each item is turned into its ToString(), so enum or object items can be compared with
        /// plain string arrays.
        /// </summary>
        static string[] Items(ComboBox box)
        {
            return box.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        [Fact]
        public void DeviceDialogSetsTheHeadAndTheListsAndStatusBarFollow()
        {
            // PLC list index 5 and baud list index 2 are expected to give PLC_Siemens and
            // Baud19200.
            var main = Ui.NewProject(
                Ui.Of<FormSelectDevice>(f => { Ui.Choose(f, "cboPLC_Type", 5); Ui.Choose(f, "cboBaudrate", 2); return Ui.Ok(f); }),
                Ui.Of<FormSelectCommNo>(Ui.Ok));
            try
            {
                FormAttr attr = GDAppMain.FrmAttr;
                Assert.Equal(PLCTypeEnum.PLC_Siemens, GDHead.PLCType);
                Assert.Equal(BaudrateEnum.Baud19200, GDHead.Baudrate);
                // The register type lists are expected to follow the chosen PLC: three Siemens
                // types in the main list, but only M-V for variable text.
                Assert.Equal(new[] { "DB-V", "M-V", "I-V" }, Items(attr.RegTypeComboBox));
                Assert.Equal(new[] { "M-V" }, Items(attr.VarTextRegTypeComboBox));
                // Eight lamp coil entries and a disabled station number are what a Siemens PLC is
                // expected to give.
                Assert.Equal(8, attr.LampCoilNoComboBox.Items.Count);
                Assert.False(attr.RegStationNumUpDown.Enabled);
                Assert.Contains("Siemens", Ui.Get<ToolStripStatusLabel>(main, "PlcStatusLabel").Text);
                Assert.Contains("19200", Ui.Get<ToolStripStatusLabel>(main, "SerialStatusLabel").Text);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void SecondModelTakesItsPlcItsKeyListAndHidesTheGd815Items()
        {
            // Only the model changes here; model index 1 is expected to bring its own PLC,
            // ModbusRTU.
            var main = Ui.NewProject(
                Ui.Of<FormSelectDevice>(f => { Ui.Choose(f, "cboDeviceModel", 1); return Ui.Ok(f); }),
                Ui.Of<FormSelectCommNo>(Ui.Ok));
            try
            {
                Assert.Equal(GDModelEnum.ModelHD7201, GDHead.GDModel);
                Assert.Equal(PLCTypeEnum.PLC_ModbusRTU, GDHead.PLCType);
                // For this model the test expects 30 function key types, the two Modbus register
                // types and a hidden hardware key menu.
                Assert.Equal(30, GDAppMain.FrmAttr.FuncKeyTypeComboBox.Items.Count);
                Assert.Equal(new[] { "03/04-V", "16-V" }, Items(GDAppMain.FrmAttr.RegTypeComboBox));
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "OptionHFunctionKeySet").Available);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void LeavingTheSecondModelKeepsThePlcItsListShows()
        {
            // -1 and null mark values that were never read, so a dialog step that does not run
            // fails the asserts below.
            int shown = -1;
            string mode = null;
            var main = Ui.NewProject(
                Ui.Of<FormSelectDevice>(f =>
                {
                    // Order matters here. PLC index 4 is chosen on model 0, then model 1 is
                    // selected. Going back to model 0 is expected to keep ModbusRTU rather than
                    // return to index 4.
                    Ui.Choose(f, "cboDeviceModel", 0);
                    Ui.Choose(f, "cboPLC_Type", 4);
                    Ui.Choose(f, "cboDeviceModel", 1);
                    Ui.Choose(f, "cboDeviceModel", 0);
                    shown = Ui.Get<ComboBox>(f, "cboPLC_Type").SelectedIndex;
                    mode = Ui.Get<Label>(f, "label22").Text;
                    return Ui.Ok(f);
                }),
                Ui.Of<FormSelectCommNo>(Ui.Ok));
            try
            {
                Assert.Equal(PLCTypeEnum.PLC_ModbusRTU, GDHead.PLCType);
                // The list must show the kept PLC, which only holds while list positions follow
                // PLCTypeEnum's order.
                Assert.Equal((int)GDHead.PLCType, shown);
                Assert.Equal("PLC当前功能码：0x03", mode);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void PortDialogTakesAPortOrSaysThereIsNone()
        {
            var main = Ui.NewProject();
            try
            {
                // An ordinal sort makes ports[0] the port expected to be preselected. For example,
                // COM10 sorts before COM3 because '1' is below '3'.
                string[] ports = SerialPort.GetPortNames().OrderBy(p => p, System.StringComparer.Ordinal).ToArray();
                string said = null;
                // With no port on the machine, a message is also expected, and its text is
                // compared below.
                if (ports.Length == 0)
                    Ui.Answer(Ui.Message(Ui.Ok, t => said = t), Ui.Of<FormSelectCommNo>(Ui.Ok));
                else
                    Ui.Answer(Ui.Of<FormSelectCommNo>(Ui.Ok));
                Ui.Get<ToolStripMenuItem>(main, "DeviceCommNo").PerformClick();
                if (ports.Length == 0)
                    Assert.Equal(GDAppMain._dictStrings["NoComPort"], said);
                else
                {
                    Assert.Equal(ports[0], GDAppMain.UserSelectedComPortName);
                    Assert.EndsWith(ports[0], Ui.Get<ToolStripStatusLabel>(main, "ComPortStatusLabel").Text);
                }
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void AlarmListDialogKeepsItsTextsAndRefusesEmptyOrBlankOnes()
        {
            var main = Ui.NewProject();
            try
            {
                // The typed texts are read back from rows 0, 1 and 2. Only the first two are
                // expected to count, and the all-space row is expected to carry an error.
                string error = null, blank = null;
                object[] addresses = null;
                Ui.Answer(Ui.Of<FormAlarmList>(f =>
                {
                    var grid = Ui.Get<DataGridView>(f, "DGVAlarm");
                    Ui.Type(grid, 1, "FIRE");
                    Ui.Type(grid, 1, "SMOKE");
                    Ui.Type(grid, 1, "   ");
                    blank = grid.Rows[2].ErrorText;
                    // Column 0 is expected to hold each row's address from the alarm start: M-V0
                    // and M-V1 for rows 0 and 1.
                    addresses = new[] { grid.Rows[0].Cells[0].Value, grid.Rows[1].Cells[0].Value };
                    // An empty text on row 0, column 1 is expected to cancel validation. Otherwise
                    // error stays null and the Equal below fails.
                    error = Ui.Validate(grid, 1, 0, "").Cancel ? grid.Rows[0].ErrorText : null;
                    return Ui.Accept(f);
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionAlarmList").PerformClick();
                // AlarmNum 2 shows that the blank row was left out; AlarmList is checked only in
                // its first two entries.
                Assert.Equal(2, GDHead.AlarmNum);
                Assert.Equal(new[] { "FIRE", "SMOKE" }, GDVar.AlarmList.Take(2));
                Assert.Equal(new object[] { "M-V0", "M-V1" }, addresses);
                Assert.Equal("报警内容不能为空", error);
                Assert.Equal("报警内容不能都是空格", blank);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void AlarmStartOnSiemensStopsAtTheLastByteCoilNoHolds()
        {
            // Siemens (index 5) is chosen because the stored coil number is expected to be eight
            // times the start given here.
            var main = Ui.NewProject(
                Ui.Of<FormSelectDevice>(f => { Ui.Choose(f, "cboPLC_Type", 5); return Ui.Ok(f); }),
                Ui.Of<FormSelectCommNo>(Ui.Ok));
            try
            {
                decimal top = 0;
                Ui.Answer(Ui.Of<FormAlarmList>(f =>
                {
                    var start = Ui.Get<NumericUpDown>(f, "NUDCoilNo");
                    // 8191 × 8 = 65528, while 8192 × 8 = 65536 is one past the largest 16-bit
                    // value.
                    start.Value = 8191;
                    Ui.Accept(f);   // queued first, so the dialog closes even if the arrow throws
                    // At 8191 the up arrow is expected to leave the value unchanged.
                    start.UpButton();
                    top = start.Value;
                    return true;
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionAlarmList").PerformClick();
                Assert.Equal(8191, top);
                Assert.Equal(8191 * 8, GDHead.AlarmCoil.CoilNo);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void InteractAndDateTimeDialogsStoreTheirSettings()
        {
            var main = Ui.NewProject();
            try
            {
                Ui.Answer(Ui.Of<FormInteractCtrl>(f =>
                {
                    Ui.Click(f, "checkBoxStop");
                    Ui.Get<NumericUpDown>(f, "numericUpDownRegNo").Value = 40;
                    return Ui.Press("确定")(f);
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionInteractCtrl").PerformClick();
                // Only the low two bits are checked: they must read binary 10, whatever the higher
                // bits hold.
                Assert.Equal(2, GDHead.InteractCtrlData & 3);
                Assert.Equal(40, GDHead.InteractCtrlReg.RegNo);

                Ui.Answer(Ui.Of<FormDateTime>(f =>
                {
                    Ui.Get<CheckBox>(f, "chkUpdateGDTime").Checked = true;
                    Ui.Get<NumericUpDown>(f, "numRegNo").Value = 10;
                    return Ui.Accept(f);
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionDateTime").PerformClick();
                // The checked box is expected to be stored as 1, and the register number as given.
                Assert.Equal(1, FormDateTime.UpdateGDTimeToPLC);
                Assert.Equal(10, FormDateTime.UpdateTimeCtrlReg.RegNo);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void ScreenProtectionListsItsIdleTimesAndStoresTheChoice()
        {
            var main = Ui.NewProject();
            try
            {
                string[] times = null;
                bool regGroup = false;
                Ui.Answer(Ui.Of<FormScreenProtection>(f =>
                {
                    times = Items(Ui.Get<ComboBox>(f, "cbScreenSaveTime"));
                    // Index 5 of this list is "15分钟", so ScreenSaveTime is expected to hold the
                    // minutes, 15, not the index.
                    Ui.Choose(f, "cbScreenSaveTime", 5);
                    // Read between the two radio clicks: the register group is expected to be
                    // enabled while rbShowSoftReg is checked.
                    Ui.Click(f, "rbShowSoftReg");
                    regGroup = Ui.Get<GroupBox>(f, "groupBox7").Enabled;
                    Ui.Click(f, "rbShowOpenPage");
                    return Ui.Press("关闭(&C)")(f);
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionScreenProtection").PerformClick();
                Assert.Equal(new[] { "不启用", "1分钟", "2分钟", "3分钟", "5分钟", "15分钟", "30分钟", "60分钟" }, times);
                Assert.True(regGroup);
                Assert.Equal(15, GDHead.ScreenSaveTime);
                // 2 is the value expected after rbShowOpenPage, the last radio button clicked.
                Assert.Equal(2, GDHead.ScreenCtrlData);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void PasswordDialogRefusesAnythingButSixDigitsAndShowsItsOwnAgain()
        {
            var main = Ui.NewProject();
            try
            {
                string said = null, shown = null;
                TextBox entry = null;
                GDVar.bNeedSaveProject = false;   // as after a save
                // "123" is expected to be refused with a message, and the same dialog is expected
                // to take "012345" next. entry keeps the text box from the first step.
                Ui.Answer(
                    Ui.Of<FormPassword>(f => { entry = Ui.Get<TextBox>(f, "textBoxSystemPassword"); entry.Text = "123"; return Ui.Accept(f); }),
                    Ui.Message(Ui.Ok, t => said = t),
                    Ui.Of<FormPassword>(f => { entry.Text = "012345"; return Ui.Accept(f); }));
                Ui.Get<ToolStripMenuItem>(main, "OptionPassword").PerformClick();
                Assert.Equal("请输入一个6位密码。", said);
                // "012345" is stored as the number 12345, so the leading zero exists only in the
                // text.
                Assert.Equal(12345, GDHead.Password);
                // The flag was cleared above, so true here means the new password marked the
                // project as changed.
                Assert.True(GDVar.bNeedSaveProject);

                Ui.Answer(Ui.Of<FormPassword>(f =>
                {
                    entry = Ui.Get<TextBox>(f, "textBoxSystemPassword");
                    shown = entry.Text;
                    if (shown.Length != 6) entry.Text = "012345";   // a shorter text is refused and the dialog stays
                    return Ui.Accept(f);
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionPassword").PerformClick();
                // The stored 12345 is expected to be shown padded back to six digits.
                Assert.Equal("012345", shown);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void Gd815vProjectOffersHardwareKeysAndVoiceAndTheirDialogsKeepTheirEdits()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gdpro-815v.prj");
            var main = Ui.NewProject();
            try
            {
                // The model is set directly, and the project is saved and reopened before its
                // menus and tree are checked.
                GDHead.GDModel = GDModelEnum.ModelGD815V;
                Ui.Set(main, "CurrentFileName", path);   // saved silently under this name
                Ui.Get<ToolStripButton>(main, "FileSaveProjectBtn").PerformClick();
                main.TryOpenFile(path);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "OptionHFunctionKeySet").Available);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "OptionVoiceFunctionSet").Available);
                // Seven children are expected under the second child of the first root node.
                Assert.Equal(7, GDAppMain.FrmPrj.PrjTree.Nodes[0].Nodes[1].Nodes.Count);

                bool tenKeys = false, regShown = false;
                Ui.Answer(Ui.Of<FormHFKey>(f =>
                {
                    var grid = Ui.Get<DataGridView>(f, "DGVHFKey");
                    // Row 9 not being the new-row placeholder means at least ten key rows exist.
                    tenKeys = !grid.Rows[9].IsNewRow;
                    // Double-clicks row 2 in column 0 and then in column 1. Afterwards key 2 is
                    // expected to be enabled with function SetReg.
                    Ui.Raise(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(0, 2, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                    Ui.Raise(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(1, 2, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                    return Ui.Press("關閉")(f);
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionHFunctionKeySet").PerformClick();
                Assert.True(tenKeys);
                Assert.True(GDVar.HFKey[2].KeyEnabled);
                Assert.Equal(KeyFunctionEnum.SetReg, GDVar.HFKey[2].Func);

                // Opened again, the dialog shows F3, the key it writes to, and takes a 32-bit value.
                Ui.Answer(Ui.Of<FormHFKey>(f =>
                {
                    regShown = Ui.Get<GroupBox>(f, "gbReg").Enabled;
                    Ui.Press("關閉")(f);   // queued first, so the dialog closes even if the value throws
                    // 3000000000 is above int.MaxValue (2147483647). As a 32-bit int it becomes
                    // 3000000000 − 4294967296 = −1294967296, the value asserted below.
                    Ui.Get<NumericUpDown>(f, "numRegValue").Value = 3000000000;
                    return true;
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionHFunctionKeySet").PerformClick();
                Assert.True(regShown);
                Assert.Equal(unchecked((int)3000000000u), GDVar.HFKey[2].SetValue);

                bool voiceShown = false;
                Ui.Answer(Ui.Of<FormAlarmList>(f => { voiceShown = Ui.Get<GroupBox>(f, "groupVoice").Visible; return Ui.Accept(f); }));
                Ui.Get<ToolStripMenuItem>(main, "OptionAlarmList").PerformClick();
                Assert.True(voiceShown);

                // Only bit 7 of the first voice byte is expected to change, so 0x05 would become
                // 0x85.
                byte voice = GDVar.VoiceConfigBuf[0];
                Ui.Answer(Ui.Of<FormVoice>(f =>
                {
                    // The double-click on cell (0, 0) is the edit expected to toggle that bit.
                    Ui.Raise(Ui.Get<DataGridView>(f, "VoiceGrid"), "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                    return Ui.Accept(f);
                }));
                Ui.Get<ToolStripMenuItem>(main, "OptionVoiceFunctionSet").PerformClick();
                Assert.Equal(voice ^ 0x80, GDVar.VoiceConfigBuf[0]);
            }
            finally { main.Dispose(); System.IO.File.Delete(path); }
        }
    }
}
