/*
 * Drives Run > Download against serial ports that cannot be opened, so that stage one builds the
 * whole project image in GDVar.DataBuf and stage two stops at its port message. The tests then
 * walk the image: pointers are read with BitConverter.ToInt32 and carry an offset of 65536, so
 * each is reduced by 65536 to index DataBuf. Other tests check the refusal for the free-protocol
 * PLC, the size limit, the handshake and user-data frames FormDownload builds, and the PLC version
 * read from the program's ini file. Static state in GDVar, GDHead and GDAppMain is set inside each
 * test, and the main form is disposed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenmeria.GDPro;
using Fenmeria.GDPro.Source;
using Xunit;

namespace GDPro.Tests
{
    public class DownloadTests
    {
        /// <summary>Runs Run > Download; stage 2 ends in its port message, then is cancelled.</summary>
        static string Download(GDAppMain main, string port)
        {
            // Set before the click so stage two tries this port; the tests pass device paths that
            // do not open here.
            GDAppMain.UserSelectedComPortName = port;
            // Set only by the lambda t => said = t, so it stays null if no message text reaches
            // it.
            string said = null;
            Ui.Answer(Ui.Message(Ui.Ok, t => said = t), Ui.Of<FormDownload>(Ui.Press("取消")), Ui.Message(Ui.Press("Yes")));
            Ui.Get<ToolStripMenuItem>(main, "RunDownload").PerformClick();
            return said;
        }

        [Fact]
        public void StageOneLaysOutEveryElementAndOptionThenStageTwoStopsAtThePort()
        {
            var main = Ui.NewProject();
            try
            {
                Ui.Place(main.CtrlBtnText, 0, 0);
                // The full-width colon adds a two-byte GBK character, giving the length of 8
                // checked below: 温 2 + 度 2 + colon 2 + '2' 1 + '5' 1.
                Ui.Get<TextBox>(GDAppMain.FrmAttr, "TextContentBox").Text = "温度：25";   // a full-width colon
                // Nine more element types; with the text and the picture they make the 11 elements
                // asserted below (1 + 9 + 1).
                var buttons = new[] { main.CtrlBtnVarText, main.CtrlBtnFontText, main.CtrlBtnVarFontText, main.CtrlBtnASCIIText,
                    main.CtrlBtnLamp, main.CtrlBtnRegister, main.CtrlBtnBar, main.CtrlBtnTrend, main.CtrlBtnFuncKey };
                foreach (var button in buttons) Ui.Place(button, 0, 0);
                // (Mono's open-file dialog can hang closing while it draws thumbnails, so the
                // picture is added as the editor adds it after that dialog.)
                GDVar.CurrentPage.AddLast(new UnitRec((byte)UnitTypeEnum.UnitPic) { MyPic = new Bitmap(24, 12), Width = 72, Height = 36 });
                Assert.Equal(11, GDVar.CurrentPage.Count);
                GDHead.Password = 123456;
                GDVar.AlarmList[0] = "OVERHEAT";
                GDHead.AlarmNum = 1;
                Ui.Answer(Ui.Of<FormScreenProtection>(f => { Ui.Choose(f, "cbScreenSaveTime", 5); return Ui.Press("关闭(&C)")(f); }));
                Ui.Get<ToolStripMenuItem>(main, "OptionScreenProtection").PerformClick();   // 15分钟

                // Stage two ends here, but DataBuf still holds the image stage one built, which
                // the rest of the test reads.
                Assert.Equal("串口被占用，未下载成功，请重新尝试！", Download(main, "/dev/ttyS0"));

                byte[] data = GDVar.DataBuf;
                Assert.Equal(new byte[] { 255, 255, 255, 255 }, data.Take(4));
                Assert.Equal(new byte[] { 1, 1, 1 }, data.Skip(20).Take(3));   // station, pages, alarms
                // Stored form of password 123456: its six digits, then each digit's complement (1
                // becomes 0xFE, 6 becomes 0xF9).
                byte[] password = { 1, 2, 3, 4, 5, 6, 0xFE, 0xFD, 0xFC, 0xFB, 0xFA, 0xF9 };
                // Searched in bytes 20 to 59 rather than at a fixed offset; First throws if the
                // sequence is absent, failing the test.
                int at = Enumerable.Range(20, 40).First(i => data.Skip(i).Take(12).SequenceEqual(password));
                // The four serial settings follow the password's 12 bytes directly.
                Assert.Equal(new[] { (byte)GDHead.Baudrate, (byte)GDHead.Parity, (byte)GDHead.DataBits, (byte)GDHead.StopBits }, data.Skip(at + 12).Take(4));
                // at + 26 is 12 password bytes, 4 serial bytes and then 10 bytes of those records.
                Assert.Equal(15, data[at + 26]);   // after the GD412 time and interaction records: the idle minutes

                // The pointer at offset 4 locates the page records.
                int pages = BitConverter.ToInt32(data, 4) - 65536;
                // Page number 1, a zero byte, then its element count.
                Assert.Equal(new byte[] { 1, 0, 11 }, data.Skip(pages).Take(3));      // page 1 holding 11 elements
                // Page records are 11 bytes long, so pages + 11 is the first element record; each
                // element record is 5 bytes, with its 4-byte pointer at + 1.
                int text = BitConverter.ToInt32(data, pages + 11 + 1) - 65536;
                Assert.Equal(8, data[text + 3]);                                      // x, y, flags, then its GBK length
                // The second element's pointer sits at pages + 11 + 5 + 1; its distance from the
                // text's data is 4 header bytes plus the 8 text bytes.
                Assert.Equal(4 + 8, BitConverter.ToInt32(data, pages + 11 + 6) - 65536 - text);   // and all 8 bytes
                // The alarm pointer is at offset 8; the project length must reach past it by more
                // than one 4-byte alarm pointer.
                int alarms = BitConverter.ToInt32(data, 8) - 65536;
                Assert.True(GDVar.UserPrjDataLen > alarms + 4);                     // one alarm pointer, then its text
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void StageOneGivesEachOfMoreThan255UnitsItsOwnAddress()
        {
            var main = Ui.NewProject();
            try
            {
                UnitRec first = Ui.Place(main.CtrlBtnASCIIText, 0, 0);
                TreeView tree = GDAppMain.FrmPrj.PrjTree;
                // The first page's node; Insert then adds a second page, which becomes current, so
                // the next Place lands on page 2.
                tree.SelectedNode = tree.Nodes[0].Nodes[2].Nodes[0];
                Ui.Get<ToolStripMenuItem>(GDAppMain.FrmPrj, "ToolStripMenuItem_InsertPage").PerformClick();
                UnitRec second = Ui.Place(main.CtrlBtnASCIIText, 0, 0);
                // Adding the same UnitRec 149 more times gives 150 per page and 300 in all, more
                // than a byte can number.
                for (int i = 1; i < 150; i++)   // as if placed 150 times on each page
                {
                    GDAppMain.PageArray[0].AddLast(first);
                    GDAppMain.PageArray[1].AddLast(second);
                }

                Assert.Equal("串口被占用，未下载成功，请重新尝试！", Download(main, "/dev/ttyS0"));

                // Element records start after the two 11-byte page records.
                int units = BitConverter.ToInt32(GDVar.DataBuf, 4) - 65536 + 2 * 11;   // after the two page records
                // The 4-byte pointer of each of the 300 five-byte element records.
                int[] at = Enumerable.Range(0, 300).Select(i => BitConverter.ToInt32(GDVar.DataBuf, units + 5 * i + 1)).ToArray();
                // Equal to its own distinct, sorted form only if every address is new and larger
                // than the one before.
                Assert.Equal(at.Distinct().OrderBy(a => a), at);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void StageOneReadsTheFontsOfAProgramFolderTheUserCannotWriteTo()
        {
            // The two font files stage one reads for the text element.
            string[] fonts = { Application.StartupPath + "/FontHZK16", Application.StartupPath + "/FontASC16" };
            var main = Ui.NewProject();
            try
            {
                Ui.Place(main.CtrlBtnText, 0, 0);
                foreach (string font in fonts) Protect(font, true);
                Assert.Equal("串口被占用，未下载成功，请重新尝试！", Download(main, "/dev/ttyS0"));
            }
            finally
            {
                // Undone in finally so later tests and runs can still write the fonts.
                foreach (string font in fonts) Protect(font, false);
                main.Dispose();
            }
        }

        /// <summary>Makes a file unwritable as installed files are: read-only to a user, immutable to root.</summary>
        static void Protect(string file, bool on)
        {
            // ReadOnly is set before chattr +i, since an immutable file's attributes can no longer
            // be changed.
            if (on) File.SetAttributes(file, FileAttributes.ReadOnly);
            // WaitForExit keeps the attribute steps in order around chattr; its exit code is not
            // checked.
            Process.Start("chattr", (on ? "+i " : "-i ") + file).WaitForExit();
            // On the way off, the immutable flag is cleared first so the attributes can be reset.
            if (!on) File.SetAttributes(file, FileAttributes.Normal);
        }

        [Fact]
        public void AProjectTooBigForTheDisplayEndsTheDownloadAtItsMessage()
        {
            var main = Ui.NewProject();
            try
            {
                Ui.Place(main.CtrlBtnText, 0, 0);
                Ui.Get<TextBox>(GDAppMain.FrmAttr, "TextContentBox").Text = "温度压力流量";   // 6 glyphs of 32 bytes
                // Each picture is 255 x 255 dots shown at 765 x 765, three screen pixels to a dot.
                for (int i = 0; i < 8; i++)   // eight pictures of 255 x 255 dots, added as in the first test
                    GDVar.CurrentPage.AddLast(new UnitRec((byte)UnitTypeEnum.UnitPic) { MyPic = new Bitmap(255, 255), Width = 765, Height = 765 });
                GDAppMain.UserSelectedComPortName = "/dev/ttyS0";
                var said = new List<string>();
                using (Ui.Answer(Ui.Message(Ui.Ok, said.Add), Ui.Message(Ui.Ok, said.Add), Ui.Of<FormDownload>(Ui.Press("取消")), Ui.Message(Ui.Press("Yes"))))
                    Ui.Get<ToolStripMenuItem>(main, "RunDownload").PerformClick();
                // Only the size message was seen, so the port message of stage two never came.
                Assert.Equal(new[] { "GD组态的数据大于65536字节" }, said);   // and no stage 2
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void DownloadIsRefusedForTheFreePlcAndStopsAtAPortThatWillNotOpen()
        {
            var main = Ui.NewProject();
            try
            {
                // The refusal comes before any port is tried.
                GDHead.PLCType = PLCTypeEnum.PLC_Free;
                string said = null;
                Ui.Answer(Ui.Message(Ui.Ok, t => said = t));
                Ui.Get<ToolStripMenuItem>(main, "RunDownload").PerformClick();
                Assert.Equal("PLC类型为自由协议时不能下载，请先选择PLC型号！", said);

                GDHead.PLCType = PLCTypeEnum.PLC_ModbusRTU;
                // A device path that does not exist also ends at the port message.
                Assert.Equal("串口被占用，未下载成功，请重新尝试！", Download(main, "/dev/ttyUSB-none"));
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void FramesCarryLengthProgressAndAChecksumThatTheCheckAccepts()
        {
            using (var form = new FormDownload())
            {
                var handshake = (List<byte>)Ui.Call(form, "BuildHandshakeCmd");
                // Length 2, progress 0, command 0x52 and checksum 0xAC, chosen so the four bytes
                // sum to 256, which is 0 modulo 256.
                Assert.Equal(new byte[] { 2, 0, 0x52, 0xAC }, handshake);
                Assert.Equal(0, handshake.Sum(b => b) & 0xFF);
                Assert.True((bool)Ui.Call(form, "VerifyChecksum", handshake.ToArray(), handshake.Count));
                // One flipped bit makes the sum nonzero, and the check rejects it.
                handshake[2] ^= 1;
                Assert.False((bool)Ui.Call(form, "VerifyChecksum", handshake.ToArray(), handshake.Count));

                for (int i = 0; i < 200; i++) GDVar.DataBuf[i] = (byte)i;
                GDVar.UserPrjDataLen = 200;
                // These static fields outlive any one form, so they are reset for the first packet
                // to start at data index and address 0.
                Ui.Static(typeof(FormDownload), "miDataIndex", 0);
                Ui.Static(typeof(FormDownload), "miAddress", 0);
                // args[0] receives the number of data bytes the packet took.
                var args = new object[] { 0 };
                var first = (List<byte>)Ui.Call(form, "BuildUserDataPacket", args);
                Assert.Equal(128, args[0]);
                // The length 132 counts the bytes after the first two: header 71, two address
                // bytes, 128 data bytes and the checksum; two more give the 134 below.
                Assert.Equal(new byte[] { 132, 0, 71, 0, 0, 0, 1, 2 }, first.Take(8));  // length, progress, user-data header, address 0, data
                Assert.Equal(128 + 6, first.Count);
                var second = (List<byte>)Ui.Call(form, "BuildUserDataPacket", args);
                // The second packet takes what is left: 200 - 128 = 72.
                Assert.Equal(72, args[0]);
                // Address 128 is stored high byte first as 0, 128; DataBuf[128] holds 128.
                Assert.Equal(new byte[] { 71, 0, 128, 128 }, second.Skip(2).Take(4));   // next address, next data byte
                Assert.True((bool)Ui.Call(form, "VerifyChecksum", second.ToArray(), second.Count));
            }
        }

        [Fact]
        public void ThePlcVersionComesFromTheProgramsIniFile()
        {
            string ini = Application.StartupPath + GDConst.GDProINIFileName;
            // PLC_Siemens = 7 in the [GDPro] section is the version expected below.
            File.WriteAllText(ini, "[GDPro]\nPLC_Siemens = 7\n");
            try
            {
                GDHead.PLCType = PLCTypeEnum.PLC_Siemens;
                GDHead.GDModel = GDModelEnum.ModelGD412;
                using (var form = new FormDownload())
                {
                    // Selecting the bin file for a Siemens GD412 project also reads decPLCVersion
                    // from the ini file.
                    string bin = (string)Ui.Call(form, "GetGDBinFile");
                    Assert.EndsWith(".BIN", bin);
                    Assert.Equal(7, Ui.Static(typeof(FormDownload), "decPLCVersion"));
                }
            }
            finally { File.Delete(ini); }
        }
    }
}
