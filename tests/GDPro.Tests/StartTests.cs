/*
 * Starts the main window with no saved layout, checks where its three panes dock, hides one pane
 * and closes the window, then starts again to see the hidden state and docking come back from the
 * layout file that closing wrote. Parallel tests are off because the panes are static and every
 * start shares one layout file.
 */
using System.IO;
using System.Windows.Forms;
using Fenmeria.GDPro;
using Fenmeria.GDPro.Source;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GDPro.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowDocksItsThreePanesAndRestoresTheLayoutAtTheNextStart()
        {
            string layout = Application.StartupPath + GDConst.GDProDOKFileName;
            // With no layout file, the first start uses its default docking.
            File.Delete(layout);
            var main = Ui.Start();
            Assert.Equal(DockState.DockBottom, GDAppMain.FrmAttr.DockState);
            Assert.Equal(DockState.DockLeft, GDAppMain.FrmPrj.DockState);
            Assert.Equal(DockState.Document, GDAppMain.FrmEdit.DockState);

            // This is the one change from the defaults that the second start must restore.
            GDAppMain.FrmAttr.IsHidden = true;
            main.Close();
            Assert.True(File.Exists(layout));

            var again = Ui.Start();
            try
            {
                Assert.True(GDAppMain.FrmAttr.IsHidden);
                Assert.Equal(DockState.DockLeft, GDAppMain.FrmPrj.DockState);
                Assert.Equal(DockState.Document, GDAppMain.FrmEdit.DockState);
            }
            finally
            {
                again.Dispose();
                // Removing the file lets later tests start from the default layout again.
                File.Delete(layout);
            }
        }
    }
}
