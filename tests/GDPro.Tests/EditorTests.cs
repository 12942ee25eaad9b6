/*
 * Drives the editor as a user would: toolbar buttons then page clicks place elements, mouse events
 * select, drag and delete them, and attribute-pane controls edit the selected element. Other tests
 * cover the variable-text grids, the page tab shown by clicks on empty page, page insert, select
 * and delete in the project tree with its fifty-page limit, and the View menu's panes and grid.
 * Each test starts a new project and disposes the main form in a finally block, since the forms
 * and pages are static members of GDAppMain and GDVar.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Fenmeria.GDPro;
using Fenmeria.GDPro.Source;
using Xunit;

namespace GDPro.Tests
{
    public class EditorTests
    {
        [DllImport("libc")] static extern int unlink(string path);   // File.Delete: MONO_IOMAP turns a backslash into '/'

        [Fact]
        public void ToolbarButtonThenClickPlacesTheElementOnTheGridAndShowsItsTab()
        {
            var main = Ui.NewProject();
            try
            {
                UnitRec unit = Ui.Place(main.CtrlBtnRegister, 100, 60);
                Assert.Equal(UnitTypeEnum.UnitReg, unit.UnitType);
                // Floored to multiples of 24: 100 becomes 96 and 60 becomes 48.
                Assert.Equal(96, unit.X);   // snapped to the 24-pixel grid
                Assert.Equal(48, unit.Y);
                Assert.Same(Ui.Get<TabPage>(GDAppMain.FrmAttr, "attrTabPage1"), GDAppMain.FrmAttr.TabCtrlAttr.SelectedTab);
                // A new register starts with 5 digits.
                Assert.Equal(5, Ui.Get<NumericUpDown>(GDAppMain.FrmAttr, "digitsNumUpDown").Value);

                // A picture file that is no image: its error shown, nothing is placed. The dialog
                // opens in a folder of its own (Mono's file dialog can hang on a folder of images).
                string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gdpro-pictures")).FullName;
                // The Settings class is found by name and its Default instance read, so ImagePath
                // can send the picture dialog to the folder.
                var settings = (System.Configuration.SettingsBase)typeof(GDAppMain).Assembly.GetType("Fenmeria.GDPro.Properties.Settings").GetProperty("Default").GetValue(null);
                settings["ImagePath"] = folder;
                string notImage = System.IO.Path.Combine(folder, "not-an-image.png");
                // Text under a .png name, so loading it as an image fails.
                System.IO.File.WriteAllText(notImage, "text");
                Ui.Answer(Ui.FileName(notImage), Ui.Message(Ui.Ok));
                Ui.Place(main.CtrlBtnPicture, 240, 96);
                // Only the register remains; the picture was not placed.
                Assert.Single(GDVar.CurrentPage);

                // A function key draws its key picture (GD412 type 2, unpressed), read by the path
                // the program builds, as libgdiplus takes it.
                string keyPic = Application.StartupPath + "/弹出菜单/" + @"GD412\key_sub__0x_2_OFF1.png";
                using (var pic = new Bitmap(8, 8))
                {
                    using (Graphics g = Graphics.FromImage(pic)) g.Clear(Color.Red);
                    pic.SetPixel(0, 0, Color.Blue);   // MakeTransparent takes a corner's colour
                    pic.SetPixel(0, 7, Color.Blue);
                    pic.Save(keyPic);
                }
                try
                {
                    Ui.Place(main.CtrlBtnFuncKey, 0, 96);
                    // The editor's page image, again a name with a backslash in it; a red pixel
                    // inside the key shows the picture was drawn and its red was not made
                    // transparent.
                    using (var shown = new Bitmap(Application.StartupPath + @"\__Env4File.bmp"))
                        Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(48 + 4, 96 + 4).ToArgb());
                }
                finally { unlink(keyPic); }
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void ClickSelectsDragMovesAndDeleteRemovesTheElement()
        {
            var main = Ui.NewProject();
            try
            {
                Panel page = GDAppMain.FrmEdit.PanelForImage;
                UnitRec text = Ui.Place(main.CtrlBtnText, 0, 0);
                Ui.Place(main.CtrlBtnLamp, 240, 96);
                Ui.Mouse(page, "OnMouseDown", 10, 10);
                // The selected element is moved to the end of the page list.
                Assert.Same(text, GDVar.CurrentPage.Last.Value);
                Ui.Mouse(page, "OnMouseMove", 60, 34);
                Ui.Mouse(page, "OnMouseUp", 60, 34);
                // Dragged by 50, 24 from a text at 0, 0: 50 floors to 48 and 24 stays 24.
                Assert.Equal(48, text.X);
                Assert.Equal(24, text.Y);

                // Confirms the delete question.
                Ui.Answer(Ui.Press("Yes"));
                Ui.Raise(GDAppMain.FrmEdit, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Single(GDVar.CurrentPage);
                // The lamp is the one element left.
                Assert.Equal(UnitTypeEnum.UnitLamp, GDVar.CurrentPage.First.Value.UnitType);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void AttributeFieldsEditTheSelectedElement()
        {
            var main = Ui.NewProject();
            try
            {
                UnitRec text = Ui.Place(main.CtrlBtnText, 0, 0);
                Ui.Get<TextBox>(GDAppMain.FrmAttr, "TextContentBox").Text = "TEMP";
                // The click toggles the double flag, off to on.
                Ui.Raise(Ui.Get<CheckBox>(GDAppMain.FrmAttr, "TextDoubleFlagBox"), "OnClick", System.EventArgs.Empty);
                Assert.Equal("TEMP", text.TextContent);
                Assert.True(text.DoubleFlag);

                UnitRec varText = Ui.Place(main.CtrlBtnVarText, 240, 96);
                var grid = Ui.Get<DataGridView>(GDAppMain.FrmAttr, "DGVVarText");
                Ui.Type(grid, 1, "LOW");
                Ui.Type(grid, 1, "HIGH");
                // Three texts: the element's first text plus LOW and HIGH.
                Assert.Equal(3, varText.TextNum);
                Assert.Equal(new[] { "LOW", "HIGH" }, new[] { varText.TextContentArray[1], varText.TextContentArray[2] });
                // A blank text is refused and its row gets an error.
                Assert.True(Ui.Validate(grid, 1, 0, "").Cancel);
                Assert.NotEmpty(grid.Rows[0].ErrorText);
                Ui.Type(grid, 0, "x");
                Assert.NotEmpty(grid.Rows[3].ErrorText);

                UnitRec bar = Ui.Place(main.CtrlBtnBar, 240, 0);
                Ui.Get<NumericUpDown>(GDAppMain.FrmAttr, "countUpDown13").Value = 20;
                Ui.Get<NumericUpDown>(GDAppMain.FrmAttr, "countUpDown12").Value = 30;
                // Each count is three screen pixels: 20 gives 60 and 30 gives 90.
                Assert.Equal(60, bar.Width);
                Assert.Equal(90, bar.Height);

                UnitRec key = Ui.Place(main.CtrlBtnFuncKey, 0, 96);
                Ui.Get<RadioButton>(GDAppMain.FrmAttr, "jumpObjRadio").PerformClick();
                Ui.Get<RadioButton>(GDAppMain.FrmAttr, "jumpAlarmListRadio").PerformClick();
                Assert.Equal(KeyFunctionEnum.JumpObj, key.Func);
                Assert.Equal(JumpTargetEnum.JumpAlarmList, key.JumpTarget);
                // A jump to the alarm list leaves this field disabled.
                Assert.False(Ui.Get<NumericUpDown>(GDAppMain.FrmAttr, "countUpDown31").Enabled);

                // The hand, turned off, can be turned on again once the key is selected anew.
                var hand = Ui.Get<CheckBox>(GDAppMain.FrmAttr, "enableCheckBox25");
                Ui.Raise(hand, "OnClick", System.EventArgs.Empty);
                // A click at 10, 106 falls inside the key placed at 0, 96 and selects it again.
                Ui.Mouse(GDAppMain.FrmEdit.PanelForImage, "OnMouseDown", 10, 106);
                Assert.True(hand.Enabled);
                Ui.Raise(hand, "OnClick", System.EventArgs.Empty);
                Assert.True(key.WithHand);

                // A set value past the signed 32-bit maximum, which the box allows, keeps its bits.
                Ui.Get<NumericUpDown>(GDAppMain.FrmAttr, "countUpDown30").Value = 3000000000;
                // 3000000000 - 4294967296 = -1294967296, the same 32 bits.
                Assert.Equal(unchecked((int)3000000000u), key.SetValue);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void TextsTypedWithoutIndexIntoAnEmptyListTakeTheNextIndexes()
        {
            var main = Ui.NewProject();
            try
            {
                Panel page = GDAppMain.FrmEdit.PanelForImage;
                // Runs the same steps for both variable-text kinds, each on its own grid row.
                foreach (var (button, grid, y) in new[] { (main.CtrlBtnVarText, "DGVVarText", 0), (main.CtrlBtnVarFontText, "DGVVarFontText", 144) })
                {
                    // An element whose one text is blanks (a project file trims them away) shows an empty list.
                    UnitRec unit = Ui.Place(button, 0, y);
                    unit.TextContentArray[0] = "";
                    // Down and up select the element again, so the attribute grid reloads from its
                    // texts.
                    Ui.Mouse(page, "OnMouseDown", 10, y + 10);
                    Ui.Mouse(page, "OnMouseUp", 10, y + 10);
                    Ui.Type(Ui.Get<DataGridView>(GDAppMain.FrmAttr, grid), 1, "A");
                    Ui.Type(Ui.Get<DataGridView>(GDAppMain.FrmAttr, grid), 1, "B");
                    // Index 0 keeps the blank text; A and B take indexes 1 and 2.
                    Assert.Equal(3, unit.TextNum);
                    Assert.Equal(new[] { "A", "B" }, new[] { unit.TextContentArray[1], unit.TextContentArray[2] });
                }
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void AClickOnThePageWithTheFocusInAnAttributeFieldShowsThePageTab()
        {
            var main = Ui.NewProject();
            try
            {
                Panel page = GDAppMain.FrmEdit.PanelForImage;
                TabPage pageTab = Ui.Get<TabPage>(GDAppMain.FrmAttr, "TabPagePageAttr");
                Ui.Place(main.CtrlBtnText, 0, 0);
                // Focus is put in an attribute field before the page click.
                Ui.Get<TextBox>(GDAppMain.FrmAttr, "TextContentBox").Select();
                // 400, 150 lies on no element, so the click shows the page tab.
                Ui.Mouse(page, "OnMouseDown", 400, 150);
                Assert.Same(pageTab, GDAppMain.FrmAttr.TabCtrlAttr.SelectedTab);

                // A text typed into the variable-text grid's new row, the edit left open: the
                // click ends it and the text stays with its element.
                UnitRec varText = Ui.Place(main.CtrlBtnVarText, 240, 96);
                // end: false leaves the grid's edit open when the page is clicked.
                Ui.Type(Ui.Get<DataGridView>(GDAppMain.FrmAttr, "DGVVarText"), 1, "OPEN", end: false);
                Ui.Mouse(page, "OnMouseDown", 400, 150);
                Assert.Same(pageTab, GDAppMain.FrmAttr.TabCtrlAttr.SelectedTab);
                Assert.Equal("OPEN", varText.TextContentArray[1]);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void ProjectTreeInsertsSelectsAndDeletesPages()
        {
            var main = Ui.NewProject();
            try
            {
                TreeView tree = GDAppMain.FrmPrj.PrjTree;
                // The folder node holding one node per page.
                TreeNode pages = tree.Nodes[0].Nodes[2];
                tree.SelectedNode = pages.Nodes[0];
                Ui.Get<ToolStripMenuItem>(GDAppMain.FrmPrj, "ToolStripMenuItem_InsertPage").PerformClick();
                Assert.Equal(2, pages.Nodes.Count);
                Assert.Same(GDAppMain.PageArray[1], GDVar.CurrentPage);
                // The new page is current and linked after page 1.
                Assert.Same(GDAppMain.PageArray[1], GDAppMain.PageArray[0].NextPage);

                var first = pages.Nodes[0].Bounds;
                Ui.Mouse(tree, "OnMouseClick", first.X + 4, first.Y + 4);
                Assert.Same(GDAppMain.PageArray[0], GDVar.CurrentPage);

                tree.SelectedNode = pages.Nodes[1];
                Ui.Answer(Ui.Press("Yes"));
                Ui.Get<ToolStripMenuItem>(GDAppMain.FrmPrj, "ToolStripMenuItem_Delete").PerformClick();
                Assert.Single(pages.Nodes);
                // Deleting page 2 also unlinks it from page 1.
                Assert.Null(GDAppMain.PageArray[0].NextPage);

                // Fifty pages: New adds none, and Insert is not offered on page 50.
                var newPage = Ui.Get<ContextMenuStrip>(GDAppMain.FrmPrj, "ContextMenu_Main_CreateNew");
                // Fifty clicks from one page: the first 49 add pages and the last adds none.
                for (int i = 0; i < 50; i++) Ui.Raise(newPage, "OnClick", System.EventArgs.Empty);
                Assert.Equal(50, pages.Nodes.Count);
                var last = pages.LastNode.Bounds;
                // A right click selects the last page and opens the page menu.
                Ui.Raise(tree, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, last.X + 4, last.Y + 4, 0));
                var pageMenu = Ui.Get<ContextMenuStrip>(GDAppMain.FrmPrj, "ContextMenu_Tree");
                // Closed so the open menu does not stay up.
                pageMenu.Close();
                Assert.Same(pages.LastNode, tree.SelectedNode);
                // Item 1 is Insert, turned off at fifty pages.
                Assert.False(pageMenu.Items[1].Enabled);
            }
            finally { main.Dispose(); }
        }

        [Fact]
        public void ViewItemsHideAndShowThePanesAndTheGrid()
        {
            var main = Ui.NewProject();
            try
            {
                var projectItem = Ui.Get<ToolStripMenuItem>(main, "ViewProjectMenu");
                var gridItem = Ui.Get<ToolStripMenuItem>(main, "ViewGridMenu");
                projectItem.PerformClick();
                gridItem.PerformClick();
                Assert.True(GDAppMain.FrmPrj.IsHidden);
                Assert.False(projectItem.Checked);
                // The grid item turns the editor's grid off.
                Assert.False(GDAppMain.FrmEdit.bGrid);
                Assert.False(gridItem.Checked);
                projectItem.PerformClick();
                Assert.False(GDAppMain.FrmPrj.IsHidden);
                Assert.True(projectItem.Checked);
            }
            finally { main.Dispose(); }
        }
    }
}
