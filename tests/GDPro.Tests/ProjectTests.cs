/*
 * Saves a project through the Save button and reopens it as from the command line, comparing
 * pages, elements and header settings through one summary string. One test opens an LG-program
 * project while another stream holds it for reading and checks the attribute lists that PLC type
 * brings. One opens a text file and checks its error message, the emptied page and the cleared
 * file name.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Fenmeria.GDPro;
using Fenmeria.GDPro.Source;
using Xunit;

namespace GDPro.Tests
{
    public class ProjectTests
    {
        /// <summary>
        /// Page number plus each element's type, position, texts, size, register number and
        /// function, so two pages compare as one string.
        /// </summary>
        static string Describe(PageRec page)
        {
            return page.PageNo + ":" + string.Join(",", page.Select(u =>
                u.UnitType + "@" + u.X + "/" + u.Y + "=" + u.TextContent + u.LampONContent + u.Width + "x" + u.Height + ";" + u.Reg.RegNo + ";" + u.Func));
        }

        [Fact]
        public void SaveThenOpenGivesBackThePagesElementsAndSettings()
        {
            string path = Path.Combine(Path.GetTempPath(), "gdpro-roundtrip.prj");
            // Removes a file left by an earlier run.
            File.Delete(path);
            var main = Ui.NewProject();
            string before;
            try
            {
                Ui.Place(main.CtrlBtnText, 0, 0);
                Ui.Get<TextBox>(GDAppMain.FrmAttr, "TextContentBox").Text = "TEMP";
                UnitRec reg = Ui.Place(main.CtrlBtnRegister, 240, 48);
                Ui.Get<NumericUpDown>(GDAppMain.FrmAttr, "countUpDown7").Value = 123;
                Ui.Place(main.CtrlBtnBar, 480, 0);
                Ui.Place(main.CtrlBtnFuncKey, 0, 144);
                TreeView tree = GDAppMain.FrmPrj.PrjTree;
                tree.SelectedNode = tree.Nodes[0].Nodes[2].Nodes[0];
                Ui.Get<ToolStripMenuItem>(GDAppMain.FrmPrj, "ToolStripMenuItem_InsertPage").PerformClick();
                Ui.Place(main.CtrlBtnLamp, 96, 96);
                GDHead.Password = 654321;
                GDVar.AlarmList[0] = "OVERHEAT";
                GDHead.AlarmNum = 1;
                before = Describe(GDAppMain.PageArray[0]) + "|" + Describe(GDAppMain.PageArray[1]) + "|" + GDHead.GDModel + GDHead.PLCType + GDHead.Baudrate;

                // The file name for the save dialog, then Ok for the message that follows.
                Ui.Answer(Ui.FileName(path), Ui.Ok);
                Ui.Get<ToolStripButton>(main, "FileSaveProjectBtn").PerformClick();
                // The saved file has a fixed size of 1048576 bytes.
                Assert.Equal(1048576, new FileInfo(path).Length);
                // The title takes the file name without its extension.
                Assert.Equal("gdpro-roundtrip - GDPro", main.Text);
                Assert.False(GDVar.bNeedSaveProject);
            }
            finally { main.Dispose(); }

            // Changed to other values so the comparison shows they were read back from the file.
            GDHead.Password = 0;
            GDVar.AlarmList[0] = "";
            GDHead.GDModel = GDModelEnum.ModelGD3708;
            GDHead.Baudrate = BaudrateEnum.Baud115200;
            var reopened = Ui.Start(path);   // as on the command line
            try
            {
                Assert.Equal("gdpro-roundtrip - GDPro", reopened.Text);
                Assert.Equal(before, Describe(GDAppMain.PageArray[0]) + "|" + Describe(GDAppMain.PageArray[1]) + "|" + GDHead.GDModel + GDHead.PLCType + GDHead.Baudrate);
                Assert.Equal(2, GDAppMain.FrmPrj.PrjTree.Nodes[0].Nodes[2].Nodes.Count);
                Assert.Equal(654321, GDHead.Password);
                Assert.Equal("OVERHEAT", GDVar.AlarmList[0]);
            }
            finally { reopened.Dispose(); File.Delete(path); }
        }

        [Fact]
        public void AnLgProjectThatOthersHoldForReadingOpensWithTheLgLists()
        {
            string path = Path.Combine(Path.GetTempPath(), "gdpro-lg.prj");
            File.Delete(path);
            var main = Ui.NewProject(
                Ui.Of<FormSelectDevice>(f => { Ui.Choose(f, "cboPLC_Type", 5); return Ui.Ok(f); }),
                Ui.Of<FormSelectCommNo>(Ui.Ok));
            try
            {
                GDHead.PLCType = PLCTypeEnum.PLC_LGProgram;   // a model that only a project file brings
                Ui.Answer(Ui.FileName(path), Ui.Ok);
                Ui.Get<ToolStripButton>(main, "FileSaveProjectBtn").PerformClick();

                // another reader holds the file and lets no one write it, as a read-only file does
                using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                    main.TryOpenFile(path);
                FormAttr attr = GDAppMain.FrmAttr;
                Assert.Equal(PLCTypeEnum.PLC_LGProgram, GDHead.PLCType);
                Assert.Equal(new[] { "D-V" }, attr.RegTypeComboBox.Items.Cast<string>());
                Assert.Equal(new[] { "Coil-V" }, attr.LampCoilTypeComboBox.Items.Cast<string>());
                Assert.Equal(16, attr.LampCoilNoComboBox.Items.Count);
                Assert.Equal(16, attr.FuncKeyCoilNoComboBox.Items.Count);
            }
            finally { main.Dispose(); File.Delete(path); GDHead.PLCType = PLCTypeEnum.PLC_Siemens; }
        }

        [Fact]
        public void AFileThatIsNoProjectShowsItsErrorAndLeavesAnEmptyProject()
        {
            string path = Path.Combine(Path.GetTempPath(), "gdpro-bad.prj");
            File.WriteAllText(path, "not a project");
            var main = Ui.NewProject();
            try
            {
                // An element on the page, so the empty page below shows the failed open cleared
                // it.
                Ui.Place(main.CtrlBtnText, 0, 0);
                string shown = null;
                Ui.Answer(Ui.Message(Ui.Ok, text => shown = text));
                main.TryOpenFile(path);
                Assert.Equal("打开失败：不是有效的工程文件！", shown);
                Assert.Empty(GDAppMain.PageArray[0]);
                Assert.Equal(string.Empty, Ui.Get<string>(main, "CurrentFileName"));
            }
            finally { main.Dispose(); File.Delete(path); }
        }
    }
}
