/*
 * Exercises the About dialog and the update check against a running main window. The first test
 * needs no INI file at the start, so the version falls back to the program's; it then writes a
 * file and reads it back. The second test reaches the update checker by reflection and expects its
 * failures to leave the main window open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using AboutDialog;
using Fenmeria.GDPro;
using Fenmeria.GDPro.Remote;
using Fenmeria.GDPro.Source;
using Xunit;

namespace GDPro.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutShowsTheProductAndTheInstalledVersion()
        {
            var main = Ui.Start();
            // Built the same way as ReadIni's path, so the test writes exactly the file that
            // IniValue reads.
            string ini = Application.StartupPath + GDConst.GDProINIFileName;
            try
            {
                string product = null, version = null;
                Ui.Answer(Ui.Of<AboutForm>(f =>
                {
                    product = Ui.Get<Label>(f, "lblProduct").Text;
                    version = Ui.Get<Label>(f, "lblVersion").Text;
                    return Ui.Press("确定")(f);
                }));
                Ui.Get<ToolStripMenuItem>(main, "HelpAboutMenu").PerformClick();
                Assert.Contains(GDConst.AppTitle, product);
                Assert.Equal("版本：2.0.0", version);   // the program's version, with no INI file

                // In this line the '=' is at index 7, so the key is "Version" and the trimmed
                // rest, "3.1.4", is the value.
                File.WriteAllText(ini, "Version=3.1.4\n");
                Assert.Equal("3.1.4", AboutForm.IniValue());
            }
            finally { File.Delete(ini); main.Dispose(); }
        }

        [Fact]
        public void CheckForUpdateEndsInItsOwnFailureMessageAndKeepsTheWindow()
        {
            var main = Ui.Start();
            try
            {
                var shown = new List<string>();
                Ui.Answer(Ui.Message(Ui.Ok, shown.Add), Ui.Message(Ui.Ok, shown.Add));
                Ui.Get<ToolStripMenuItem>(main, "HelpCheckUpdateMenu").PerformClick();   // Help > 检查更新
                // Looked up by name in the main assembly and created with its parameterless
                // constructor.
                var checker = Activator.CreateInstance(typeof(GDAppMain).Assembly.GetType("AppUpdater.UpdateChecker"));
                Assert.Equal(0, Ui.Call(checker, "Authenticate"));
                Assert.Equal(2, shown.Count);   // Authenticate's message each time, and nothing from CheckForUpdate
                Assert.Equal(shown[0], shown[1]);
                Assert.False(main.IsDisposed);
                Assert.True(main.Visible);

                // A list that offers an update whose download fails (a refused local port): the
                // check ends as failed, with no updater started and the window left open.
                Type type = checker.GetType();
                string sep = "RQuQAxAcyT";   // the code's own split pattern, as it stands
                Ui.Static(type, "SessionToken", new datatoken());
                Ui.Static(type, "remoteFiles", new RemoteFileClass { FileInfoClassList = new[] {
                    new RemoteFileInfoClass { name = "GDPro" + sep + "9" + sep + "new" + sep + "1", path = "http://127.0.0.1:1/" },
                    new RemoteFileInfoClass { name = Ui.Static(type, "ModuleName") + sep + "gtN3HgyiLh", path = "", size = "0" } } });
                WebRequest.DefaultWebProxy = null;
                Ui.Answer(Ui.Message(Ui.Ok));
                // A null target works because CheckForUpdate is static; its boxed result is
                // expected to be 2.
                Assert.Equal(2, type.GetMethod("CheckForUpdate").Invoke(null, null));
                Assert.False(main.IsDisposed);
            }
            finally { main.Dispose(); }
        }
    }
}
