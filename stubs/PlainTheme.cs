// Stand-in for the theme packages of DockPanelSuite 3.1.1 (not served here): a plain dock theme
// written from the package's public API. It draws each pane's caption and tabs as text.
namespace WeifenLuo.WinFormsUI.Docking
{
    public class PlainTheme : ThemeBase
    {
        public PlainTheme(DockPanelSkin skin)
        {
            Skin = skin;
        }
    }
}
